/*
 * Migration that widens Unit.ToReferenceFactor from decimal(17, 10) to decimal(21, 10) and back
 * again. The scale of 10 stays, and only the digits before the point change.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20231103130932_enlargeToReferenceField")]
    public partial class EnlargeToReferenceField : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Precision minus scale gives the integer digits: 17 - 10 = 7 before and 21 - 10 = 11
            // after, so values up to just under 100000000000 fit.
            migrationBuilder.AlterColumn<decimal>(
                name: "ToReferenceFactor",
                table: "Unit",
                type: "decimal(21, 10)",
                precision: 21,
                scale: 10,
                nullable: false,
                oldClrType: typeof(decimal),
                oldType: "decimal(17, 10)",
                oldPrecision: 17,
                oldScale: 10);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Values with more than seven integer digits no longer fit the narrowed type.
            migrationBuilder.AlterColumn<decimal>(
                name: "ToReferenceFactor",
                table: "Unit",
                type: "decimal(17, 10)",
                precision: 17,
                scale: 10,
                nullable: false,
                oldClrType: typeof(decimal),
                oldType: "decimal(21, 10)",
                oldPrecision: 21,
                oldScale: 10);
        }
    }
}
