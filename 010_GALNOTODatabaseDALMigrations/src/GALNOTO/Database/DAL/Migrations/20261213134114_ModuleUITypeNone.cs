/*
 * Up inserts the row (2, "None") into emodule$ui_type and Down deletes that same key, so applying
 * and reverting leave the table as it was.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Seeds the module UI type None (EExternalModuleUIType.None), which the widget registration stores.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20261213134114_ModuleUITypeNone")]
    public partial class ModuleUITypeNone : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id 2 is written explicitly because ExternalModuleUIType marks Id as
            // DatabaseGeneratedOption.None. If a row with Id 2 already exists, the insert fails on
            // the primary key.
            migrationBuilder.InsertData(
                table: "emodule$ui_type",
                columns: new[] { "Id", "Name" },
                columnTypes: new[] { "int", "longtext" },
                values: new object[] { 2, "None" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Only key 2 is removed. Rows of other migrations are untouched.
            migrationBuilder.DeleteData(
                table: "emodule$ui_type",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 2);
        }
    }
}
