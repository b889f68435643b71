using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230602122826_AddedDeviceIdIndexGalnotoClientDeviceTable")]
    public partial class AddedDeviceIdIndexGalnotoClientDeviceTable : Migration
    {
    }
}
