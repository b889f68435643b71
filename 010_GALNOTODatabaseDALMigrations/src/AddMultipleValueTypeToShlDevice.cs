/*
 * Creates ShlDevice_ValueTypes, a table that links a device identifier (ShlIdent) to value type
 * identifiers (ValueTypeId), so one device can carry several value types. Each column has its own
 * non-unique index, and Down drops the whole table.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddMultipleValueTypeToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row is one device-to-value-type pairing. Neither column is tied to another
            // table by a foreign key.
            migrationBuilder.CreateTable(
                name: "ShlDevice_ValueTypes",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ValueTypeId = table.Column<int>(type: "int", nullable: false),
                    ShlIdent = table.Column<int>(type: "int", nullable: false),
                    CreatedByTimestamp = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "NOW()"),
                    LastChangedTimestamp = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "NOW()")
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("Relational:ColumnType", "datetime")
                },
                constraints: table =>
                {
                    // The surrogate Id is the only unique key, so the same ShlIdent and
                    // ValueTypeId pair can be stored more than once.
                    table.PrimaryKey("PK_ShlDevice_ValueTypes", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // This index speeds up finding all value types of one device.
            migrationBuilder.CreateIndex(
                name: "ShlIdent_INDEX",
                table: "ShlDevice_ValueTypes",
                column: "ShlIdent");

            // This index serves the reverse lookup of every device that has a given value type.
            migrationBuilder.CreateIndex(
                name: "ValueTypeId_INDEX",
                table: "ShlDevice_ValueTypes",
                column: "ValueTypeId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes both of its indexes and all pairings.
            migrationBuilder.DropTable(
                name: "ShlDevice_ValueTypes");
        }
    }
}
