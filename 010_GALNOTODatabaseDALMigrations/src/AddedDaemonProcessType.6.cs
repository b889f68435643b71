/*
 * Seeds the lkp_daemon_process_type lookup table with four fixed type_id/type rows when the
 * migration is applied, and deletes those same rows by key when it is rolled back. Up and Down
 * must stay in step, so any row added to the insert needs a matching delete.
 */
#nullable disable
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210212150146_AddedDaemonProcessType")]
    public partial class AddedDaemonProcessType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each array row follows the columns list order, type_id then type, so { 4, "Logic" }
            // stores id 4 with name Logic.
            migrationBuilder.InsertData(
                table: "lkp_daemon_process_type",
                columns: new[] { "type_id", "type" },
                values: new object[,]
                {
                    { 0, "" },
                    { 1, "Bridge" },
                    { 4, "Logic" },
                    { 3, "SLTApi" }
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Deletes match single type_id keys from the insert, leaving rows with other keys
            // untouched.
            migrationBuilder.DeleteData(
                table: "lkp_daemon_process_type",
                keyColumn: "type_id",
                keyValue: 0);

            migrationBuilder.DeleteData(
                table: "lkp_daemon_process_type",
                keyColumn: "type_id",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "lkp_daemon_process_type",
                keyColumn: "type_id",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "lkp_daemon_process_type",
                keyColumn: "type_id",
                keyValue: 3);
        }
    }
}
