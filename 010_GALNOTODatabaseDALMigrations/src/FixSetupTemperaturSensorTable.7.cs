/*
 * Up creates the setuptemperatursensor table, with a composite key, a cascading foreign key to
 * setup, a utf8mb4 character set and a unique (setup, name) index, and Down removes it again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class FixSetupTemperaturSensorTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Calibration has a default of 0.0, so a row inserted without a calibration value
            // stores 0.
            migrationBuilder.CreateTable(
                name: "setuptemperatursensor",
                columns: table => new
                {
                    fk_setup_id = table.Column<int>(type: "int(11)", nullable: false),
                    sensor_index = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    calibration = table.Column<double>(type: "float", nullable: false, defaultValue: 0.0)
                },
                constraints: table =>
                {
                    // The key pairs the setup with sensor_index, so rows (1, 0) and (2, 0) can
                    // coexist, but a second (1, 0) is rejected.
                    table.PrimaryKey("PK_setuptemperatursensor", x => new { x.fk_setup_id, x.sensor_index });
                    // Deleting a setup row deletes its sensor rows, and a sensor whose fk_setup_id
                    // matches no id_setup cannot be inserted.
                    table.ForeignKey(
                        name: "setuptemperatursensor_ibfk_1",
                        column: x => x.fk_setup_id,
                        principalTable: "setup",
                        principalColumn: "id_setup",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // The name index is unique per setup, so two setups can use the same sensor name, while
            // a duplicate name within one setup fails.
            migrationBuilder.CreateIndex(
                name: "name",
                table: "setuptemperatursensor",
                columns: new[] { "fk_setup_id", "name" },
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also drops its index and constraints, so no separate DropIndex is
            // needed.
            migrationBuilder.DropTable(
                name: "setuptemperatursensor");
        }
    }
}
