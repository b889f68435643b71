/*
 * Creates UserManagerUser, whose rows may point at another user, and UserManagerUser_login, whose
 * rows may point at a user. The user table comes first because the foreign key of the login table
 * refers to it.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddUserManagerUser : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // UserId has no AUTO_INCREMENT annotation, so each insert supplies the key. The
            // nullable UserManagerUserId points at another user, and NULL points at none.
            migrationBuilder.CreateTable(
                name: "UserManagerUser",
                columns: table => new
                {
                    UserId = table.Column<int>(nullable: false),
                    EmailAdress = table.Column<string>(maxLength: 177, nullable: false),
                    PinShl = table.Column<string>(maxLength: 177, nullable: true),
                    UserManagerUserId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UserManagerUser", x => x.UserId);
                    // A foreign key to its own table is accepted inside CREATE TABLE. Restrict
                    // refuses deleting a user that another user's UserManagerUserId still
                    // references.
                    table.ForeignKey(
                        name: "FK_UserManagerUser_UserManagerUser_UserManagerUserId",
                        column: x => x.UserManagerUserId,
                        principalTable: "UserManagerUser",
                        principalColumn: "UserId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Password is required and holds up to 181 characters. Username is optional.
            migrationBuilder.CreateTable(
                name: "UserManagerUser_login",
                columns: table => new
                {
                    UserManagerUser_loginId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Username = table.Column<string>(maxLength: 182, nullable: true),
                    Password = table.Column<string>(maxLength: 181, nullable: false),
                    UserManagerUserId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UserManagerUser_login", x => x.UserManagerUser_loginId);
                    // Restrict also blocks deleting a user while a login row refers to it. A login
                    // with a NULL UserManagerUserId belongs to no user.
                    table.ForeignKey(
                        name: "FK_UserManagerUser_login_UserManagerUser_UserManagerUserId",
                        column: x => x.UserManagerUserId,
                        principalTable: "UserManagerUser",
                        principalColumn: "UserId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Only the self-reference column is indexed here. For the login table's key, MySQL
            // creates an index itself if none exists.
            migrationBuilder.CreateIndex(
                name: "IX_UserManagerUser_UserManagerUserId",
                table: "UserManagerUser",
                column: "UserManagerUserId");
        }
    }
}
