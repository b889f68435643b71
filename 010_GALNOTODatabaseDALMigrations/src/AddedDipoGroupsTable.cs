/*
 * Adds an index on dipogroup.SlotSettingsId and a foreign key from that column to slotsettings.Id
 * with cascade delete. Down removes them in reverse order, foreign key first.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedDipoGroupsTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The index is created before the foreign key that relies on it.
            migrationBuilder.CreateIndex(
                name: "IX_dipogroup_SlotSettingsId",
                table: "dipogroup",
                column: "SlotSettingsId");

            // With cascade delete, deleting a slotsettings row deletes every dipogroup row that
            // references it.
            migrationBuilder.AddForeignKey(
                name: "FK_dipogroup_slotsettings_SlotSettingsId",
                table: "dipogroup",
                column: "SlotSettingsId",
                principalTable: "slotsettings",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key must go before the index, because MySQL refuses to drop an index
            // that a foreign key still needs.
            migrationBuilder.DropForeignKey(
                name: "FK_dipogroup_slotsettings_SlotSettingsId",
                table: "dipogroup");

            migrationBuilder.DropIndex(
                name: "IX_dipogroup_SlotSettingsId",
                table: "dipogroup");
        }
    }
}
