using Microsoft.EntityFrameworkCore.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Models;

    [DbContext(typeof(YouviEntities))]
    [Migration("20240122112529_MigrateYouvi_4_5_BuildingPartsIndexes")]
    public partial class MigrateYouvi_4_5_BuildingPartsIndexes : Migration
    {
    }
}
