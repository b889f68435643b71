/*
 * Adds a byte column to device and a nullable flag column to device_value_change, creates a
 * change_trigger_type lookup table seeded with five named rows, and creates device_value_trigger,
 * which ties each device_value_setting row to at most one trigger definition. Up creates the
 * lookup table before the trigger table because the trigger table's foreign key points at it. Down
 * drops them in the reverse order for the same reason, then removes both added columns. The
 * attributes bind the migration to the GalnotoEntities context and give it the identifier that
 * orders it among that context's migrations.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220526130337_EditDatapiontRoles")]
    public partial class EditDatapiontRoles : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Declared non-nullable with a default of 0, so every existing device row gets 0 when
            // the column is added.
            migrationBuilder.AddColumn<byte>(
                name: "change_time_setting",
                table: "device",
                type: "tinyint unsigned",
                nullable: false,
                defaultValue: (byte)0);

            // Nullable with no default, so existing device_value_change rows hold NULL until they
            // are written.
            migrationBuilder.AddColumn<bool>(
                name: "condition_trigger_last_value",
                table: "device_value_change",
                type: "tinyint(1)",
                nullable: true);

            migrationBuilder.CreateTable(
                name: "change_trigger_type",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(10) unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_change_trigger_type", x => x.id));

            // The trigger type link and both thresholds are nullable, but condition_value, the
            // three time columns and the setting link are required and have no defaults, so
            // inserts must supply them.
            migrationBuilder.CreateTable(
                name: "device_value_trigger",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(10) unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    change_trigger_type_id = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    value_int_threshold = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    condition_value = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    value_bool_threshold = table.Column<byte>(type: "tinyint unsigned", nullable: true),
                    time_limit = table.Column<TimeSpan>(type: "time", nullable: false),
                    time_activation = table.Column<TimeSpan>(type: "time", nullable: false),
                    time_change_limit = table.Column<TimeSpan>(type: "time", nullable: false),
                    device_value_setting_id = table.Column<int>(type: "int(10) unsigned", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device_value_trigger", x => x.id);
                    // No delete action is given, so EF Core's NoAction default applies: a
                    // change_trigger_type row cannot be deleted while a trigger still references
                    // it.
                    table.ForeignKey(
                        name: "change_trigger_type_reference1296",
                        column: x => x.change_trigger_type_id,
                        principalTable: "change_trigger_type",
                        principalColumn: "id");
                    // This link is required and also uses NoAction, so a device_value_setting row
                    // cannot be deleted while a trigger references it.
                    table.ForeignKey(
                        name: "device_value_trigger_ids_2759",
                        column: x => x.device_value_setting_id,
                        principalTable: "device_value_setting",
                        principalColumn: "id");
                });

            // Must run after change_trigger_type is created; the ids are given explicitly so other
            // code can refer to a type by its number.
            migrationBuilder.InsertData(
                table: "change_trigger_type",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 0, "none" },
                    { 1, "immediate" },
                    { 2, "temporary" },
                    { 3, "permanent" },
                    { 4, "minimum" }
                });

            // Indexes the foreign key column so lookups and joins on the trigger type can use an
            // index.
            migrationBuilder.CreateIndex(
                name: "FK_device_value_trigger_device_value_change_trigger_type_i_idx",
                table: "device_value_trigger",
                column: "change_trigger_type_id");

            migrationBuilder.CreateIndex(
                name: "FK_device_value_trigger_device_value_setting_idx",
                table: "device_value_trigger",
                column: "device_value_setting_id");

            // The unique index lets each device_value_setting have at most one trigger row, so a
            // second insert for the same setting fails.
            migrationBuilder.CreateIndex(
                name: "UQ_device_value_trigger_device_value_setting_device_valu_idx",
                table: "device_value_trigger",
                column: "device_value_setting_id",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped first because its foreign key references change_trigger_type, which could
            // not be dropped while referenced.
            migrationBuilder.DropTable(
                name: "device_value_trigger");

            migrationBuilder.DropTable(
                name: "change_trigger_type");

            // The column drops touch no other table, so their order relative to the table drops
            // does not matter.
            migrationBuilder.DropColumn(
                name: "change_time_setting",
                table: "device");

            migrationBuilder.DropColumn(
                name: "condition_trigger_last_value",
                table: "device_value_change");
        }
    }
}
