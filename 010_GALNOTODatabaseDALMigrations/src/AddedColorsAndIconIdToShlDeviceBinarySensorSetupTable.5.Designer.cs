#pragma warning disable CS8981, IDE1006

namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Metadata;
    using GALNOTO.Database.DAL.Models;

    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240219102906_AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable")]
    public partial class AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
        }
    }
}
