/*
 * Removes one entry from EF's migration history table. It then creates shl_dynamic_values_changes,
 * which logs old and new values per dynamic value, and indexes that table by ShldyncId. Finally it
 * adds the IsFormulaDynamicValue flag to shl_dynamic_values.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ReintroducedDeletedShlDynamicValuesV5 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Deleting that history row makes EF regard the migration with that ID as not applied
            // on its next update. The statement runs first, before any schema change in this Up.
            migrationBuilder.Sql("DELETE FROM `__EFMigrationsHistory` WHERE MigrationId = '20250108101951_ReintroducedDeletedShlDynamicValuesV5';");
            // The table declares no primary key, so any number of change rows per dynamic value is
            // allowed, including identical ones.
            migrationBuilder.CreateTable(
                name: "shl_dynamic_values_changes",
                columns: table => new
                {
                    ShldyncId = table.Column<int>(type: "int", nullable: false),
                    DynamicValuesChangesTime = table.Column<DateTime>(type: "datetime", nullable: false),
                    DynamicValueOldValue = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    DynamicValueChangesAddition = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true),
                    DynamicValueNewValue = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true)
                },
                constraints: table =>
                {
                    // Cascade delete removes a dynamic value's whole change history together with
                    // the value itself; a ShldyncId with no matching dynamic value is rejected on
                    // insert.
                    table.ForeignKey(
                        name: "shl_dynamic_values_changesShL_DynamicValueId",
                        column: x => x.ShldyncId,
                        principalTable: "shl_dynamic_values",
                        principalColumn: "ShldyncId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySQL:Charset", "utf8mb4");
            // This index speeds lookups of changes by dynamic value.
            migrationBuilder.CreateIndex(
                name: "IX_shl_dynamic_values_changes_ShldyncId",
                table: "shl_dynamic_values_changes",
                column: "ShldyncId");
            // Existing dynamic values get false, which lets the NOT NULL column be added to a
            // filled table.
            migrationBuilder.AddColumn<bool>(
                name: "IsFormulaDynamicValue",
                table: "shl_dynamic_values",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            
        }
    }
}
