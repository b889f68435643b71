/*
 * Entity Framework Core migration that adds three group types to the groupTypes table on upgrade
 * and deletes them again by TypeID on rollback, so the IDs in Up and Down must stay in step.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// These attributes bind the migration to the GalnotoEntities context, and the id string sets
    /// its place in the migration order.
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240227080758_ShlNumericSensorGroupTypeExtension")]
    public class ShlNumericSensorGroupTypeExtension : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row pairs a TypeID with its TypeName, and IDs 14 and 15 are left untouched.
            migrationBuilder.InsertData(
                table: "groupTypes",
                columns: new[] { "TypeID", "TypeName" },
                values: new object[,]
                {
                    { 13, "GlobalShlNumericSensor" },
                    { 16, "LocalShlNumericSensor" },
                    { 17, "ShlNumericSensor" }
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each row Up inserted is removed in its own call, keyed only on TypeID.
            migrationBuilder.DeleteData(
                table: "groupTypes",
                keyColumn: "TypeID",
                keyValue: 13);

            migrationBuilder.DeleteData(
                table: "groupTypes",
                keyColumn: "TypeID",
                keyValue: 16);

            migrationBuilder.DeleteData(
                table: "groupTypes",
                keyColumn: "TypeID",
                keyValue: 17);
        }
    }
}
