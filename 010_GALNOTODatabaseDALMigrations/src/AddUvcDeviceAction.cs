/*
 * Creates an empty UvcDeviceAction table with an identity Id, required utf8mb4 Name and
 * Description, and a non-null int MasterId, and drops it on rollback.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddUvcDeviceAction : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The identity strategy makes Id AUTO_INCREMENT, so inserts omit Id and read back the
            // generated value. MasterId has no foreign key or index here.
            migrationBuilder.CreateTable(
                name: "UvcDeviceAction",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MasterId = table.Column<int>(type: "int", maxLength: 127, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UvcDeviceAction", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table loses every row stored since Up, and reapplying Up recreates it
            // empty.
            migrationBuilder.DropTable(
                name: "UvcDeviceAction");
        }
    }
}
