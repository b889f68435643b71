/*
 * Creates the shl_application_log table, where each row holds a level, a message, an optional
 * trace_id and error_code, and a timestamp filled in by the database.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddShlApplicationLogTable : Migration
    {
        protected override void Up(MigrationBuilder mb)
        {
            // Writers may leave out both id, an identity column, and timestamp, which defaults to
            // CURRENT_TIMESTAMP. level and message are required, and message is capped at 1023
            // characters. trace_id and error_code may be NULL.
            mb.CreateTable(
                name: "shl_application_log",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    trace_id = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: true),
                    level = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: false),
                    error_code = table.Column<int>(type: "int(11)", nullable: true),
                    message = table.Column<string>(type: "varchar(1023)", maxLength: 1023, nullable: false),
                    timestamp = table.Column<DateTime>(type: "timestamp", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }
    }
}
