/*
 * An Entity Framework Core migration that adds a DeviceSetup table holding one settings row per
 * device, keyed by the device id and tied to the Device table by a cascading foreign key. Up
 * creates the table, Down drops it, and BuildTargetModel records the model snapshot that EF
 * tooling compares against when scaffolding later migrations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20250702152109_AddedWebWidgetDeviceSetup")]
    public partial class AddedWebWidgetDeviceSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Text columns are nullable varchar(177) with a utf8mb4 character set annotation for
            // the MySQL provider; the int and bit columns are non-nullable, so inserts must supply
            // them.
            migrationBuilder.CreateTable(
                name: "DeviceSetup",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    ShlPresetname = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ShlType = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ShlUrlAccess = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ShlUrlType = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ShlQuality = table.Column<int>(type: "int", nullable: false),
                    VidBitrate = table.Column<int>(type: "int", nullable: false),
                    ShlWideDynamicRange = table.Column<bool>(type: "bit", nullable: false),
                    VidVbr = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is the same column as the foreign key, so each Device can
                    // have at most one DeviceSetup row.
                    table.PrimaryKey("PK_DeviceSetup", x => x.ShlDeviceId);
                    // With cascade delete, removing a Device row also removes its DeviceSetup row.
                    table.ForeignKey(
                        name: "FK_DeviceSetup_Device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "Device",
                        principalColumn: "DeviceId",
                        onDelete: ReferentialAction.Cascade);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its keys and every stored setup row, so rolling back
            // this migration loses that data.
            migrationBuilder.DropTable(
                name: "DeviceSetup");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.0-rc.2.21480.5");

            // The entity is referenced by its type name as a string, so the snapshot does not
            // depend on the model class compiling.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSetup", b =>
                {
                    b.Property<int>("ShlDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ShlPresetname")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // This key matches PK_DeviceSetup created in Up.
                    b.HasKey("ShlDeviceId");

                    b.ToTable("DeviceSetup");
                });
#pragma warning restore 612, 618
        }
    }
}
