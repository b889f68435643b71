/*
 * Edits seed rows in tblaoconfig. Up deletes the row for DoorIntercomDeviceSetupId 1 and lowers
 * DefaultVolumePercentage for setups 4 and 5. Down reinserts row 1 with the values listed there
 * and sets setups 4 and 5 back to 100 and 50.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Enums;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ModifyTblaoconfigWallmountedAmplifier : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only the row keyed 1 is removed.
            migrationBuilder.DeleteData(
                table: "tblaoconfig",
                keyColumn: "DoorIntercomDeviceSetupId",
                keyValue: 1);

            // Setups 4 and 5 keep their rows and only the default volume changes: setup 4 goes
            // from 100 to 50 percent, and setup 5 from 50 to 15.
            migrationBuilder.UpdateData(
                table: "tblaoconfig",
                keyColumn: "DoorIntercomDeviceSetupId",
                keyValue: 4,
                column: "DefaultVolumePercentage",
                value: 50);

            migrationBuilder.UpdateData(
                table: "tblaoconfig",
                keyColumn: "DoorIntercomDeviceSetupId",
                keyValue: 5,
                column: "DefaultVolumePercentage",
                value: 15);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reinserts row 1, with each value cast to its column's CLR type, such as byte for the
            // volume and SpeakerType for the speaker kind.
            migrationBuilder.InsertData(
                table: "tblaoconfig",
                columns: new[] { "DoorIntercomDeviceSetupId", "AudioPathSupportedTypes", "AudioOutputs", "DefaultVolumePercentage", "DisconnectAfterCallTimeoutSeconds", "Impedance", "RingTimeoutSeconds", "SpeakerType", "VolumeSliderAutoRemovalPeriodSeconds" },
                values: new object[] { 1, (ushort)3, 1, (byte)50, (byte)0, (ushort)6, (byte)60, SpeakerType.DedicatedSpeaker, (byte)5 });

            // Restores setup 4 to 100 percent and setup 5 to 50, overwriting any volume edited
            // after Up.
            migrationBuilder.UpdateData(
                table: "tblaoconfig",
                keyColumn: "DoorIntercomDeviceSetupId",
                keyValue: 4,
                column: "DefaultVolumePercentage",
                value: 100);

            migrationBuilder.UpdateData(
                table: "tblaoconfig",
                keyColumn: "DoorIntercomDeviceSetupId",
                keyValue: 5,
                column: "DefaultVolumePercentage",
                value: 50);
        }
    }
}
