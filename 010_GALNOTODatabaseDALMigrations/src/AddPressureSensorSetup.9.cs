/*
 * Up registers device type 200 as PressureSensor, creates pressure_sensor_setups with an int id
 * key and a required device_id, and seeds one setup row, id 152 for device 008546. The DbContext
 * and Migration attributes bind this migration to YouviEntities and give the identifier EF Core
 * uses to order and record it. Down deletes type 200 and drops the table, and the seeded row goes
 * with the table.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20211018090314_AddPressureSensorSetup")]
    public partial class AddPressureSensorSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // This adds type 200 with its name. Down removes it by id.
            migrationBuilder.InsertData(
                table: "device_types",
                columns: new[] { "id", "name" },
                values: new object[] { 200, "PressureSensor" });

            // Unlike an identity column, id has no value generation here, so every insert must
            // supply it, as the seed below does.
            migrationBuilder.CreateTable(
                name: "pressure_sensor_setups",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    device_id = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_pressure_sensor_setups", x => x.id);
                },
                comment: "Table of Pressure Sensor Setups")
                .Annotation("MySql:CharSet", "utf8mb3");

            // This seed needs the table created above, so it must come after CreateTable.
            migrationBuilder.InsertData(
                table: "pressure_sensor_setups",
                columns: new[] { "id", "device_id" },
                values: new object[] { 152, "008546" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "device_types",
                keyColumn: "id",
                keyValue: 200);

            // Dropping the table also discards seeded row 152, so Down needs no separate
            // DeleteData for it.
            migrationBuilder.DropTable(
                name: "pressure_sensor_setups");
        }
    }
}
