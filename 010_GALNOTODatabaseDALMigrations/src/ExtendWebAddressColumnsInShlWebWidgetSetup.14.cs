/*
 * Adds fourteen named foreign-key constraints to existing tables when the migration is applied. It
 * drops exactly those fourteen, by the same names, when the migration is reverted. The DbContext
 * attribute binds the migration to the YouviEntities context, and the Migration attribute's
 * identifier fixes its place in the ordered history EF Core applies. Up and Down touch only
 * constraints, not columns, tables or data, so every dependent column and principal key must
 * already exist from earlier migrations.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20260112104554_ExtendWebAddressColumnsInShlWebWidgetSetup")]
    public partial class ExtendWebAddressColumnsInShlWebWidgetSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // With Restrict, the database rejects deleting a User row while any AuthParameter row
            // still points to it. Creating the constraint fails if existing AuthParameter rows
            // hold a UserId with no matching User Id, so such rows must be cleaned up before this
            // runs.
            migrationBuilder.AddForeignKey(
                name: "FK_AuthParameter_User",
                table: "AuthParameter",
                column: "UserId",
                principalTable: "User",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_BlindProfile_Shutter",
                table: "BlindProfile",
                column: "ShutterId",
                principalTable: "Shutter",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // No onDelete is given here, so EF Core's default ReferentialAction.NoAction applies
            // instead of the explicit Restrict used by most other keys. Deleting a referenced
            // AspNetUsers row is still refused, under the database's no-action rule.
            migrationBuilder.AddForeignKey(
                name: "FK_Command_AspNetUsers",
                table: "Command",
                column: "UserId",
                principalTable: "AspNetUsers",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_DeviceValueChange_DeviceValue",
                table: "DeviceValueChange",
                column: "DeviceValueId",
                principalTable: "DeviceValue",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_KnxTelegram_KnxInterface",
                table: "KnxTelegram",
                column: "KnxInterfaceId",
                principalTable: "KnxInterface",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // NotificationRecipient gets two constraints, one per column, so a recipient row must
            // satisfy both the User and the UserGroup reference. Where a column holds null, its
            // constraint does not check it.
            migrationBuilder.AddForeignKey(
                name: "FK_NotificationRecipient_User",
                table: "NotificationRecipient",
                column: "UserId",
                principalTable: "User",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_NotificationRecipient_UserGroup",
                table: "NotificationRecipient",
                column: "UserGroupId",
                principalTable: "UserGroup",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // BaseTelegram is the principal for three tables: Schedule, TriggerPeriodic and
            // TriggerPeriodicDateTime. Deleting a BaseTelegram row is blocked while any of them
            // still references it, though only this key states Restrict explicitly.
            migrationBuilder.AddForeignKey(
                name: "FK_Schedule_BaseTelegram",
                table: "Schedule",
                column: "BaseTelegramId",
                principalTable: "BaseTelegram",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_ShlWebWidgetSetup_ShlAuthentification",
                table: "ShlWebWidgetSetup",
                column: "ShlAuthentificationId",
                principalTable: "ShlAuthentification",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // DeviceValue is referenced here and by DeviceValueChange, both with Restrict. A
            // DeviceValue row can therefore be deleted only after its change rows and trigger rows
            // are gone.
            migrationBuilder.AddForeignKey(
                name: "FK_TriggerDeviceValue_DeviceValue",
                table: "TriggerDeviceValue",
                column: "DeviceValueId",
                principalTable: "DeviceValue",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TriggerManual_AspNetUsers",
                table: "TriggerManual",
                column: "UserId",
                principalTable: "AspNetUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // Like the Command key, this key and the next one leave out onDelete and rely on the
            // default NoAction behaviour.
            migrationBuilder.AddForeignKey(
                name: "FK_TriggerPeriodic_BaseTelegram",
                table: "TriggerPeriodic",
                column: "BaseTelegramId",
                principalTable: "BaseTelegram",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_TriggerPeriodicDateTime_BaseTelegram",
                table: "TriggerPeriodicDateTime",
                column: "BaseTelegramId",
                principalTable: "BaseTelegram",
                principalColumn: "Id");

            // This is the last key added, and its name must stay identical to the one dropped in
            // Down, because DropForeignKey finds the constraint by name and table.
            migrationBuilder.AddForeignKey(
                name: "FK_WebVisu_User",
                table: "WebVisu",
                column: "UserId",
                principalTable: "User",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up by removing each constraint by name from its dependent table. The
            // constraints are independent of one another, so the order of the drops does not
            // matter, but each name must match the one created in Up exactly. Removing them leaves
            // all rows and columns unchanged, including any references that would now break the
            // relationships.
            migrationBuilder.DropForeignKey(
                name: "FK_AuthParameter_User",
                table: "AuthParameter");

            migrationBuilder.DropForeignKey(
                name: "FK_BlindProfile_Shutter",
                table: "BlindProfile");

            migrationBuilder.DropForeignKey(
                name: "FK_Command_AspNetUsers",
                table: "Command");

            migrationBuilder.DropForeignKey(
                name: "FK_DeviceValueChange_DeviceValue",
                table: "DeviceValueChange");

            migrationBuilder.DropForeignKey(
                name: "FK_KnxTelegram_KnxInterface",
                table: "KnxTelegram");

            migrationBuilder.DropForeignKey(
                name: "FK_NotificationRecipient_User",
                table: "NotificationRecipient");

            migrationBuilder.DropForeignKey(
                name: "FK_NotificationRecipient_UserGroup",
                table: "NotificationRecipient");

            migrationBuilder.DropForeignKey(
                name: "FK_Schedule_BaseTelegram",
                table: "Schedule");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlWebWidgetSetup_ShlAuthentification",
                table: "ShlWebWidgetSetup");

            migrationBuilder.DropForeignKey(
                name: "FK_TriggerDeviceValue_DeviceValue",
                table: "TriggerDeviceValue");

            migrationBuilder.DropForeignKey(
                name: "FK_TriggerManual_AspNetUsers",
                table: "TriggerManual");

            migrationBuilder.DropForeignKey(
                name: "FK_TriggerPeriodic_BaseTelegram",
                table: "TriggerPeriodic");

            migrationBuilder.DropForeignKey(
                name: "FK_TriggerPeriodicDateTime_BaseTelegram",
                table: "TriggerPeriodicDateTime");

            migrationBuilder.DropForeignKey(
                name: "FK_WebVisu_User",
                table: "WebVisu");
        }
    }
}
