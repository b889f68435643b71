/*
 * Entity Framework Core migration that adds a process type row with id 4 and description "Daemon"
 * to the id_process_type table, and deletes that row again on rollback.
 */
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
        /// <summary>
        /// Runs when the database is migrated forward to this migration.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.InsertData(
                table: "id_process_type",
                columns: new[] { "id", "description" },
                values: new object[] { 4, "Daemon" });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Matches on the id column alone, so rollback removes the inserted row by its key
            // value 4.
            migrationBuilder.DeleteData(
                table: "id_process_type",
                keyColumn: "id",
                keyValue: 4);
        }
    }
}
