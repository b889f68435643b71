/*
 * Adds one fixed row to the starters table when the migration is applied and deletes that same row
 * when it is rolled back. Up and Down must name identical column values to stay paired.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable
namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230731124358_AddedAirConditionGroupFunction")]
    public partial class AddedAirConditionGroupFunction : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The four values are inserted literally. Down deletes by all of them as a key, so any
            // value edited here must be edited identically there, or rollback will not find the
            // row.
            migrationBuilder.InsertData(
                table: "starters",
                columns: new[] { "LoadTypeId", "FunctionName", "Index", "LoadTypeStarterId" },
                values: new object[] { 141, "Air_Gruppe", 1, 0 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Deletes only the starters row added in Up, matched on its inserted values.
            migrationBuilder.DeleteData(
                table: "starters",
                keyColumns: new[] { "LoadTypeId", "FunctionName", "Index", "LoadTypeStarterId" },
                keyValues: new object[] { 141, "Air_Gruppe", 1, 0 });
        }
    }
}
