/*
 * Adds four AuxIhuStation columns: an IsInAnotherGroup flag, a transfer time in milliseconds and
 * two strings of up to 180 characters.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddLeaderModeNewColumn : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing stations get 0 from the b'0' bit literal, so none starts out marked as
            // being in another group.
            migrationBuilder.AddColumn<bool>(
                name: "IsInAnotherGroup",
                table: "AuxIhuStation",
                type: "Tinyint(1)",
                nullable: false,
                defaultValueSql: "b'0'");

            // The column is a not-null int defaulting to 0, so existing stations start with a
            // floor leader transfer time of 0 ms.
            migrationBuilder.AddColumn<int>(
                name: "FloorLeaderToStationTransferTimeMs",
                table: "AuxIhuStation",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<string>(
                name: "ActiveSubGroups",
                table: "AuxIhuStation",
                maxLength: 180,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "FloorLeaderGroupSource",
                table: "AuxIhuStation",
                maxLength: 180,
                nullable: true);
        }
    }
}
