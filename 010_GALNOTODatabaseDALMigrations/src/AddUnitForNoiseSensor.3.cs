#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210812134409_AddUnitForNoiseSensor")]
    public partial class AddUnitForNoiseSensor : Migration
    {
        /// <summary>
        /// Creates the unit table before the value table, because the value table's foreign key points
        /// at shl_noise_sensor_unit.id, so the unit table must exist when this runs. Each device
        /// has at most one value row, because ShlDeviceId is the primary key.
        /// </summary>
        protected override void Up(MigrationBuilder mb)
        {
            // This table is keyed by its own id, so the same device id can appear in several
            // rows. Deleting a device removes its unit rows, while any change to the device id is
            // refused.
            mb.CreateTable(
                name: "shl_noise_sensor_unit",
                columns: table => new
                {
                    Id = table.Column<int>(name: "id", type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int(11)", nullable: false),
                    Count = table.Column<int>(type: "int(11)", nullable: false),
                    Function = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.Id);
                    table.ForeignKey(
                        name: "fk_shl_noise_sensor_unit_shl_device1",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl_device",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade,
                        onUpdate: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            mb.CreateTable(
                name: "shl_noise_sensor_value",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(type: "int(11)", nullable: false),
                    ShlNoiseSensorUnitId = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    // Using the device id as the key ties each value row one-to-one to a
                    // shl_device row.
                    table.PrimaryKey("PRIMARY", x => x.ShlDeviceId);
                    table.ForeignKey(
                        name: "fk_shl_noise_sensor_value_shl_device1",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl_device",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a unit row cascades to every value row that refers to it.
                    table.ForeignKey(
                        name: "fk_shl_noise_sensor_value_shl_noise_sensor_unit1",
                        column: x => x.ShlNoiseSensorUnitId,
                        principalTable: "shl_noise_sensor_unit",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <summary>
        /// Drops the value table first because it holds the foreign key into the unit table.
        /// </summary>
        protected override void Down(MigrationBuilder mb)
        {
            mb.DropTable(
                name: "shl_noise_sensor_value");

            mb.DropTable(
                name: "shl_noise_sensor_unit");
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.UseCharacterSet("utf8mb4");
#pragma warning restore 612, 618
        }
    }
}
