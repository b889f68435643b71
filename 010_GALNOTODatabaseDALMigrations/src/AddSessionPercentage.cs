/*
 * Adds a non-null Percent column to ServiceInfo. Existing rows start at 0.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220531084433_AddSessionPercentage")]
    public partial class AddSessionPercentage : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // decimal(6,3) has three integer and three fractional digits. It holds −999.999 to
            // 999.999, so 100.000 fits and 1000 does not.
            migrationBuilder.AddColumn<decimal>(
                name: "Percent",
                table: "ServiceInfo",
                type: "decimal(6,3)",
                nullable: false,
                defaultValue: 0m);
        }
    }
}
