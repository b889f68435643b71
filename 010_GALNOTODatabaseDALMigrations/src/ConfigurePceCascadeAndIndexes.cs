/*
 * Reshapes how cloud_plugin, device_location and system_state link to pce. Up removes the three
 * foreign keys, the old cloud_plugin key and the three foreign-key indexes, then drops
 * CloudPluginId and PceId from cloud_plugin. It makes system_state.PceId required, adds
 * pce.Finalized and cloud_plugin.Name, and keys cloud_plugin on Id. It then re-creates indexes and
 * restricting foreign keys for device_location and system_state only. Down restores the earlier
 * shape in roughly reverse order, fills the re-added cloud_plugin columns with defaults and
 * rebuilds all three foreign keys.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ConfigurePceCascadeAndIndexes : Migration
    {
        /// <summary>
        /// Order matters throughout. MySQL refuses to drop an index that a foreign key still uses,
        /// and a column cannot be dropped while it belongs to the primary key, so constraints come
        /// off before indexes and columns.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "cloud_plugin_pce_id_fk",
                table: "cloud_plugin");

            migrationBuilder.DropForeignKey(
                name: "device_location_pce_id_fk",
                table: "device_location");

            migrationBuilder.DropForeignKey(
                name: "system_state_pce_id_fk",
                table: "system_state");

            // Dropped before CloudPluginId, the column it covers, is removed.
            migrationBuilder.DropPrimaryKey(
                name: "PK_cloud_plugin",
                table: "cloud_plugin");

            // These index drops are safe only because the foreign keys above are already gone.
            migrationBuilder.DropIndex(
                name: "cloud_plugin_pce_id_fk_idx",
                table: "cloud_plugin");

            migrationBuilder.DropIndex(
                name: "device_location_pce_id_fk_idx",
                table: "device_location");

            migrationBuilder.DropIndex(
                name: "system_state_pce_id_fk_idx",
                table: "system_state");

            // Dropping CloudPluginId and PceId discards their values. Down re-adds both columns
            // filled with 0.
            migrationBuilder.DropColumn(
                name: "CloudPluginId",
                table: "cloud_plugin");

            migrationBuilder.DropColumn(
                name: "PceId",
                table: "cloud_plugin");

            // Making PceId required fails while any system_state row still has a null PceId.
            migrationBuilder.AlterColumn<int>(
                name: "PceId",
                table: "system_state",
                nullable: false,
                oldClrType: typeof(int),
                oldNullable: true);

            // Existing pce rows get Finalized set to false.
            migrationBuilder.AddColumn<bool>(
                name: "Finalized",
                table: "pce",
                nullable: false,
                defaultValue: false);

            // Existing cloud_plugin rows get an empty Name. New values are capped at 50
            // characters.
            migrationBuilder.AddColumn<string>(
                name: "Name",
                table: "cloud_plugin",
                maxLength: 50,
                nullable: false,
                defaultValue: "");

            // Id becomes non-null. The old annotation records that Id was an identity column, and
            // the new definition carries no value-generation annotation.
            migrationBuilder.AlterColumn<int>(
                name: "Id",
                table: "cloud_plugin",
                nullable: false,
                oldClrType: typeof(int),
                oldNullable: true)
                .OldAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // Id becomes the key, which needs a distinct Id on every existing cloud_plugin row.
            migrationBuilder.AddPrimaryKey(
                name: "PK_cloud_plugin_id",
                table: "cloud_plugin",
                column: "Id");

            // The index on system_state.PceId is named system_state_system_information_idx, and
            // Down drops it by that name.
            migrationBuilder.CreateIndex(
                name: "system_state_system_information_idx",
                table: "system_state",
                column: "PceId");

            // Indexes are in place before the foreign keys below, so MySQL can use them for those
            // constraints.
            migrationBuilder.CreateIndex(
                name: "device_location_pce_id_idx",
                table: "device_location",
                column: "PceId");

            // Restrict: deleting a pce row fails while device_location rows reference it.
            migrationBuilder.AddForeignKey(
                name: "device_location_pce_id_fk",
                table: "device_location",
                column: "PceId",
                principalTable: "pce",
                principalColumn: "PceId",
                onDelete: ReferentialAction.Restrict);

            // The same restriction applies to system_state, whose PceId is now required, so every
            // row names a pce row.
            migrationBuilder.AddForeignKey(
                name: "system_state_pce_id_fk",
                table: "system_state",
                column: "PceId",
                principalTable: "pce",
                principalColumn: "PceId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <summary>
        /// Down first drops the two foreign keys that Up added, before touching the indexes they
        /// use.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "device_location_pce_id_fk",
                table: "device_location");

            migrationBuilder.DropForeignKey(
                name: "system_state_pce_id_fk",
                table: "system_state");

            // The Id key must go before CloudPluginId can become the primary key again.
            migrationBuilder.DropPrimaryKey(
                name: "PK_cloud_plugin_id",
                table: "cloud_plugin");

            migrationBuilder.DropIndex(
                name: "system_state_system_information_idx",
                table: "system_state");

            migrationBuilder.DropIndex(
                name: "device_location_pce_id_idx",
                table: "device_location");

            migrationBuilder.DropColumn(
                name: "Finalized",
                table: "pce");

            migrationBuilder.DropColumn(
                name: "Name",
                table: "cloud_plugin");

            // Loosening PceId back to nullable keeps every existing value.
            migrationBuilder.AlterColumn<int>(
                name: "PceId",
                table: "system_state",
                nullable: true,
                oldClrType: typeof(int));

            // Re-added as an identity column. Its primary key is added a few steps further down.
            migrationBuilder.AddColumn<int>(
                name: "CloudPluginId",
                table: "cloud_plugin",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // Existing rows get PceId 0, and the cloud_plugin_pce_id_fk constraint added below
            // requires each cloud_plugin PceId to match a pce row.
            migrationBuilder.AddColumn<int>(
                name: "PceId",
                table: "cloud_plugin",
                nullable: false,
                defaultValue: 0);

            // Id becomes nullable again, and its identity annotation is restored.
            migrationBuilder.AlterColumn<int>(
                name: "Id",
                table: "cloud_plugin",
                nullable: true,
                oldClrType: typeof(int))
                .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            migrationBuilder.AddPrimaryKey(
                name: "PK_cloud_plugin",
                table: "cloud_plugin",
                column: "CloudPluginId");

            // The three indexes are re-created before the foreign keys that use them.
            migrationBuilder.CreateIndex(
                name: "cloud_plugin_pce_id_fk_idx",
                table: "cloud_plugin",
                column: "PceId");

            migrationBuilder.CreateIndex(
                name: "device_location_pce_id_fk_idx",
                table: "device_location",
                column: "PceId");

            migrationBuilder.CreateIndex(
                name: "system_state_pce_id_fk_idx",
                table: "system_state",
                column: "PceId");

            // All three foreign keys return with Restrict delete behavior.
            migrationBuilder.AddForeignKey(
                name: "cloud_plugin_pce_id_fk",
                table: "cloud_plugin",
                column: "PceId",
                principalTable: "pce",
                principalColumn: "PceId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "device_location_pce_id_fk",
                table: "device_location",
                column: "PceId",
                principalTable: "pce",
                principalColumn: "PceId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "system_state_pce_id_fk",
                table: "system_state",
                column: "PceId",
                principalTable: "pce",
                principalColumn: "PceId",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
