/*
 * Creates the YOUModel table in utf8mb4 and seeds one row; Down drops the table and its row.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ModelTableAddition : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ModelId is auto-increment. Name is required and compares case- and
            // accent-insensitively, and ManufacturerId is a plain int with no foreign key.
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

            // The seed row is given ModelId 1 explicitly. MySQL then continues auto-increment
            // after the highest stored value, so the next generated id is 2.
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
        }
    }
}
