/*
 * Inserts two CouplingType rows and rewrites the description of row 1; rollback deletes the two
 * rows and writes back the earlier description. The texts match the ScssNotCoupled, ScssCoupled
 * and NotCoupled seeds in the CouplingType block of GalnotoEntities.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddCouplingType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Ids are given explicitly. If row 10 or 11 already exists, the insert fails on the
            // duplicate primary key and Up stops there.
            migrationBuilder.InsertData(
                table: "CouplingType",
                columns: new[] { "Id", "Description", "Name" },
                values: new object[,]
                {
                    { 10, "Scss not coupled", "Not coupled" },
                    { 11, "Scss coupled", "Coupled" }
                });

            // Only the Description column of the row keyed 1 changes. Its Name and any other
            // columns keep their values.
            migrationBuilder.UpdateData(
                table: "CouplingType",
                keyColumn: "Id",
                keyValue: 1,
                column: "Description",
                value: "Master not coupled");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each added row is removed by its key, so together with the next call this undoes the
            // insert in Up.
            migrationBuilder.DeleteData(
                table: "CouplingType",
                keyColumn: "Id",
                keyValue: 10);

            migrationBuilder.DeleteData(
                table: "CouplingType",
                keyColumn: "Id",
                keyValue: 11);

            // The old text is written back as a literal, so any edit made to this description
            // after Up is overwritten.
            migrationBuilder.UpdateData(
                table: "CouplingType",
                keyColumn: "Id",
                keyValue: 1,
                column: "Description",
                value: "Not Coupled");
        }
    }
}
