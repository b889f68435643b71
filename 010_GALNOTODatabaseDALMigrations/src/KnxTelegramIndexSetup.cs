/*
 * An Entity Framework Core migration that, when applied, creates an index on the Time column of
 * the knxtelegram table by running raw SQL.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20191203153503_KnxTelegramIndexSetup")]
    public partial class KnxTelegramIndexSetup : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The index is named ix_telegram_time, so queries that filter or sort telegrams by
            // Time can use it.
            migrationBuilder.Sql(
                "CREATE INDEX ix_telegram_time " +
                "ON knxtelegram(Time)");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
