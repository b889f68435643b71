/*
 * Seeds the iconcategory table with eleven fixed rows, each with an explicit ID and a name, and
 * removes the same rows when the migration is rolled back. Up adds all rows in one InsertData
 * call, and Down issues one DeleteData per ID, so the two methods must list the same keys.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class IconCategoryChanges : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The values in each row follow the order of the columns array. So in { 4, null, null,
            // "Shading" }, ID is 4, DeletedDate and Description are null, and Name is "Shading".
            // The IDs are given explicitly, including 0, and are not contiguous.
            migrationBuilder.InsertData(
                table: "iconcategory",
                columns: new[] { "ID", "DeletedDate", "Description", "Name" },
                values: new object[,]
                {
                    { 0, null, null, "Lights" },
                    { 1, null, null, "HVAC" },
                    { 4, null, null, "Shading" },
                    { 13, null, null, "Security" },
                    { 16, null, null, "Energy" },
                    { 17, null, null, "Computer" },
                    { 18, null, null, "Audio" },
                    { 19, null, null, "TV" },
                    { 20, null, null, "Surveillance" },
                    { 21, null, null, "Ventilation" },
                    { 22, null, null, "Settings" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each call deletes the rows whose ID equals keyValue. The eleven calls mirror the
            // eleven IDs inserted in Up, so any seed row added or removed there needs a matching
            // change here.
            migrationBuilder.DeleteData(
                table: "iconcategory",
                keyColumn: "ID",
                keyValue: 0);

            migrationBuilder.DeleteData(
                table: "iconcategory",
                keyColumn: "ID",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "iconcategory",
                keyColumn: "ID",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "iconcategory",
                keyColumn: "ID",
                keyValue: 13);

            migrationBuilder.DeleteData(
                table: "iconcategory",
                keyColumn: "ID",
                keyValue: 16);

            // IDs 16 through 22 are consecutive, while 2, 3, 5 to 12, 14 and 15 are not part of
            // this seed.
            migrationBuilder.DeleteData(
                table: "iconcategory",
                keyColumn: "ID",
                keyValue: 17);

            migrationBuilder.DeleteData(
                table: "iconcategory",
                keyColumn: "ID",
                keyValue: 18);

            migrationBuilder.DeleteData(
                table: "iconcategory",
                keyColumn: "ID",
                keyValue: 19);

            migrationBuilder.DeleteData(
                table: "iconcategory",
                keyColumn: "ID",
                keyValue: 20);

            migrationBuilder.DeleteData(
                table: "iconcategory",
                keyColumn: "ID",
                keyValue: 21);

            // ID 22 is the highest seeded key and the last row removed.
            migrationBuilder.DeleteData(
                table: "iconcategory",
                keyColumn: "ID",
                keyValue: 22);
        }
    }
}
