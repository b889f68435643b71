/*
 * Adds a temporary plugin-device table holding an integer key and a required utf8mb4 name of up to
 * 127 characters, and removes it again on rollback.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedAirConditionGroupFunction : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id carries no value-generation annotation, so every insert must supply its own key.
            migrationBuilder.CreateTable(
                name: "tblPluginDevicesTemp",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false),
                    Name = table.Column<string>(type: "varchar(127)", maxLength: 127, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // MySQL always names a primary key PRIMARY.
                    table.PrimaryKey("PRIMARY", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up, and any rows stored in the table are lost.
            migrationBuilder.DropTable(
                name: "tblPluginDevicesTemp");
        }
    }
}
