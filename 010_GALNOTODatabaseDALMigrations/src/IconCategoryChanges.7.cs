/*
 * An Entity Framework Core migration for MySQL that points SHL_Device's Category_external foreign
 * key at a new SHL_Icon_Category table instead of SHL_Device_Category, adds an SHL_Point_Usage
 * link table and two indexes, and seeds icon categories with fixed ids. Up drops the old
 * constraint before recreating it under the same name against the new table. The seeding runs with
 * the session sql_mode changed and then restored, so those three statements must stay together in
 * that order. Down undoes each step and restores the constraint's old target.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
public partial class IconCategoryChanges : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The constraint must go first because its name is reused further down for the new target,
        // and one table cannot hold two constraints with the same name.
        migrationBuilder.DropForeignKey(
            name: "SHL_Device_Category_external_fkey",
            table: "SHL_Device");

        // The id column is AUTO_INCREMENT through the identity annotation, but the seed rows below
        // supply every id themselves.
        migrationBuilder.CreateTable(
            name: "SHL_Icon_Category",
            columns: table => new
            {
                id = table.Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                name = table.Column<string>(type: "text", nullable: true)
            },
            constraints: table =>
            {
                // Seed ids must be unique here, so adding a row with an id already in the list
                // would make the insert fail.
                table.PrimaryKey("PK_SHL_Icon_Category", x => x.id);
            });

        migrationBuilder.CreateTable(
            name: "SHL_Point_Usage",
            columns: table => new
            {
                DatapointDbid = table.Column<int>(type: "int", nullable: false),
                UsageDbid = table.Column<int>(type: "int", nullable: false)
            },
            constraints: table =>
            {
                // The composite key allows each DatapointDbid and UsageDbid pair only once and
                // serves lookups that start from DatapointDbid.
                table.PrimaryKey("PK_SHL_Point_Usage", x => new { x.DatapointDbid, x.UsageDbid });
            });

        // The primary key leads with DatapointDbid, so it cannot serve lookups on UsageDbid alone;
        // this index covers that case.
        migrationBuilder.CreateIndex(
            name: "SHL_Point_Usage_index",
            table: "SHL_Point_Usage",
            column: "UsageDbid");

        migrationBuilder.CreateIndex(
            name: "SHL_Device_Variant_index",
            table: "SHL_Device",
            column: "Variant_external");

        // With SetNull, deleting an icon category sets Category_external to NULL on the SHL_Device
        // rows that reference it, rather than deleting those devices.
        migrationBuilder.AddForeignKey(
            name: "SHL_Device_Category_external_fkey",
            table: "SHL_Device",
            column: "Category_external",
            principalTable: "SHL_Icon_Category",
            principalColumn: "id",
            onDelete: ReferentialAction.SetNull);

        // The rows carry explicit ids, including 0 and gaps up to 190, so existing
        // Category_external values in SHL_Device are expected to match these ids. MySQL treats an
        // explicit id of 0 on an AUTO_INCREMENT column as a request for a new id unless
        // NO_AUTO_VALUE_ON_ZERO is set, so that mode is enabled for the session while seeding.
        migrationBuilder.Sql("SET @old_sql_mode = @@SESSION.sql_mode;");
        // NULLIF turns an empty mode into NULL and CONCAT_WS skips NULLs, so no leading comma
        // appears; a mode of STRICT_TRANS_TABLES becomes
        // STRICT_TRANS_TABLES,NO_AUTO_VALUE_ON_ZERO.
        migrationBuilder.Sql("SET SESSION sql_mode = CONCAT_WS(',', NULLIF(@@SESSION.sql_mode, ''), 'NO_AUTO_VALUE_ON_ZERO');");
        migrationBuilder.InsertData(
            table: "SHL_Icon_Category",
            columns: new[] { "id", "name" },
            values: new object[,]
            {
                { 1, "arrow" },
                { 2, "cover" },
                { 3, "lift" },
                { 4, "light" },
                { 5, "light_01" },
                { 6, "light_02" },
                { 7, "light_dimmer" },
                { 8, "light_off" },
                { 9, "light_on" },
                { 10, "light_solid" },
                { 11, "light_switch" },
                { 12, "light1" },
                { 13, "light2" },
                { 14, "light3" },
                { 15, "misc" },
                { 16, "push_button" },
                { 17, "push_button_solid" },
                { 18, "rocker_switch" },
                { 19, "rot_button" },
                { 20, "rot_button_solid" },
                { 21, "scene" },
                { 22, "scene_solid" },
                { 23, "scene_switch" },
                { 24, "sensor" },
                { 25, "swiper" },
                { 0, "text" },
                { 174, "presence_infra_off" },
                { 173, "presence_infra_on" },
                { 172, "presence_light_off" },
                { 171, "presence_light_on" },
                { 144, "presence_security_off" },
                { 170, "presence_security_on" },
                { 169, "presence_usm_off" },
                { 168, "presence_usm_on" },
                { 145, "presence_video_off" },
                { 175, "presence_video_on" },
                { 143, "presence_wifi_off" },
                { 136, "request_video" },
                { 152, "shutter" },
                { 139, "shutter_close" },
                { 151, "shutter_fixed_stop" },
                { 158, "shutter_ju" },
                { 153, "shutter_open" },
                { 176, "shutter_solid" },
                { 155, "shutter_stop" },
                { 154, "shutter_switch" },
                { 137, "shutter_switch02" },
                { 142, "shutter10" },
                { 189, "shutter19" },
                { 188, "shutter20" },
                { 187, "shutter30" },
                { 159, "shutter40" },
                { 190, "shutter50" },
                { 186, "shutter60" },
                { 165, "shutter70" },
                { 184, "shutter80" },
                { 132, "shutter90" },
                { 166, "shutter100" },
                { 141, "shutter110" },
                { 183, "shutter120" },
                { 157, "shutter130" },
                { 178, "shutter140" },
                { 140, "shutter150" }
            });

        // Inserts one more row, id 177, while NO_AUTO_VALUE_ON_ZERO is still in effect, so it
        // belongs before the restore that follows.
        migrationBuilder.InsertData(
            table: "SHL_Icon_Category",
            columns: new[] { "id", "name" },
            values: new object[] { 177, "shutter160" });

        // Sets the mode back from the session variable saved before seeding, so later statements
        // in the session no longer treat an explicit 0 id as a literal value.
        migrationBuilder.Sql("SET SESSION sql_mode = @old_sql_mode;");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // The constraint is dropped before the tables, since SHL_Icon_Category cannot be dropped
        // while SHL_Device still references it.
        migrationBuilder.DropForeignKey(
            name: "SHL_Device_Category_external_fkey",
            table: "SHL_Device");

        // Dropping the table also removes every seeded row, so Down needs no separate delete of
        // the seed data.
        migrationBuilder.DropTable(
            name: "SHL_Icon_Category");

        migrationBuilder.DropTable(
            name: "SHL_Point_Usage");

        migrationBuilder.DropIndex(
            name: "SHL_Device_Variant_index",
            table: "SHL_Device");

        // Points Category_external back at SHL_Device_Category's Dbid column, keeping the
        // constraint name and the SetNull behaviour used by Up.
        migrationBuilder.AddForeignKey(
            name: "SHL_Device_Category_external_fkey",
            table: "SHL_Device",
            column: "Category_external",
            principalTable: "SHL_Device_Category",
            principalColumn: "Dbid",
            onDelete: ReferentialAction.SetNull);
    }
}
