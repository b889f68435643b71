/*
 * Adds two named rows to the role table when applied and removes them again by PKID when rolled
 * back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220909083123_AddWhiteRolesSupport")]
    public partial class AddWhiteRolesSupport : Migration
    {
        /// <summary>
        /// Gives each row an explicit byte PKID rather than a generated key, so Down can find the
        /// same rows later.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.InsertData(
                table: "role",
                columns: new[] { "PKID", "Name" },
                values: new object[] { (byte)207, "WhiteROLE_CRYPTO:RESTCLIENT" }
            );
            migrationBuilder.InsertData(
                table: "role",
                columns: new[] { "PKID", "Name" },
                values: new object[] { (byte)206, "WhiteROLE_CRYPTO:WEBCLIENT" }
            );

        }

        /// <summary>
        /// Deletes the rows keyed 207 and 206; these keys must match those inserted in Up, or
        /// rollback leaves the rows behind.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "role", keyColumn: "PKID",
                keyValue: (byte)207);
            migrationBuilder.DeleteData(
                table: "role", keyColumn: "PKID",
                keyValue: (byte)206);
        }
    }
}
