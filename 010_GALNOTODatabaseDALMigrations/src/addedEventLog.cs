/*
 * Creates youvieventlog, whose entries hold a generated Id, a Description of up to 179 characters,
 * a smallint NotifyPriority and a Timestamp. Down drops the table with all its entries.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class addedEventLog : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // All columns are not null. The datetime(6) type stores the Timestamp with microsecond
            // precision.
            migrationBuilder.CreateTable(
                name: "youvieventlog",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false),
                    NotifyPriority = table.Column<short>(type: "smallint", nullable: false),
                    Timestamp = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key covers Id only; no index is created on Timestamp or
                    // NotifyPriority.
                    table.PrimaryKey("PK_youvieventlog", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards the whole log.
            migrationBuilder.DropTable(
                name: "youvieventlog");
        }
    }
}
