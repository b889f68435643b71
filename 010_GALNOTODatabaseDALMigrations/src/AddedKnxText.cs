/*
 * Seeds two KnxTextConfiguration rows in Up, each pairing an AppIdentifierId with a ReadValueKey,
 * and removes them in Down by those same AppIdentifierId values; EF Core runs Up when migrating
 * forward and Down when reverting.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230918110748_AddedKnxText")]
    public partial class AddedKnxText : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // InsertData fills the listed columns by position, so 266 goes to AppIdentifierId and
            // "I_CurrentValue" to ReadValueKey.
            migrationBuilder.InsertData(
                table: "KnxTextConfiguration",
                columns: new[] { "AppIdentifierId", "ReadValueKey" },
                values: new object[] { 266, "I_CurrentValue" });

            migrationBuilder.InsertData(
                table: "KnxTextConfiguration",
                columns: new[] { "AppIdentifierId", "ReadValueKey" },
                values: new object[] { 183, "I_Wert" });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rows are matched on AppIdentifierId only, so these key values must match those
            // inserted in Up, or the seeded rows stay after a revert.
            migrationBuilder.DeleteData(
               table: "KnxTextConfiguration",
               keyColumn: "AppIdentifierId",
               keyValue: 266);

            migrationBuilder.DeleteData(
                table: "KnxTextConfiguration",
                keyColumn: "AppIdentifierId",
                keyValue: 183);
        }
    }
}
