/*
 * Creates two MySQL tables through Entity Framework Core migrations, one holding binary sensor
 * setup rows tied to a device and optionally a connection, and one recording previous and current
 * values that can point at a binary, percentage, switch, text or voltage setup row. Up builds the
 * setup table first, then the value-change table whose foreign key targets it, then adds an index
 * on every foreign key column. Down drops the two tables in reverse order. Every other table named
 * as a foreign key target must already exist when Up runs.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20240219102906_AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable")]
    public partial class AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The two colour columns are unsigned 32-bit values (0 to 4294967295) and cannot be
            // null, so inserts must supply them. The icon columns and connection_id_ref may stay
            // null.
            migrationBuilder.CreateTable(
                name: "shl_device_binary_sensor_setup",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy",
                            Pomelo.EntityFrameworkCore.MySql.Metadata.MySqlValueGenerationStrategy
                                .IdentityColumn),
                    device_id_ref = table.Column<int>(type: "int(11)", nullable: false),
                    third_color_rgb = table.Column<uint>(type: "int(10) unsigned", nullable: false),
                    fourth_color_rgb = table.Column<uint>(type: "int(10) unsigned", nullable: false),
                    icon_zero = table.Column<int>(type: "int(11)", nullable: true),
                    icon_second = table.Column<int>(type: "int(11)", nullable: true),
                    connection_id_ref = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    // MySQL always names a primary key PRIMARY, so this name matches what the
                    // server reports for the id column.
                    table.PrimaryKey("PRIMARY", x => x.id);
                    // SetNull is why connection_id_ref is nullable: deleting a connection keeps
                    // the setup row and clears the link. Restrict rejects changing a referenced
                    // connection_id while rows still point at it.
                    table.ForeignKey(
                        name: "shl_device_binary_sensor_setup_connection_id_ref_fkey",
                        column: x => x.connection_id_ref,
                        principalTable: "connection",
                        principalColumn: "connection_id",
                        onUpdate: ReferentialAction.Restrict,
                        onDelete: ReferentialAction.SetNull);
                    // Cascade means deleting a device also deletes its setup rows. Those deletions
                    // then cascade into shl_device_value_change through its binary sensor key.
                    table.ForeignKey(
                        name: "shl_device_binary_sensor_setup_device_id_ref_fkey",
                        column: x => x.device_id_ref,
                        principalTable: "device",
                        principalColumn: "device_id",
                        onUpdate: ReferentialAction.Restrict,
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // This table is created second because its first foreign key needs
            // shl_device_binary_sensor_setup to exist already.
            migrationBuilder.CreateTable(
                name: "shl_device_value_change",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy",
                            Pomelo.EntityFrameworkCore.MySql.Metadata.MySqlValueGenerationStrategy
                                .IdentityColumn),
                    previous_value = table.Column<long>(type: "bigint(20)", nullable: true),
                    current_value = table.Column<long>(type: "bigint(20)", nullable: true),
                    is_numeric = table.Column<sbyte>(type: "tinyint(4)", nullable: false),
                    binary_sensor_setup_id_ref = table.Column<int>(type: "int(11)", nullable: true),
                    percentage_sensor_setup_id_ref = table.Column<int>(type: "int(11)", nullable: true),
                    switch_setup_id_ref = table.Column<int>(type: "int(11)", nullable: true),
                    text_setup_id_ref = table.Column<int>(type: "int(11)", nullable: true),
                    voltage_sensor_setup_id_ref = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    // Every setup reference below is nullable and cascades on delete. A
                    // value-change row is therefore removed as soon as any setup it points at is
                    // deleted.
                    table.PrimaryKey("PRIMARY", x => x.id);
                    // This is the only target table created in this migration. The other four must
                    // come from earlier migrations.
                    table.ForeignKey(
                        name: "shl_device_value_change_binary_sensor_setup_id_ref_fkey",
                        column: x => x.binary_sensor_setup_id_ref,
                        principalTable: "shl_device_binary_sensor_setup",
                        principalColumn: "id",
                        onUpdate: ReferentialAction.Restrict,
                        onDelete: ReferentialAction.Cascade);
                    // The principal table name is used exactly as written here. Up fails if no
                    // table by that name exists.
                    table.ForeignKey(
                        name: "shl_device_value_change_percentage_setup_id_ref_fkey",
                        column: x => x.percentage_sensor_setup_id_ref,
                        principalTable: "shd_device_percentage_sensor_setup",
                        principalColumn: "id",
                        onUpdate: ReferentialAction.Restrict,
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a switch setup row removes its value-change rows.
                    table.ForeignKey(
                        name: "shl_device_value_change_switch_setup_id_ref_fkey",
                        column: x => x.switch_setup_id_ref,
                        principalTable: "shl_device_switch_setup",
                        principalColumn: "id",
                        onUpdate: ReferentialAction.Restrict,
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a text setup row removes its value-change rows.
                    table.ForeignKey(
                        name: "shl_device_value_change_text_setup_id_ref_fkey",
                        column: x => x.text_setup_id_ref,
                        principalTable: "shl_device_text_setup",
                        principalColumn: "id",
                        onUpdate: ReferentialAction.Restrict,
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a voltage sensor setup row removes its value-change rows, as the
                    // other setup references do.
                    table.ForeignKey(
                        name: "shl_device_value_change_voltage_setup_id_ref_fkey",
                        column: x => x.voltage_sensor_setup_id_ref,
                        principalTable: "shl_device_voltage_sensor_setup",
                        principalColumn: "id",
                        onUpdate: ReferentialAction.Restrict,
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Each index uses the same name as its foreign key and covers that constraint's
            // column, which speeds the lookups that set-null and cascade actions perform.
            migrationBuilder.CreateIndex(
                name: "shl_device_binary_sensor_setup_connection_id_ref_fkey",
                table: "shl_device_binary_sensor_setup",
                column: "connection_id_ref");

            // Covers device_id_ref, so cascading a device delete can find its setup rows quickly.
            migrationBuilder.CreateIndex(
                name: "shl_device_binary_sensor_setup_device_id_ref_fkey",
                table: "shl_device_binary_sensor_setup",
                column: "device_id_ref");

            // Covers binary_sensor_setup_id_ref, which the cascade from
            // shl_device_binary_sensor_setup searches.
            migrationBuilder.CreateIndex(
                name: "shl_device_value_change_binary_sensor_setup_id_ref_fkey",
                table: "shl_device_value_change",
                column: "binary_sensor_setup_id_ref");

            // Covers the percentage setup reference column.
            migrationBuilder.CreateIndex(
                name: "shl_device_value_change_percentage_setup_id_ref_fkey",
                table: "shl_device_value_change",
                column: "percentage_sensor_setup_id_ref");

            // Covers the switch setup reference column.
            migrationBuilder.CreateIndex(
                name: "shl_device_value_change_switch_setup_id_ref_fkey",
                table: "shl_device_value_change",
                column: "switch_setup_id_ref");

            // Covers the text setup reference column.
            migrationBuilder.CreateIndex(
                name: "shl_device_value_change_text_setup_id_ref_fkey",
                table: "shl_device_value_change",
                column: "text_setup_id_ref");

            // This is the last of the seven indexes, one for each foreign key column across both
            // tables.
            migrationBuilder.CreateIndex(
                name: "shl_device_value_change_voltage_setup_id_ref_fkey",
                table: "shl_device_value_change",
                column: "voltage_sensor_setup_id_ref");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This table is dropped first because it still references
            // shl_device_binary_sensor_setup. Dropping the referenced table first would be refused
            // by the foreign key.
            migrationBuilder.DropTable(
                name: "shl_device_value_change");

            // Dropping this table also drops its indexes and its links to device and connection.
            // Rows in those tables are left as they are.
            migrationBuilder.DropTable(
                name: "shl_device_binary_sensor_setup");
        }
    }
}
