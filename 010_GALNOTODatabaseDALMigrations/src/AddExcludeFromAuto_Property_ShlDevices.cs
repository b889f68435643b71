/*
 * Entity Framework Core migration that adds a nullable single-bit ExcludeFromAuto column to the
 * ShlDevices table, and removes it again on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240731150524_AddExcludeFromAuto_Property_ShlDevices")]
    public partial class AddExcludeFromAuto_Property_ShlDevices : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable and has no default, existing ShlDevices rows get
            // NULL; the bit(1) store type holds a ulong value.
            migrationBuilder.AddColumn<ulong>(
                name: "ExcludeFromAuto",
                table: "ShlDevices",
                type: "bit(1)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards every value stored in this column.
            migrationBuilder.DropColumn(
                name: "ExcludeFromAuto",
                table: "ShlDevices");
        }
    }
}
