using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GALNOTO.Database.DAL.Models.YouviEntities))]
    [Migration("20200324073819_Migrate_3_1_19_Data")]
    public partial class Migrate_3_1_19_Data : Migration
    {
    }
}
