/*
 * Entity Framework Core applies this schema migration to the T_DATAPOINT table through Up and
 * reverts it through Down. Up removes the foreign keys and indexes that tie
 * FKENERGYMONITORINGINTERVAL and FKENERGYMONITORINGMULTIPLICATION to their tables, leaving those
 * columns in place without constraints, and recreates the channel foreign key. Down restores both
 * indexes and all three foreign keys, each with cascade delete.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ChangedDatapointRolesForEnergyMonitoring : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The channel foreign key is dropped here and recreated at the end of Up with the same
            // name, column and cascade rule.
            migrationBuilder.DropForeignKey(
                name: "T_DATAPOINT_HAS_T_CHANNEL_FK",
                table: "T_DATAPOINT");

            migrationBuilder.DropForeignKey(
                name: "T_DATAPOINT_HAS_T_ENERGYMONITORING_INTERVAL_FK",
                table: "T_DATAPOINT");

            migrationBuilder.DropForeignKey(
                name: "T_DATAPOINT_HAS_T_ENERGYMONITORING_MULTIPLICATION_FK",
                table: "T_DATAPOINT");

            // The indexes are dropped only after the foreign keys on the same columns, since a
            // database can refuse to drop an index that a constraint still relies on.
            migrationBuilder.DropIndex(
                name: "IXFK_T_DATAPOINT_HAS_T_ENERGYMONITORING_INTERVAL",
                table: "T_DATAPOINT");

            migrationBuilder.DropIndex(
                name: "IXFK_T_DATAPOINT_HAS_T_ENERGYMONITORING_MULTIPLICATION",
                table: "T_DATAPOINT");

            migrationBuilder.AddForeignKey(
                name: "T_DATAPOINT_HAS_T_CHANNEL_FK",
                table: "T_DATAPOINT",
                column: "FKCHANNEL",
                principalTable: "T_CHANNEL",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "T_DATAPOINT_HAS_T_CHANNEL_FK",
                table: "T_DATAPOINT");

            // The indexes are rebuilt before the foreign keys on their columns are added back,
            // which reverses the order used in Up.
            migrationBuilder.CreateIndex(
                name: "IXFK_T_DATAPOINT_HAS_T_ENERGYMONITORING_INTERVAL",
                table: "T_DATAPOINT",
                column: "FKENERGYMONITORINGINTERVAL");

            migrationBuilder.CreateIndex(
                name: "IXFK_T_DATAPOINT_HAS_T_ENERGYMONITORING_MULTIPLICATION",
                table: "T_DATAPOINT",
                column: "FKENERGYMONITORINGMULTIPLICATION");

            migrationBuilder.AddForeignKey(
                name: "T_DATAPOINT_HAS_T_CHANNEL_FK",
                table: "T_DATAPOINT",
                column: "FKCHANNEL",
                principalTable: "T_CHANNEL",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);

            // With cascade delete, removing an interval or multiplication row also deletes the
            // data points that reference it.
            migrationBuilder.AddForeignKey(
                name: "T_DATAPOINT_HAS_T_ENERGYMONITORING_INTERVAL_FK",
                table: "T_DATAPOINT",
                column: "FKENERGYMONITORINGINTERVAL",
                principalTable: "T_ENERGYMONITORINGINTERVAL",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "T_DATAPOINT_HAS_T_ENERGYMONITORING_MULTIPLICATION_FK",
                table: "T_DATAPOINT",
                column: "FKENERGYMONITORINGMULTIPLICATION",
                principalTable: "T_ENERGYMONITORINGMULTIPLICATION",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
