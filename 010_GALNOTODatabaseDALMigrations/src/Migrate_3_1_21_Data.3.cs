using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Migrate_3_1_21_Data : Migration
    {
    }
}
