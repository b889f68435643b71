/*
 * Adds six rows to one table when the migration is applied and deletes them again on rollback. Up
 * inserts every row in one call, while Down removes them one key value at a time.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(global::GALNOTO.Database.DAL.Models.YouviEntities))]
    [global::Microsoft.EntityFrameworkCore.Migrations.Migration("20221103090505_AddHSVChannelSupport")]
    public partial class AddHSVChannelSupport : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <summary>
        /// EF Core runs this when the database is migrated forward past this migration.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row puts an integer in the first listed column and a string in the second. Down
            // deletes by these same six integers, so any change here needs the same change there.
            migrationBuilder.InsertData(
                table: "global::System.String",
                columns: new[] { "global::System.String", "global::System.String" },
                values: new object[,]
                {
                    { 219, "global::System.String" },
                    { 234, "global::System.String" },
                    { 197, "global::System.String" },
                    { 252, "global::System.String" },
                    { 246, "global::System.String" },
                    { 198, "global::System.String" }
                });
        }

        /// <summary>
        /// Runs on rollback to this migration's predecessor and reverses Up.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each call removes the rows whose key column equals one of the integers inserted by
            // Up.
            migrationBuilder.DeleteData(
                table: "global::System.String",
                keyColumn: "global::System.String",
                keyValue: 219);

            migrationBuilder.DeleteData(
                table: "global::System.String",
                keyColumn: "global::System.String",
                keyValue: 234);

            migrationBuilder.DeleteData(
                table: "global::System.String",
                keyColumn: "global::System.String",
                keyValue: 197);

            migrationBuilder.DeleteData(
                table: "global::System.String",
                keyColumn: "global::System.String",
                keyValue: 252);

            migrationBuilder.DeleteData(
                table: "global::System.String",
                keyColumn: "global::System.String",
                keyValue: 246);

            // This is the last of the six keys. A row added to Up needs a matching DeleteData
            // here, or rollback leaves it behind.
            migrationBuilder.DeleteData(
                table: "global::System.String",
                keyColumn: "global::System.String",
                keyValue: 198);
        }
    }
}
