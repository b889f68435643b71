/*
 * EF Core migration that adds a Name column and a MustChangePwd flag to the user table, and links
 * evconfig rows to users through a nullable user_id foreign key; Down undoes these changes in
 * reverse dependency order.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using GALNOTO.Database.DAL.Models;

    [DbContext(typeof(YouviEntities))]
    [Migration("20230927092001_AddedUserManagementChanges")]
    public partial class AddedUserManagementChanges : Migration{
        protected override void Up(MigrationBuilder migrationBuilder){
            migrationBuilder.AddColumn<string>("Name", "user", maxLength: new int?(255), nullable: true).Annotation("MySql:CharSet","utf8mb4");
            // Non-nullable, so the default of false fills every existing user row.
            migrationBuilder.AddColumn<bool>("MustChangePwd", "user", nullable: false, defaultValue: false);
            // Nullable so existing evconfig rows stay valid without an owning user.
            migrationBuilder.AddColumn<int>("user_id", "evconfig", nullable: true);
            migrationBuilder.CreateIndex("ux_evconfig_user_name", "evconfig","user_id");
            // With NoAction, deleting a user still referenced by an evconfig row is rejected
            // rather than cascading.
            migrationBuilder.AddForeignKey("FK_evconfig_user_user_id", "evconfig","user_id", "user", principalColumn: "id", onDelete: ReferentialAction.NoAction);
        }

        protected override void Down(MigrationBuilder migrationBuilder){
            // The foreign key goes first, because MySQL refuses to drop an index that a foreign
            // key still needs.
            migrationBuilder.DropForeignKey("FK_evconfig_user_user_id", "evconfig");
            migrationBuilder.DropIndex("ux_evconfig_user_name", "evconfig");
            migrationBuilder.DropColumn("Name", "user");
            migrationBuilder.DropColumn("MustChangePwd", "user");
            // Dropped only after the foreign key and index that use it are gone.
            migrationBuilder.DropColumn("user_id", "evconfig");
        }
    }
}
