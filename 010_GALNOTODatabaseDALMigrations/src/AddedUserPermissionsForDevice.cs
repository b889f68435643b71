/*
 * Creates a MySQL table that links a user id to a device by identifier, numeric id and alias, and
 * indexes it by user so one user's rows can be found quickly. Down removes the table so the schema
 * returns to its prior state.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230925105942_AddedUserPermissionsForDevice")]
    public partial class AddedUserPermissionsForDevice : Migration
    {
        /// <summary>
        /// Builds the table first, then the index, because the index needs the table to exist.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The user_id and device_id columns default to 0 when a row leaves them out. Nothing
            // here stops the same user and device pair from appearing twice.
            migrationBuilder.CreateTable(
                name: "tbl_user_device_permissions",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(32)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("MySql:CharSet", "utf8"),
                    user_id = table.Column<int>(type: "int(32)", nullable: false, defaultValue: 0),
                    device_identifier = table.Column<string>(type: "varchar(255)", nullable: false),
                    device_id = table.Column<int>(type: "int(32)", nullable: false, defaultValue: 0),
                    device_alias = table.Column<string>(type: "varchar(255)", nullable: false)
                },
                constraints: table =>
                {
                    // The id column is filled in by the database.
                    table.PrimaryKey("PK_tbl_user_device_permissions", x => x.id);
                })
                .Annotation("MySql:CharSet", "latin1");

            // The index is not unique, so one user can have many device rows.
            migrationBuilder.CreateIndex(
                name: "IX_tbl_user_device_permissions_user_id",
                table: "tbl_user_device_permissions",
                column: "user_id");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also drops its index, so no separate index drop is needed.
            migrationBuilder.DropTable(
                name: "tbl_user_device_permissions");
        }
    }
}
