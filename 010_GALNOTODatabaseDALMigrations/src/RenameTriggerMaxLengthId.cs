/*
 * Widens iconState.StateCombinationId from 32 to 36 characters and drops the iconState index on
 * that column. It also renames the iconInformation SystemState index to
 * system_information_state_id_idx by dropping it and creating it again. Down restores the
 * 32-character width and both old indexes.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RenameTriggerMaxLengthId : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The SystemState index is dropped here and re-created below under a new name on the
            // same column.
            migrationBuilder.DropIndex(
                name: "IX_icon_information_system_state_idx",
                table: "iconInformation");

            migrationBuilder.DropIndex(
                name: "IX_icon_state_state_id_idx",
                table: "iconState");

            // Widening keeps every stored value. A 32-character id fits unchanged, and ids of up
            // to 36 characters now fit as well.
            migrationBuilder.AlterColumn<string>(
                name: "StateCombinationId",
                table: "iconState",
                maxLength: 36,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 32);

            // Same column, new name.
            migrationBuilder.CreateIndex(
                name: "system_information_state_id_idx",
                table: "iconInformation",
                column: "SystemState");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: "system_information_state_id_idx",
                table: "iconInformation");

            // Narrowing back to 32 needs every StateCombinationId to be at most 32 characters.
            // Strict-mode MySQL rejects a 36-character value; otherwise the value is cut.
            migrationBuilder.AlterColumn<string>(
                name: "StateCombinationId",
                table: "iconState",
                maxLength: 32,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 36);

            migrationBuilder.CreateIndex(
                name: "IX_icon_information_system_state_idx",
                table: "iconInformation",
                column: "SystemState");

            // Recreates the index on StateCombinationId that Up removed.
            migrationBuilder.CreateIndex(
                name: "IX_icon_state_state_id_idx",
                table: "iconState",
                column: "StateCombinationId");
        }
    }
}
