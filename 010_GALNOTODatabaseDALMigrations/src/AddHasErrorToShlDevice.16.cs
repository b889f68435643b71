/*
 * Up adds the devices_errors table, keyed by a string id of up to 128 characters, with a has_error
 * flag stored as tinyint(1) and a last_update datetime, and Down drops it.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddHasErrorToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // last_update defaults to CURRENT_TIMESTAMP, so an insert that omits it gets the
            // server's current time. The table is utf8mb4 while the id column is utf8mb3.
            migrationBuilder.CreateTable(
                name: "devices_errors",
                columns: table => new
                {
                    id = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3"),
                    has_error = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    last_update = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                },
                constraints: table =>
                {
                    // The string id itself is the primary key, so there is at most one error row
                    // per id.
                    table.PrimaryKey("PK_devices_errors", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "devices_errors");
        }
    }
}
