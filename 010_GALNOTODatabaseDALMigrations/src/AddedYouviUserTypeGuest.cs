/*
 * Entity Framework Core migration that adds a "Guest" user type to the youviusertype table with id
 * 16 on upgrade, and removes it on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240930135417_AddedYouviUserTypeGuest")]
    /// <inheritdoc />
    public partial class AddedYouviUserTypeGuest : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The id is written explicitly as 16 so that Down can find this same row again.
            migrationBuilder.InsertData(
                table: "youviusertype",
                columns: new[] { "id", "usertypename" },
                values: new object[] { 16, "Guest" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The row is matched by id alone, so whatever row holds id 16 is removed, even if its
            // name has changed since the upgrade.
            migrationBuilder.DeleteData(
                table: "youviusertype",
                keyColumn: "id",
                keyValue: 16);
        }
    }
}
