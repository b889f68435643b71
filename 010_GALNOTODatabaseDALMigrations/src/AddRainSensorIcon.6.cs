/*
 * Creates four MySQL tables (device_telegram_set, device_type_icon, device_telegram and
 * device_type), links them with cascading foreign keys, and indexes each foreign-key column. Up
 * creates the two tables that reference nothing before the two that reference them. Down drops the
 * referencing tables before the tables they point to. Every table uses the utf8mb4 character set
 * and has the same audit columns: creation and modification timestamps plus creation and
 * modification user ids. The user ids are plain unsigned integers with no foreign key declared
 * here.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddRainSensorIcon : Migration
    {
        /// <summary>
        /// The order of the CreateTable calls matters because a foreign key can only reference a
        /// table that already exists. device_telegram_set and device_type_icon come first.
        /// device_telegram and device_type follow, since each declares foreign keys to them.
        /// Reordering these calls would make MySQL reject the constraint definitions.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // device_telegram_set has no foreign keys of its own, but both device_telegram and
            // device_type point to it. Its id is an auto-incremented unsigned int. The two boolean
            // flags are stored as tinyint(1) and default to false, so inserts that omit them still
            // succeed.
            migrationBuilder.CreateTable(
                name: "device_telegram_set",
                columns: table => new
                {
                    id = table.Column<uint>(type: "int(10) unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    manual_telegram_creation = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    creation_date_time = table.Column<DateTime>(type: "timestamp", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    modification_date_time = table.Column<DateTime>(type: "timestamp", nullable: false, defaultValueSql: "_utf8\\'0000-00-00 00:00:00\\'")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.ComputedColumn),
                    creation_user_id = table.Column<uint>(type: "int(10) unsigned", nullable: false),
                    modification_user_id = table.Column<uint>(type: "int(10) unsigned", nullable: false),
                    hide_in_datastructure_browser = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device_telegram_set", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // device_type_icon holds a required name of at most 60 characters and two nullable
            // longtext columns. An icon row can therefore exist with neither column filled in.
            // device_type rows reference this table through device_type_icon_id.
            migrationBuilder.CreateTable(
                name: "device_type_icon",
                columns: table => new
                {
                    id = table.Column<uint>(type: "int(10) unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(60)", maxLength: 60, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    icon_w300 = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    icon_svg = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    creation_date_time = table.Column<DateTime>(type: "timestamp", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    modification_date_time = table.Column<DateTime>(type: "timestamp", nullable: false, defaultValueSql: "_utf8\\'0000-00-00 00:00:00\\'")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.ComputedColumn),
                    creation_user_id = table.Column<uint>(type: "int(10) unsigned", nullable: false),
                    modification_user_id = table.Column<uint>(type: "int(10) unsigned", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device_type_icon", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each device_telegram row must belong to an existing device_telegram_set through
            // device_telegram_set_id. device_telegram_flow_description_id defaults to 1 when an
            // insert leaves it out, and no foreign key is declared for it here. name is capped at
            // 45 characters and info at 256, and both are required. send_to_modules and
            // send_to_backend default to false.
            migrationBuilder.CreateTable(
                name: "device_telegram",
                columns: table => new
                {
                    id = table.Column<uint>(type: "int(10) unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_telegram_set_id = table.Column<uint>(type: "int(10) unsigned", nullable: false),
                    name = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    unique_id = table.Column<uint>(type: "int(10) unsigned", nullable: false),
                    flags = table.Column<uint>(type: "int(10) unsigned", nullable: false),
                    send_to_modules = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    send_to_backend = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    info = table.Column<string>(type: "varchar(256)", maxLength: 256, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    creation_date_time = table.Column<DateTime>(type: "timestamp", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    modification_date_time = table.Column<DateTime>(type: "timestamp", nullable: false, defaultValueSql: "_utf8\\'0000-00-00 00:00:00\\'")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.ComputedColumn),
                    creation_user_id = table.Column<uint>(type: "int(10) unsigned", nullable: false),
                    modification_user_id = table.Column<uint>(type: "int(10) unsigned", nullable: false),
                    device_telegram_flow_description_id = table.Column<uint>(type: "int(10) unsigned", nullable: false, defaultValue: 1u)
                },
                constraints: table =>
                {
                    // Only id forms the primary key. No uniqueness constraint is declared on
                    // unique_id or name, so the database accepts duplicate values in those
                    // columns.
                    table.PrimaryKey("PK_device_telegram", x => x.id);
                    // With Cascade, deleting a device_telegram_set row also deletes every
                    // device_telegram row that references it. For example, removing a set with id
                    // 3 removes all telegrams whose device_telegram_set_id is 3.
                    table.ForeignKey(
                        name: "fk_device_telegram_device_telegram_set1",
                        column: x => x.device_telegram_set_id,
                        principalTable: "device_telegram_set",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // device_type needs two parents: one telegram set and one icon. Both foreign-key
            // columns are non-nullable, so a device type cannot be inserted until a matching row
            // exists in each parent table. name is limited to 20 characters and description to
            // 100. The three supports_* flags default to false.
            migrationBuilder.CreateTable(
                name: "device_type",
                columns: table => new
                {
                    id = table.Column<uint>(type: "int(10) unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_telegram_set_id = table.Column<uint>(type: "int(10) unsigned", nullable: false),
                    device_type_icon_id = table.Column<uint>(type: "int(10) unsigned", nullable: false),
                    name = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    description = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    supports_downloading = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    supports_configuration = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    supports_firmware_update = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    creation_date_time = table.Column<DateTime>(type: "timestamp", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    modification_date_time = table.Column<DateTime>(type: "timestamp", nullable: false, defaultValueSql: "_utf8\\'0000-00-00 00:00:00\\'")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.ComputedColumn),
                    creation_user_id = table.Column<uint>(type: "int(10) unsigned", nullable: false),
                    modification_user_id = table.Column<uint>(type: "int(10) unsigned", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device_type", x => x.id);
                    // Deleting a telegram set cascades to its device types as well as to its
                    // telegrams. A single delete on device_telegram_set can therefore remove rows
                    // from two tables.
                    table.ForeignKey(
                        name: "fk_device_type_device_telegram_set1",
                        column: x => x.device_telegram_set_id,
                        principalTable: "device_telegram_set",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting an icon also deletes every device_type that uses it. Because icons
                    // can be shared, removing one icon may remove many device types at once.
                    table.ForeignKey(
                        name: "fk_device_type_device_type_icon1",
                        column: x => x.device_type_icon_id,
                        principalTable: "device_type_icon",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each foreign-key column gets its own non-unique index, named after its constraint
            // with an _idx suffix. These indexes support joins and the lookups that cascading
            // deletes perform on the child tables.
            migrationBuilder.CreateIndex(
                name: "fk_device_telegram_device_telegram_set1_idx",
                table: "device_telegram",
                column: "device_telegram_set_id");

            migrationBuilder.CreateIndex(
                name: "fk_device_type_device_telegram_set1_idx",
                table: "device_type",
                column: "device_telegram_set_id");

            // Only one index is created on device_type_icon_id, so several device types may share
            // the same icon.
            migrationBuilder.CreateIndex(
                name: "fk_device_type_device_type_icon1_idx",
                table: "device_type",
                column: "device_type_icon_id");
        }

        /// <summary>
        /// Down drops the tables in the reverse order of their dependencies. A table that still has
        /// referencing foreign keys cannot be dropped.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // device_telegram and device_type only reference other tables, so they can be dropped
            // first and in either order.
            migrationBuilder.DropTable(
                name: "device_telegram");

            migrationBuilder.DropTable(
                name: "device_type");

            // device_telegram_set can only be dropped after both tables that reference it are
            // gone.
            migrationBuilder.DropTable(
                name: "device_telegram_set");

            // device_type_icon is dropped last, after device_type, which was its only referencing
            // table.
            migrationBuilder.DropTable(
                name: "device_type_icon");
        }
    }
}
