/*
 * Schema migration that adds two MySQL tables, seeds sixty rows into the existing datapoint table
 * plus one peak row, and indexes the new change table. One table holds peak limits and the other
 * holds timestamped value changes per device and datapoint. Up creates both tables before writing
 * to or indexing them, because InsertData and CreateIndex need the tables to exist. Down drops
 * both new tables, which also discards the seeded peak row, and then deletes each datapoint row
 * that Up added, matching it by its fixed Id.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ChangedDatapointRolesForEnergyMonitoring : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Stand-alone table with no foreign keys. Id is an AUTO_INCREMENT column through the
            // MySQL identity strategy, Name and Type are required strings capped at 255
            // characters, and MaxValue is a required integer.
            migrationBuilder.CreateTable(
                name: "energymonitoringpeak",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    MaxValue = table.Column<int>(type: "int", nullable: false),
                    Type = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                },
                constraints: table =>
                {
                    // Single-column key on the generated Id. The seed row below supplies Id 1
                    // explicitly, so later generated Ids continue above it.
                    table.PrimaryKey("PK_energymonitoringpeak", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each row stores one value of one datapoint on one device at one moment. The value is
            // kept as required text of unbounded length rather than as a typed number, and all
            // five columns are required.
            migrationBuilder.CreateTable(
                name: "device_value_change",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceId = table.Column<int>(type: "int", nullable: false),
                    DatapointId = table.Column<int>(type: "int", nullable: false),
                    ValueString = table.Column<string>(type: "longtext", nullable: false),
                    Timestamp = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    // The key combines the generated Id with DeviceId and Timestamp. Id comes
                    // first, which satisfies MySQL's rule that an AUTO_INCREMENT column must lead
                    // some index.
                    table.PrimaryKey("PK_device_value_change", x => new { x.Id, x.DeviceId, x.Timestamp });
                    // Allows at most one row per device, datapoint and timestamp, so a second
                    // insert with the same triple fails. A datetime column without fractional
                    // precision stores whole seconds. For example, changes at 10:00:00.1 and
                    // 10:00:00.4 for the same device and datapoint both become 10:00:00 and
                    // collide.
                    table.UniqueConstraint("AK_device_value_change_DeviceId_DatapointId_Timestamp", x => new { x.DeviceId, x.DatapointId, x.Timestamp });
                    // Removing a device row also removes all of its value-change rows. The
                    // reference points at the device table's ShlFunctionDeviceId column, not at an
                    // Id column.
                    table.ForeignKey(
                        name: "FK_device_value_change_device_DeviceId",
                        column: x => x.DeviceId,
                        principalTable: "device",
                        principalColumn: "ShlFunctionDeviceId",
                        onDelete: ReferentialAction.Cascade);
                    // Links each change to the energymonitoring row with the same DatapointId, not
                    // directly to the datapoint table. Deleting that energymonitoring row cascades
                    // to its changes. This migration never inserts into energymonitoring, so a
                    // change row can only be stored for a DatapointId already present there.
                    table.ForeignKey(
                        name: "FK_device_value_change_energymonitoring_DatapointId",
                        column: x => x.DatapointId,
                        principalTable: "energymonitoring",
                        principalColumn: "DatapointId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Adds sixty datapoint rows with explicit Ids from 129 to 190, leaving out 152 and
            // 186. The listing is not sorted, for instance 138, 130 and 129 appear late, but order
            // does not matter because every row carries its own Id.
            migrationBuilder.InsertData(
                table: "datapoint",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 131, "Mains power active import" },
                    { 132, "Mains power active export" },
                    { 133, "Mains power reactive import" },
                    { 134, "Mains power reactive export" },
                    { 135, "Mains power apparent import" },
                    { 136, "Mains power apparent export" },
                    { 137, "Mains power cos straight phi" },

                    { 139, "Mains connection status" },
                    { 140, "Mains connection status retrigger countdown" },
                    { 141, "Mains connection status retrigger in" },
                    { 142, "Mains voltage max phase A B or C" },
                    { 143, "Mains voltage max phase A-B or phase A-C and B-C" },
                    { 144, "Mains current max phase A or B or C" },
                    { 145, "Mains frequency" },
                    { 146, "Battery active power" },
                    { 147, "Battery apparent power" },
                    { 148, "Battery reactive power" },
                    { 149, "Battery current" },
                    { 150, "Battery cos straight phi" },
                    { 151, "Battery voltage" },
                    { 153, "Battery power fed in" },
                    { 154, "Consumer power active import (AC L1/L2/L3)" },
                    { 155, "Consumer power active export (AC L1/L2/L3)" },
                    { 156, "Consumer power apparent import (AC L1/L2/L3)" },
                    { 157, "Consumer power apparent export (AC L1/L2/L3)" },
                    { 158, "Consumer power reactive import (AC L1/L2/L3)" },
                    { 159, "Consumer power reactive export (AC L1/L2/L3)" },
                    { 160, "Consumer power cos straight phi (AC L1/L2/L3)" },
                    { 161, "Consumer current max (AC L1/L2/L3)" },
                    { 162, "Consumer voltage max (AC L1/L2/L3)" },
                    { 163, "Consumer phase A-B L1-L2 voltage (AC L1/L2/L3)" },
                    { 164, "Consumer phase B-C voltage 3-phase consumers (AC L2-L3)" },
                    { 165, "Consumer phase A-C L1-L3 voltage (AC L1/L2/L3)" },
                    { 138, "Mains power fed in" },
                    { 166, "EAC power active import" },
                    { 167, "EAC power active export" },
                    { 168, "EAC power apparent import" },
                    { 169, "EAC power apparent export" },
                    { 170, "EAC power reactive import" },
                    { 171, "EAC power reactive export" },
                    { 172, "EAC current max (AC L1/L2/L3)" },
                    { 173, "EAC voltage max (AC L1/L2/L3)" },
                    { 174, "EAC power fed in" },
                    { 175, "EAC power cos straight phi" },
                    { 176, "Mains power active total" },
                    { 177, "Battery power active total" },
                    { 178, "Consumers power active total" },
                    { 179, "EAC power active total" },
                    { 180, "Source: Consumers power active total" },
                    { 181, "Source: Battery power active total" },
                    { 182, "Source: Mains power active total" },
                    { 183, "Source: EAC power active total" },
                    { 184, "Mains power active total (for load management)" },
                    { 130, "DC-coupled PV power" },
                    { 185, "Daily active energy self-consumption rate" },
                    { 187, "Daily reactive energy self-consumption rate" },
                    { 188, "Consumer power reactive total" },
                    { 189, "Battery energy charge" },
                    { 190, "Battery energy discharge" },
                    { 129, "Daily apparent energy self-consumption rate" }
                });

            // Seeds one peak row: Id 1, MaxValue 0, Name "Test" and Type "DC". Columns are named
            // here in the order Id, MaxValue, Name, Type, and each value is matched to its column
            // by that name list, not by the table's column order.
            migrationBuilder.InsertData(
                table: "energymonitoringpeak",
                columns: new[] { "Id", "MaxValue", "Name", "Type" },
                values: new object[] { 1, 0, "Test", "DC" });

            // Non-unique index despite its UK prefix, because CreateIndex is called without
            // setting unique. It covers DatapointId, the column used by the energymonitoring
            // foreign key.
            migrationBuilder.CreateIndex(
                name: "UK_DatapointId_DeviceValueChange",
                table: "device_value_change",
                column: "DatapointId");

            // Also non-unique, on DeviceId alone, the column behind the device foreign key. Down
            // has no DropIndex for either index because dropping the table removes them.
            migrationBuilder.CreateIndex(
                name: "UK_DeviceId_DeviceValueChange",
                table: "device_value_change",
                column: "DeviceId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping this table removes its two foreign keys, its indexes and all recorded
            // changes in one step, so no separate DropForeignKey or DropIndex calls are needed.
            migrationBuilder.DropTable(
                name: "device_value_change");

            // Dropping the peak table also removes the Id 1 seed row, so Down has no DeleteData
            // for it.
            migrationBuilder.DropTable(
                name: "energymonitoringpeak");

            // From here each datapoint Id inserted in Up is deleted with one call, in ascending
            // order from 129 to 190. These rows go after the tables are dropped, although neither
            // dropped table references datapoint directly in the shown constraints.
            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 129);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 130);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 131);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 132);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 133);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 134);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 135);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 136);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 137);

            // Id 138 appears out of sequence in Up's list, between 165 and 166, but is deleted
            // here in numeric order. Deletion order does not matter because each row is matched by
            // its key value alone.
            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 138);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 139);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 140);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 141);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 142);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 143);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 144);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 145);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 146);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 147);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 148);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 149);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 150);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 151);

            // Id 152 is skipped because Up never inserted it, so any datapoint row with that Id is
            // left untouched.
            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 153);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 154);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 155);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 156);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 157);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 158);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 159);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 160);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 161);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 162);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 163);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 164);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 165);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 166);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 167);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 168);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 169);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 170);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 171);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 172);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 173);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 174);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 175);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 176);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 177);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 178);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 179);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 180);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 181);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 182);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 183);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 184);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 185);

            // Id 186 is skipped as well, matching the second gap in Up's list.
            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 187);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 188);

            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 189);

            // This is the last of the sixty deletions. After it, the datapoint table holds none of
            // the Ids that Up added.
            migrationBuilder.DeleteData(
                table: "datapoint",
                keyColumn: "Id",
                keyValue: 190);
        }
    }
}
