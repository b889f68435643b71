/*
 * Changes the storage type of the non-null UserRoleId column in m_user: Up switches it from
 * unsigned to signed int, and Down switches it back, while the C# type stays int.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230913133510_AddedUserTypeInUserTable")]
    public class AddedUserTypeInUserTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Signed int tops out at 2147483647, so existing ids above that do not fit the new
            // type.
            migrationBuilder.AlterColumn<int>(
                name: "UserRoleId",
                table: "m_user",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int unsigned");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Negative values allowed by the signed column do not fit int unsigned when this runs.
            migrationBuilder.AlterColumn<int>(
                name: "UserRoleId",
                table: "m_user",
                type: "int unsigned",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int");
        }
    }
}
