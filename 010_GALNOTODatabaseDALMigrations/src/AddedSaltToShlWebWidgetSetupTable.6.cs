/*
 * Entity Framework Core migration, bound to the YouviEntities context, that creates four MySQL
 * tables with their secondary indexes and can remove them again. Up creates shl_web_widget_setup,
 * shl_device, shl_device_blueprint and shl_instance, then adds one index per listed column. Each
 * table has an auto-increment int primary key and utf8mb4 text columns. Down drops the same four
 * tables. The tables point at each other only through plain int columns such as shl_device_id and
 * R__instance_id. No foreign key constraints are declared, so neither Up nor Down depends on table
 * order for integrity checks.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20250717100939_AddedSaltToShlWebWidgetSetupTable")]
    public partial class AddedSaltToShlWebWidgetSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The widget setup table. salt and widget_name are NOT NULL with no default, so every
            // insert must supply both, while raw_widget_data and widget_state_data may be null.
            // Each of the four text columns holds at most 167 characters, and under utf8mb4 a full
            // value may need up to 668 bytes (167 × 4). shl_device_id is an ordinary int, and
            // nothing here checks that it matches a row in shl_device.
            migrationBuilder.CreateTable(
                name: "shl_web_widget_setup",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    shl_device_id = table.Column<int>(type: "int", nullable: false),
                    salt = table.Column<string>(type: "varchar(167)", maxLength: 167, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    widget_name = table.Column<string>(type: "varchar(167)", maxLength: 167, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    raw_widget_data = table.Column<string>(type: "varchar(167)", maxLength: 167, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    widget_state_data = table.Column<string>(type: "varchar(167)", maxLength: 167, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // The primary key on id makes it unique and non-null. Together with the
                    // IdentityColumn strategy, MySQL fills it as an AUTO_INCREMENT column when an
                    // insert leaves it out. The trailing utf8mb4 annotation sets the character set
                    // of the table itself, alongside the per-column annotations.
                    table.PrimaryKey("PK_shl_web_widget_setup", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The device table. Only id, R__coupling_info_1_1_masterid, name, R__instance_id and
            // R__instance_name are NOT NULL. Every other column is nullable, so a row needs just
            // those four values plus the generated id. Text columns here are capped at 158
            // characters. administration_data_master_date_of_commissioning uses datetime(6), which
            // keeps fractional seconds down to microseconds. No foreign key ties R__instance_id to
            // shl_instance.
            migrationBuilder.CreateTable(
                name: "shl_device",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    R__coupling_info_1_1_masterid = table.Column<int>(type: "int", nullable: false),
                    name = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_1_1 = table.Column<int>(type: "int", nullable: true),
                    administration_data_master_id = table.Column<int>(type: "int", nullable: true),
                    administration_data_master_name = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_master_name = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_visualisation_name = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_product_id = table.Column<int>(type: "int", nullable: true),
                    administration_data_master_order_number = table.Column<int>(type: "int", nullable: true),
                    administration_data_master_year_of_construction = table.Column<int>(type: "int", nullable: true),
                    administration_data_master_area_designation = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_room_designation = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_room_indication = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_floor_designation = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_building_designation = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_location_description = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_commissioner = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_installer = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_plant_owner = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_customer_plant_identifier = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_location_name = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_location_function = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_date_of_commissioning = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    administration_data_master_position_in_installation = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    master_type_id = table.Column<int>(type: "int", nullable: true),
                    definition_id = table.Column<int>(type: "int", nullable: true),
                    definition_name = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    mac_address = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    certificate_base64_uuid = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    device_secret = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    R__instance_id = table.Column<int>(type: "int", nullable: false),
                    R__instance_name = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Same primary-key pattern as the widget table: id is unique, non-null and
                    // generated by MySQL on insert.
                    table.PrimaryKey("PK_shl_device", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The blueprint table repeats the device table's columns with three differences. The
            // coupling column is named coupling_info_1_1_masterid, without the R__ prefix. There
            // is no device_secret column, and there are no R__instance_id or R__instance_name
            // columns. Text columns are capped at 162 characters, so a 159 to 162 character value
            // from here won't fit the 158-character columns of shl_device. Only id,
            // coupling_info_1_1_masterid and name are required.
            migrationBuilder.CreateTable(
                name: "shl_device_blueprint",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    coupling_info_1_1_masterid = table.Column<int>(type: "int", nullable: false),
                    name = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_1_1 = table.Column<int>(type: "int", nullable: true),
                    administration_data_master_id = table.Column<int>(type: "int", nullable: true),
                    administration_data_master_name = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_master_name = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_visualisation_name = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_product_id = table.Column<int>(type: "int", nullable: true),
                    administration_data_master_order_number = table.Column<int>(type: "int", nullable: true),
                    administration_data_master_year_of_construction = table.Column<int>(type: "int", nullable: true),
                    administration_data_master_area_designation = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_room_designation = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_room_indication = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_floor_designation = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_building_designation = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_location_description = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_commissioner = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_installer = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_plant_owner = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_customer_plant_identifier = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_location_name = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_location_function = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    administration_data_master_date_of_commissioning = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    administration_data_master_position_in_installation = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    master_type_id = table.Column<int>(type: "int", nullable: true),
                    definition_id = table.Column<int>(type: "int", nullable: true),
                    definition_name = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    mac_address = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    certificate_base64_uuid = table.Column<string>(type: "varchar(162)", maxLength: 162, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // id is the primary key and is generated on insert, as in the other tables.
                    table.PrimaryKey("PK_shl_device_blueprint", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The smallest table: an auto-increment id and a required name of up to 161
            // characters. Nothing in this schema makes names unique, and no index on name is
            // created.
            migrationBuilder.CreateTable(
                name: "shl_instance",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(161)", maxLength: 161, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Primary key on id; no other constraint is placed on this table.
                    table.PrimaryKey("PK_shl_instance", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // CreateIndex without a unique flag makes a plain, non-unique index. This one covers
            // id, which the primary key already indexes, so MySQL keeps a second index on the same
            // column and maintains both on every insert.
            migrationBuilder.CreateIndex(
                name: "shl_web_widget_setup_id_IDX",
                table: "shl_web_widget_setup",
                column: "id");

            // Index on shl_device_id, so widget setups for one device can be found without
            // scanning the whole table. It does not enforce that the device exists.
            migrationBuilder.CreateIndex(
                name: "shl_web_widget_setup_shl_device_id_IDX",
                table: "shl_web_widget_setup",
                column: "shl_device_id");

            // Non-unique index on id, alongside the primary key that already covers the same
            // column.
            migrationBuilder.CreateIndex(
                name: "shl_device_id_IDX",
                table: "shl_device",
                column: "id");

            // Index on the required coupling column, for queries that filter devices by it.
            migrationBuilder.CreateIndex(
                name: "shl_device_R__coupling_info_1_1_masterid_IDX",
                table: "shl_device",
                column: "R__coupling_info_1_1_masterid");

            // Index on R__instance_id, the column that groups devices by instance. Like the other
            // int references here, it is not a foreign key.
            migrationBuilder.CreateIndex(
                name: "shl_device_R__instance_id_IDX",
                table: "shl_device",
                column: "R__instance_id");

            // Same id-only index as on the other tables.
            migrationBuilder.CreateIndex(
                name: "shl_device_blueprint_id_IDX",
                table: "shl_device_blueprint",
                column: "id");

            // Index on the blueprint's coupling column, the counterpart of
            // shl_device_R__coupling_info_1_1_masterid_IDX above.
            migrationBuilder.CreateIndex(
                name: "shl_device_blueprint_coupling_info_1_1_masterid_IDX",
                table: "shl_device_blueprint",
                column: "coupling_info_1_1_masterid");

            // Last index of Up; shl_instance gets no index on name.
            migrationBuilder.CreateIndex(
                name: "shl_instance_id_IDX",
                table: "shl_instance",
                column: "id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up by dropping the four tables. Dropping a table also removes its
            // indexes, so no DropIndex calls are needed. Any rows stored in these tables are lost.
            migrationBuilder.DropTable(
                name: "shl_web_widget_setup");

            // With no foreign keys between these tables, drop order is free. shl_device can go
            // before shl_instance even though its rows carry R__instance_id values.
            migrationBuilder.DropTable(
                name: "shl_device");

            // Removes shl_device_blueprint together with its two indexes.
            migrationBuilder.DropTable(
                name: "shl_device_blueprint");

            // Last step; once it runs, none of the tables or indexes created by Up remain.
            migrationBuilder.DropTable(
                name: "shl_instance");
        }
    }
}
