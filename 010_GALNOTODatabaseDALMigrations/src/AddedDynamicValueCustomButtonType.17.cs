/*
 * Entity Framework Core migration for the YouviEntities context that adds a nullable int column,
 * DynamicValueCustomButtonType, to device_tbl and drops it on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20241115080520_AddedDynamicValueCustomButtonType")]
    public partial class AddedDynamicValueCustomButtonType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Being nullable, the column can be added to existing rows without a default; they
            // hold NULL.
            migrationBuilder.AddColumn<int>(
                name: "DynamicValueCustomButtonType",
                table: "device_tbl",
                type: "int",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards any values stored in this column.
            migrationBuilder.DropColumn(
                name: "DynamicValueCustomButtonType",
                table: "device_tbl");
        }
    }
}
