/*
 * Seeds the youvi_role table with eighteen roles, each given as a name_slug and a display name,
 * and removes them again on rollback. Entity Framework Core runs Up when the database moves
 * forward past this migration and Down when it moves back before it. The two methods cover the
 * same eighteen slugs, so the lists must be kept in step when either one changes.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Binds the migration to the YouviEntities context, so the EF Core tools list and apply it
    /// only for that context's database.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20220914120723_AddRolesForDraneniaHeating")]
    public class AddRolesForDraneniaHeating : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            #region Role for Dranenia
            // Each inner pair maps in order onto the columns array, so every pair must hold
            // exactly two values with the slug first. One row is inserted per pair, and any other
            // column of youvi_role gets whatever the table defines for it. This code does not
            // check whether a slug already exists before inserting it.
            migrationBuilder.InsertData(
                table: "youvi_role",
                columns: new[] { "name_slug", "name" },
                values: new object[,]
                {
                    { "0_0_1", "Vollzugriff" },
                    { "0_0_9", "Bediener" },
                    { "3_1", "Gerätezugriff bis" },
                    { "1_1_0", "Gerätezugriff" },
                    { "1_2_3", "Anlagenverantwortlicher (AV)"},
                    { "1_1_1", "Anlagenadministrator (AA)" },
                    { "3_0", "Anlagen permanent betrachten" },
                    { "2_0", "Anlage permanent betrachten" },
                    { "2_1_0", "Service (AA)" },
                    { "2_1_1", "Service (AB)" },
                    { "2_1_2", "Service (AV)" },
                    { "1_0_0", "Gerät" },
                    { "4_0_0_0", "Ebene 0" },
                    { "4_0_0_1", "Ebene 1 (AV)" },
                    { "4_0_0_2", "Ebene 2 (AA)" },
                    { "4_0_0_3", "Ebene 3 (AB)" },
                    { "4_0_0_4", "Ebene 4 (Service)" },
                    { "3_0_0", "Dashboard" }
                 });
            #endregion
        }

        /// <summary>
        /// Undoes Up with one delete per slug, listed in slug order rather than insert order; the
        /// order has no effect because each delete stands alone.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Matches on name_slug alone, so every row with this slug is deleted, including any
            // added outside this migration. A slug added to Up needs its own DeleteData call here
            // as well.
            migrationBuilder.DeleteData(
                table: "youvi_role",
                keyColumn: "name_slug",
                keyValue: "0_0_1");
            migrationBuilder.DeleteData(
                table: "youvi_role",
                keyColumn: "name_slug",
                keyValue: "0_0_9");
            migrationBuilder.DeleteData(
                table: "youvi_role",
                keyColumn: "name_slug",
                keyValue: "1_0_0");
            migrationBuilder.DeleteData(
                table: "youvi_role",
                keyColumn: "name_slug",
                keyValue: "1_1_0");
            migrationBuilder.DeleteData(
                table: "youvi_role",
                keyColumn: "name_slug",
                keyValue: "1_1_1");
            migrationBuilder.DeleteData(
                table: "youvi_role",
                keyColumn: "name_slug",
                keyValue: "1_2_3");
            migrationBuilder.DeleteData(
                table: "youvi_role",
                keyColumn: "name_slug",
                keyValue: "2_0");
            migrationBuilder.DeleteData(
                table: "youvi_role",
                keyColumn: "name_slug",
                keyValue: "2_1_0");
            migrationBuilder.DeleteData(
                table: "youvi_role",
                keyColumn: "name_slug",
                keyValue: "2_1_1");
            migrationBuilder.DeleteData(
                table: "youvi_role",
                keyColumn: "name_slug",
                keyValue: "2_1_2");
            migrationBuilder.DeleteData(
                table: "youvi_role",
                keyColumn: "name_slug",
                keyValue: "3_0");
            migrationBuilder.DeleteData(
                table: "youvi_role",
                keyColumn: "name_slug",
                keyValue: "3_0_0");
            migrationBuilder.DeleteData(
                table: "youvi_role",
                keyColumn: "name_slug",
                keyValue: "3_1");
            migrationBuilder.DeleteData(
                table: "youvi_role",
                keyColumn: "name_slug",
                keyValue: "4_0_0_0");
            migrationBuilder.DeleteData(
                table: "youvi_role",
                keyColumn: "name_slug",
                keyValue: "4_0_0_1");
            migrationBuilder.DeleteData(
                table: "youvi_role",
                keyColumn: "name_slug",
                keyValue: "4_0_0_2");
            migrationBuilder.DeleteData(
                table: "youvi_role",
                keyColumn: "name_slug",
                keyValue: "4_0_0_3");
            migrationBuilder.DeleteData(
                table: "youvi_role",
                keyColumn: "name_slug",
                keyValue: "4_0_0_4");
        }
    }
}
