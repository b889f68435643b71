/*
 * Adds four not-null smallint zone columns to mediaelementselectcircuit: MediaZonesBacon,
 * MediaZonesHoRe, MediaZonesTonne and MediaZonesUnterGeschoss. Each starts at 0 on existing rows.
 * Down drops all four.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class MediaElementSelectCircuit : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The four AddColumn calls do not depend on one another, so their order does not
            // matter.
            migrationBuilder.AddColumn<short>(
                name: "MediaZonesBacon",
                table: "mediaelementselectcircuit",
                type: "smallint",
                nullable: false,
                defaultValue: (short)0);

            // Existing rows get 0 here as well.
            migrationBuilder.AddColumn<short>(
                name: "MediaZonesHoRe",
                table: "mediaelementselectcircuit",
                type: "smallint",
                nullable: false,
                defaultValue: (short)0);

            // Same default of 0 for existing rows.
            migrationBuilder.AddColumn<short>(
                name: "MediaZonesTonne",
                table: "mediaelementselectcircuit",
                type: "smallint",
                nullable: false,
                defaultValue: (short)0);

            // Same default of 0 for existing rows.
            migrationBuilder.AddColumn<short>(
                name: "MediaZonesUnterGeschoss",
                table: "mediaelementselectcircuit",
                type: "smallint",
                nullable: false,
                defaultValue: (short)0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops the columns in the same order; their stored zone values are lost.
            migrationBuilder.DropColumn(
                name: "MediaZonesBacon",
                table: "mediaelementselectcircuit");

            migrationBuilder.DropColumn(
                name: "MediaZonesHoRe",
                table: "mediaelementselectcircuit");

            migrationBuilder.DropColumn(
                name: "MediaZonesTonne",
                table: "mediaelementselectcircuit");

            migrationBuilder.DropColumn(
                name: "MediaZonesUnterGeschoss",
                table: "mediaelementselectcircuit");
        }
    }
}
