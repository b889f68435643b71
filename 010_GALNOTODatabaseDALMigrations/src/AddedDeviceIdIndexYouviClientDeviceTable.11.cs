#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230602122826_AddedDeviceIdIndexYouviClientDeviceTable")]
    public partial class AddedDeviceIdIndexYouviClientDeviceTable : Migration
    {
    }
}
