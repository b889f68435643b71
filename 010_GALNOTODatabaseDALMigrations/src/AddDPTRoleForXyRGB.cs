/*
 * Adds one role row (RoleId 204) to the sys_role table when applied, and deletes that same row
 * when rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Entity Framework Core applies migrations in the order of the id in the Migration attribute.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20220831125158_AddDPTRoleForXyRGB")]
    public class AddDPTRoleForXyRGB : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {

            migrationBuilder.InsertData(
                table: "sys_role",
                columns: new[] { "RoleId", "Role" },
                values: new object[] { 204, "DPT_17_001_2_TW_XYRGB" }
            );
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Deletes by key alone, so keyValue must stay equal to the RoleId inserted in Up.
            migrationBuilder.DeleteData(
                table: "sys_role",
                keyColumn: "RoleId",
                keyValue: 204
            );
        }
    }
}
