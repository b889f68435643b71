/*
 * Creates YOUModel with one seeded row and rewrites description 6 so a space follows
 * "MedicalAlert/". Down drops the table and writes back the earlier text.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class UpdatingDescriptionIdIssue : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ModelId is auto-increment, Name is required with utf8mb4_0900_ai_ci collation, and
            // ManufacturerId has no foreign key.
            migrationBuilder.CreateTable(
                name: "YOUModel",
                columns: table => new
                {
                    ModelId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "tinytext", nullable: false, collation: "utf8mb4_0900_ai_ci"),
                    ManufacturerId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YOUModel", x => x.ModelId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // UpdateData by key 6 changes at most one row. If row 6 is absent, nothing changes and
            // no error is raised.
            migrationBuilder.UpdateData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 6,
                column: "Description",
                value: "MedicalAlert/ There is/are %1 device(s) with a medical alert");

            // The explicit ModelId 1 makes later generated ids start at 2. ManufacturerId 1 is not
            // checked against any table.
            migrationBuilder.InsertData(
                table: "YOUModel",
                columns: new[] { "ModelId", "ManufacturerId", "Name" },
                values: new object[] { 1, 1, "Model" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "YOUModel");

            // The text written back must match the value seeded by InsertDescriptionEntries
            // exactly, or reverting leaves row 6 in a different state from before.
            migrationBuilder.UpdateData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 6,
                column: "Description",
                value: "MedicalAlert/There is/are %1 device(s) with a medical alert");
        }
    }
}
