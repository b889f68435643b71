/*
 * Recreates two foreign keys under their existing names, dropping both before adding either, so
 * that each constraint can be redefined with its delete behaviour.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RemovePanelIdFromEventHistoryTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A constraint with the same name cannot be added while the old one exists, so it is
            // dropped first.
            migrationBuilder.DropForeignKey(
                name: "FK_eventhistory_messagebus_HookId_messagebus_Id",
                table: "eventhistory");

            migrationBuilder.DropForeignKey(
                name: "FK_messagebus_user_UserLimitation_Id_authorization_Id",
                table: "messagebus");

            // Deleting a messagebus row now also deletes every eventhistory row whose HookId
            // points to it.
            migrationBuilder.AddForeignKey(
                name: "FK_eventhistory_messagebus_HookId_messagebus_Id",
                table: "eventhistory",
                column: "HookId",
                principalTable: "messagebus",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // No onDelete is given, so EF Core's default ReferentialAction.NoAction applies when a
            // referenced authorization row is deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_messagebus_user_UserLimitation_Id_authorization_Id",
                table: "messagebus",
                column: "UserLimitation_Id",
                principalTable: "authorization",
                principalColumn: "Id");
        }
    }
}
