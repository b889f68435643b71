/*
 * Entity Framework Core migration that adds a lookup table of user types, seeds it with ids 0, 1
 * and 16, and ties RC_YouviUserRole.YouviUserTypeAccessId to it through an index and a foreign
 * key. Up builds and fills the table before adding the key, and Down undoes these steps, dropping
 * the key before the table it points at.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20240930135417_AddedYouviUserTypeGuest")]
    public partial class AddedYouviUserTypeGuest : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The id column has no value-generation setting, so every row needs an explicit id, as
            // the seed rows below supply.
            migrationBuilder.CreateTable(
                name: "RC_YouviUserType",
                columns: table => new
                {
                    YouviUserTypeId = table.Column<int>(type: "int", nullable: false),
                    YouviUserTypeName = table.Column<string>(type: "nvarchar(177)", maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    // Because of this primary key, inserting a second row with an existing id
                    // fails.
                    table.PrimaryKey("PK_RC_YouviUserType", x => x.YouviUserTypeId);
                });

            // The seed rows must exist before the foreign key below is added, or existing roles
            // could not match any type.
            migrationBuilder.InsertData(
                table: "RC_YouviUserType",
                columns: new[] { "YouviUserTypeId", "YouviUserTypeName" },
                values: new object[] { 0, "Unknown" });

            migrationBuilder.InsertData(
                table: "RC_YouviUserType",
                columns: new[] { "YouviUserTypeId", "YouviUserTypeName" },
                values: new object[] { 1, "RegisteredUser" });

            // Ids jump from 1 to 16, so code must use these exact values rather than assume
            // consecutive ids.
            migrationBuilder.InsertData(
                table: "RC_YouviUserType",
                columns: new[] { "YouviUserTypeId", "YouviUserTypeName" },
                values: new object[] { 16, "Guest" });

            // This index covers the column that the foreign key below uses.
            migrationBuilder.CreateIndex(
                name: "RC_YouviUserRoleYouviUserTypeAccessId_idx",
                table: "RC_YouviUserRole",
                column: "YouviUserTypeAccessId");

            // Adding this key fails if any existing RC_YouviUserRole row holds a
            // YouviUserTypeAccessId with no matching type row, so only values 0, 1 and 16 are
            // accepted after the seeding above. Cascade means deleting a type row also deletes the
            // roles that point at it.
            migrationBuilder.AddForeignKey(
                name: "RC_YouviUserRoleYouviUserTypeAccessId",
                table: "RC_YouviUserRole",
                column: "YouviUserTypeAccessId",
                principalTable: "RC_YouviUserType",
                principalColumn: "YouviUserTypeId",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key must be dropped first, because dropping the table it references would
            // otherwise be blocked.
            migrationBuilder.DropForeignKey(
                name: "RC_YouviUserRoleYouviUserTypeAccessId",
                table: "RC_YouviUserRole");

            // Dropping the table also discards the seeded rows.
            migrationBuilder.DropTable(
                name: "RC_YouviUserType");

            // The index lives on RC_YouviUserRole, which remains, so only the index is removed.
            migrationBuilder.DropIndex(
                name: "RC_YouviUserRoleYouviUserTypeAccessId_idx",
                table: "RC_YouviUserRole");
        }
    }
}
