/*
 * Up adds a nullable ShlDeviceRefGuid column, stored as 36-character text, to the aggregate and
 * periodic device history tables, and Down drops both columns again.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using System;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedShlDeviceGuidToHistoryDataTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows stay valid and hold NULL until a value is written.
            migrationBuilder.AddColumn<Guid>(
                name: "ShlDeviceRefGuid",
                table: "shldevices_history_data_aggregate",
                type: "char(36)",
                nullable: true);

            // Same name and type as the aggregate column, so both tables can carry the same device
            // reference.
            migrationBuilder.AddColumn<Guid>(
                name: "ShlDeviceRefGuid",
                table: "shldevices_history_data",
                type: "char(36)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards any GUIDs already stored in these columns.
            migrationBuilder.DropColumn(
                name: "ShlDeviceRefGuid",
                table: "shldevices_history_data_aggregate");

            migrationBuilder.DropColumn(
                name: "ShlDeviceRefGuid",
                table: "shldevices_history_data");
        }
    }
}
