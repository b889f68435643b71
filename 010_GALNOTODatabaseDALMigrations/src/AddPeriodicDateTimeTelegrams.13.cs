/*
 * Swaps the periodic_datetime_telegram table for a periodic_datetime_telegrams table with the same
 * columns, keyed by the string Uuid. Rows are never copied: each direction drops one table and
 * then creates the other empty. Down also sets the utf8mb4 character set on the table and its
 * string columns. Up leaves these to the database default.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        /// <summary>
        /// Drops the table before creating the new one, so any scheduled telegrams stored under the
        /// singular name are gone after this runs.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "periodic_datetime_telegram");

            // RowVersion is non-null with rowVersion set, so EF Core uses it as a concurrency
            // token. The order of the column list affects only the physical column order, not
            // behaviour.
            migrationBuilder.CreateTable(
                name: "periodic_datetime_telegrams",
                columns: table => new
                {
                    Uuid = table.Column<string>(maxLength: 65, nullable: false),
                    CreationTime = table.Column<DateTime>(nullable: false),
                    LastModificationTime = table.Column<DateTime>(nullable: false),
                    NextExecutionTime = table.Column<DateTime>(nullable: false),
                    LastExecutionStartedAt = table.Column<DateTime>(nullable: true),
                    Recipients = table.Column<string>(maxLength: 32, nullable: false),
                    MessageActions = table.Column<string>(maxLength: 64, nullable: false),
                    Data = table.Column<byte[]>(maxLength: 129, nullable: true),
                    Recurrence = table.Column<string>(maxLength: 179, nullable: true),
                    Enabled = table.Column<bool>(nullable: false),
                    RowVersion = table.Column<byte[]>(rowVersion: true, nullable: false)
                },
                constraints: table =>
                {
                    // PRIMARY is the name MySQL always gives a primary key constraint, so passing
                    // it keeps EF Core's model name in line with the server.
                    table.PrimaryKey("PRIMARY", x => x.Uuid);
                });
        }
        /// <summary>
        /// Mirrors Up in reverse: it drops the plural table and rebuilds the singular one empty,
        /// with the same column sizes and nullability.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "periodic_datetime_telegrams");

            // The utf8mb4 annotations pin the character set explicitly, so the restored string
            // columns do not depend on the server's default.
            migrationBuilder.CreateTable(
                name: "periodic_datetime_telegram",
                columns: table => new
                {
                    Uuid = table.Column<string>(maxLength: 65, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Data = table.Column<byte[]>(maxLength: 129, nullable: true),
                    Enabled = table.Column<bool>(nullable: false),
                    MessageActions = table.Column<string>(maxLength: 64, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Recipients = table.Column<string>(maxLength: 32, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RowVersion = table.Column<byte[]>(rowVersion: true, nullable: false),
                    CreationTime = table.Column<DateTime>(nullable: false),
                    LastModificationTime = table.Column<DateTime>(nullable: false),
                    LastExecutionStartedAt = table.Column<DateTime>(nullable: true),
                    NextExecutionTime = table.Column<DateTime>(nullable: false),
                    Recurrence = table.Column<string>(maxLength: 179, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // The table-level annotation sets utf8mb4 as the default for the whole table,
                    // in addition to the per-column settings above.
                    table.PrimaryKey("PRIMARY", x => x.Uuid);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }
    }
}
