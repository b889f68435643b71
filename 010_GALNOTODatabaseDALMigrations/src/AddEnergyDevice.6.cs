/*
 * Creates the energy_device table, which has a database-generated key, two integer reference
 * columns and one optional short text column, and adds an index on each reference column. Down
 * reverses this by dropping the whole table. The Migration attribute's id sets where this
 * migration runs among the others, and the DbContext attribute ties it to the YouviEntities model.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    ///     Adds EnergyDevice entity to database
    /// </summary>
    [DbContext(typeof(GALNOTO.Database.DAL.Models.YouviEntities))]
    [Migration("20210407120822_AddEnergyDevice")]
    public partial class AddEnergyDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // energy_device_uid uses the MySQL identity strategy, so the database assigns it on
            // insert. manufacturer_identification is the only nullable column and is capped at 20
            // characters under latin1_swedish_ci.
            migrationBuilder.CreateTable(
                name: "energy_device",
                columns: table => new
                {
                    energy_device_uid = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_config_uid = table.Column<int>(type: "int(11)", nullable: false),
                    data_point_config_uid = table.Column<int>(type: "int(11)", nullable: false),
                    manufacturer_identification = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true, collation: "latin1_swedish_ci")
                },
                constraints: table =>
                {
                    // The key is energy_device_uid alone, so the two reference columns may repeat
                    // freely across rows.
                    table.PrimaryKey("PK_energy_device", x => x.energy_device_uid);
                });

            // No foreign keys are declared for either reference column, so the schema does not
            // check their values against other tables.
            migrationBuilder.CreateIndex(
                name: "energy_device_data_point_config_uid_idx",
                table: "energy_device",
                column: "data_point_config_uid");

            // This is a separate single-column index, not a composite, so each column can be
            // searched on its own.
            migrationBuilder.CreateIndex(
                name: "energy_device_device_config_uid_idx",
                table: "energy_device",
                column: "device_config_uid");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes both indexes and every stored energy device row.
            migrationBuilder.DropTable(
                name: "energy_device");
        }
    }
}
