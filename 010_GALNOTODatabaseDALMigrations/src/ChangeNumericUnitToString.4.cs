/*
 * Down of the migration that made siNumeric.UnitId a string. It turns the column back into a
 * nullable int without the utf8mb4 charset and reinserts the three Unit rows with ids 1 to 3.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210329122041_ChangeNumericUnitToString")]
    public partial class ChangeNumericUnitToString : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // oldClrType string and oldNullable true describe the column as it is before Down
            // runs.
            migrationBuilder.AlterColumn<int>(
                name: "UnitId",
                table: "siNumeric",
                nullable: true,
                oldClrType: typeof(string),
                oldNullable: true)
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Each restored Unit row stores its denominator, factor and nominator as strings and
            // its offset as the decimal 0; row 2 leaves denominator and nominator NULL.
            migrationBuilder.InsertData(
                table: "Unit",
                columns: new[] { "UnitId", "ToReferenceDenominator", "ToReferenceFactor", "ToReferenceNominator", "ToReferenceOffset", "UnitName" },
                values: new object[] { 1, "0.001", "0.001", "1", 0m, "W" });

            migrationBuilder.InsertData(
                table: "Unit",
                columns: new[] { "UnitId", "ToReferenceDenominator", "ToReferenceFactor", "ToReferenceNominator", "ToReferenceOffset", "UnitName" },
                values: new object[] { 2, null, "1", null, 0m, "%" });

            migrationBuilder.InsertData(
                table: "Unit",
                columns: new[] { "UnitId", "ToReferenceDenominator", "ToReferenceFactor", "ToReferenceNominator", "ToReferenceOffset", "UnitName" },
                values: new object[] { 3, "3.78541178", "0.06309803", "1", 0m, "gph" });
        }
    }
}
