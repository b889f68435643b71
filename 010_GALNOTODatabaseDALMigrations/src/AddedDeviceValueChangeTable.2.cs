/*
 * Creates the DeviceValueChange table, where each row records a set of changes for one device at
 * one point in time, and drops it again on rollback. Only the schema is touched; no rows are
 * seeded.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedDeviceValueChangeTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The text columns and the table itself use the utf8mb3 character set. DeviceName is
            // capped at 255 characters, while Changes is mediumtext and can hold far longer
            // content.
            migrationBuilder.CreateTable(
                name: "DeviceValueChange",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceName = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3"),
                    DateTime = table.Column<DateTime>(type: "datetime", nullable: false),
                    Changes = table.Column<string>(type: "mediumtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                },
                constraints: table =>
                {
                    // The key is Id alone, so one device may have many rows, even rows with equal
                    // timestamps.
                    table.PrimaryKey("PK_DeviceValueChange", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb3");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards all recorded changes.
            migrationBuilder.DropTable(
                name: "DeviceValueChange");
        }
    }
}
