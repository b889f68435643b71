using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230621084132_AddConfigIntoDevicesConfigsAndConfigDefinition")]
    public partial class AddConfigIntoDevicesConfigsAndConfigDefinition : Migration
    {
    }
}
