/*
 * Up creates the boiler_pump_setups table and Down drops it again. The table has an
 * auto-incrementing int id as its primary key and a required device_id string of up to 128
 * characters, and both the table and device_id use the utf8mb3 character set.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddBoilerPumpSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The IdentityColumn annotation makes id an auto-increment column, so inserts can
            // leave it out and MySQL assigns the next number.
            migrationBuilder.CreateTable(
                name: "boiler_pump_setups",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", Pomelo.EntityFrameworkCore.MySql.Metadata.MySqlValueGenerationStrategy.IdentityColumn),
                    device_id = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                },
                constraints: table =>
                {
                    // Only id is keyed, so several rows may carry the same device_id.
                    table.PrimaryKey("PK_boiler_pump_setups", x => x.id);
                },
                comment: "Table of Boiler Pump Setups")
                .Annotation("MySql:CharSet", "utf8mb3");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards every row it holds, which fully reverses Up because Up
            // only creates this one table.
            migrationBuilder.DropTable(
                name: "boiler_pump_setups");
        }
    }
}
