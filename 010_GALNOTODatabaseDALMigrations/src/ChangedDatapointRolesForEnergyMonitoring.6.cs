/*
 * Moves devices, datapoints and datapointroles from their natural keys to surrogate int Id keys,
 * numbered in the order of the old keys. It adds a DeviceId column to datapointroles that
 * references devices.Id with cascading delete, redefines sp_GetTypesOfInterest, and seeds
 * devicetypes with a large group 8 catalogue plus one group 6 row and three group 15 rows. Up must
 * drop the old keys, add and number the Id columns, then key them, in that order, because the new
 * columns start at 0 in every row. Down removes the foreign key, index and seeded rows, drops the
 * new columns and restores the old keys, leaving the procedure in place.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230809125553_ChangedDatapointRolesForEnergyMonitoring")]
    public partial class ChangedDatapointRolesForEnergyMonitoring : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // MySQL allows one primary key per table, so the three old keys are dropped before Id
            // is added.
            migrationBuilder.DropPrimaryKey(
                name: "PK_devices",
                table: "devices");

            migrationBuilder.DropPrimaryKey(
                name: "PK_datapoints",
                table: "datapoints");

            migrationBuilder.DropPrimaryKey(
                name: "PK_datapointroles",
                table: "datapointroles");

            // Dropping first lets CREATE succeed whether or not the procedure exists; the new body
            // returns typeId and typeName for every row of types.
            migrationBuilder.Sql(@"
    DROP PROCEDURE IF EXISTS `sp_GetTypesOfInterest`;
    CREATE DEFINER=`root`@`%` PROCEDURE `sp_GetTypesOfInterest`(timestampMin DATE)
BEGIN
	SELECT
		typeId,
        typeName
    FROM
		types;
END;
");

            // devices.Id starts at 0 in every row until the UPDATE below numbers it.
            migrationBuilder.AddColumn<int>(
                name: "Id",
                table: "devices",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:ColumnOrder", 0);

            // datapoints.Id likewise starts at 0 in every row.
            migrationBuilder.AddColumn<int>(
                name: "Id",
                table: "datapoints",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:ColumnOrder", 0);

            // Existing roles keep DeviceId 0; no step here copies a device reference into it.
            migrationBuilder.AddColumn<int>(
                name: "DeviceId",
                table: "datapointroles",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("Relational:ColumnOrder", 7);

            // datapointroles.Id starts at 0 in every row until numbered.
            migrationBuilder.AddColumn<int>(
                name: "Id",
                table: "datapointroles",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:ColumnOrder", 0);

            // Existing rows are numbered from 1 in the order of their old key so that Id is unique.
            migrationBuilder.Sql(@"
UPDATE `devices` d JOIN (SELECT `DeviceId`, ROW_NUMBER() OVER (ORDER BY `DeviceId`) AS rn FROM `devices`) t ON d.`DeviceId` = t.`DeviceId` SET d.`Id` = t.rn;
");

            // The join matches on DatapointId, unique while it was the key, so DatapointIds 5, 7
            // and 20 become Ids 1, 2 and 3.
            migrationBuilder.Sql(@"
UPDATE `datapoints` d JOIN (SELECT `DatapointId`, ROW_NUMBER() OVER (ORDER BY `DatapointId`) AS rn FROM `datapoints`) t ON d.`DatapointId` = t.`DatapointId` SET d.`Id` = t.rn;
");

            // datapointroles is numbered by its own DatapointId, apart from datapoints, so a role
            // and its datapoint can end up with different Ids.
            migrationBuilder.Sql(@"
UPDATE `datapointroles` d JOIN (SELECT `DatapointId`, ROW_NUMBER() OVER (ORDER BY `DatapointId`) AS rn FROM `datapointroles`) t ON d.`DatapointId` = t.`DatapointId` SET d.`Id` = t.rn;
");

            // These keys succeed only after the UPDATEs have replaced all zeros with distinct
            // numbers.
            migrationBuilder.AddPrimaryKey(
                name: "PK_devices",
                table: "devices",
                column: "Id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_datapoints",
                table: "datapoints",
                column: "Id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_datapointroles",
                table: "datapointroles",
                column: "Id");

            // Some names occur under two type ids, for example 15 and 171, 147 and 151, 170 and
            // 172, and 173 and 175, so rows are told apart only by the (group, type) pair, which
            // Down also uses.
            migrationBuilder.InsertData(
                table: "devicetypes",
                columns: new[] { "DeviceTypeGroupId", "DeviceTypeId", "Name" },
                values: new object[,]
                {
                    { 8, 1, "Standard DES Device" },
                    { 8, 2, "Standard LO Instance" },
                    { 8, 4, "Multiversal Room Control" },
                    { 8, 13, "BACnet VAV ACB 3.0 Actuator" },
                    { 8, 16, "BACnet VAV ACB 3.0 Controller" },
                    { 8, 17, "Serial Relay Module" },
                    { 8, 18, "Serial Shutter Module" },
                    { 8, 19, "KIP Light Sensor One Way" },
                    { 8, 20, "KIP Dimmer One Way" },
                    { 8, 21, "MIP Uninterruptible Power Supply (UPS)" },
                    { 8, 22, "KIP 08-16 Potential Free" },
                    { 8, 23, "KIP Motor One Way" },
                    { 8, 24, "KIP Motor Two Way" },
                    { 8, 25, "KIP Shutter Heating" },
                    { 8, 15, "vrc-WAGO" },
                    { 8, 174, "vrc-SENTINEL" },
                    { 8, 173, "vrc-LYNX" },
                    { 8, 172, "Multiversal Room Control V2" },
                    { 8, 171, "vrc-WAGO" },
                    { 8, 144, "vrc-NETBIOX" },
                    { 8, 170, "Multiversal Room Control V2" },
                    { 8, 169, "vrc-ENYSCALE" },
                    { 8, 168, "vrc-GENERICSERIAL" },
                    { 8, 145, "vrc NETBiox / Easy-Net" },
                    { 8, 175, "vrc-LYNX" },
                    { 8, 143, "Demo Room Control" },
                    { 8, 137, "SHL Wind Speed Sensor" },
                    { 8, 158, "SHL Heating and Cooling Buffer" },
                    { 8, 151, "SHL Light Controller" },
                    { 8, 176, "SHL Shutter Controller 2" },
                    { 8, 153, "SHL Heating Controller" },
                    { 8, 152, "SHL Socket Controller" },
                    { 8, 138, "SHL Rain Sensor" },
                    { 8, 142, "SHL Light Controller 2" },
                    { 8, 189, "SHL S-Link Coupler" },
                    { 8, 188, "SHL Room Controller" },
                    { 8, 187, "SHL S-Link Summation Transformer" },
                    { 8, 159, "SHL Socket Controller 2" },
                    { 8, 190, "SHL S-Link Coupler 2" },
                    { 8, 186, "SHL External or Interface Device" },
                    { 8, 165, "SHL Communication Device Controller CAN-Bus" },
                    { 8, 184, "SHL Videophone" },
                    { 8, 132, "SHL PIR-C1 Motion Detector" },
                    { 8, 166, "SHL HVAC Controller DMX-System" },
                    { 8, 141, "SHL Acoustic Vibration Sensor" },
                    { 8, 183, "SHL Heat Pump Buffer" },
                    { 8, 157, "SHL Multifunction Controller" },
                    { 8, 178, "SHL RWM Sensor" },
                    { 8, 140, "SHL Brightness Position Sensor" },
                    { 8, 185, "SHL Virtual Device" },
                    { 8, 191, "SHL Virtual Device2" },
                    { 8, 192, "SHL Device With Areacode" },
                    { 8, 133, "SHL PIR Motion Detector" },
                    { 8, 228, "SHL Room Controller 3.0" },
                    { 8, 150, "SHL Shutter Controller" },
                    { 8, 249, "SHL Heat And Cold Buffer V2" },
                    { 8, 162, "SHL Counter" },
                    { 8, 248, "SHL Heating Controller V2" },
                    { 8, 250, "SHL Zero Energy Controller" },
                    { 8, 251, "SHL Smart Light Controller" },
                    { 8, 235, "SHL S-Touch" },
                    { 8, 227, "SHL Light Controller 3.0" },
                    { 8, 209, "SHL LIN-Bus Heating Actuator" },
                    { 8, 196, "Alpha-eos Switching Actuator 8-Ch /10A" },
                    { 8, 203, "Sensor Unit Wall 1-4-0" },
                    { 8, 160, "SHL Modbus-Gateway" },
                    { 8, 236, "Switch Actuator 8-Ch /10A" },
                    { 8, 147, "SHL Light Controller" },
                    { 8, 205, "SHL Switch Heating 8x MOSFET" },
                    { 8, 135, "SHL Wall Button" },
                    { 8, 161, "SHL Push-Button-Gateway" },
                    { 8, 226, "SHL Translator KL-BUS To Modbus And DALI" },
                    { 8, 211, "SHL Heating Actuator 2-Point Control (BiP)" },
                    { 8, 200, "SHL DALI MC  Multi-Controller" },
                    { 8, 212, "KIP Universal Switch Actuator Schuko" },
                    { 8, 213, "KIP Universal Switch Actuator Protrusion" },
                    { 8, 210, "SHL Heating Actuator PWM+3Pc (TriP)" },
                    { 8, 201, "SHL DALI Group-Controller" },
                    { 8, 218, "SHL-> KNX / DALI Device" },
                    { 8, 204, "SHL Switch Heating 8-Ch" },
                    { 8, 207, "SHL Heating Actuator PWM+3Pc (TriP) 3.0" },
                    { 8, 206, "SHL Dimming Heating Actuator PWM (DiP)" },
                    { 8, 214, "SHL Universal Switch Actuator" },
                    { 8, 208, "SHL Heating Actuator 2-Point Control (BiP) 3.0" },
                    { 8, 202, "DALI Broadcast" },
                    { 8, 225, "SHL -> OSRAM DALI 708 (Baudrate 1200)" },
                    { 8, 224, "SHL -> OSRAM DALI 708 (Baudrate 2400)" },
                    { 8, 223, "SHL -> OSRAM DALI 708 (rev 2)" },
                    { 8, 222, "SHL -> OSRAM DALI 708 (rev 1)" },
                    { 8, 237, "SHL ->  DALI 708 (rev fast)" },
                    { 8, 238, "SHL ->  DALI 708 Advanced" },
                    { 8, 217, "SHL ->  DALI 708-ID (rev 3)" },
                    { 8, 134, "SHL PIR-D2 Motion Detector" },
                    { 8, 216, "SHL ->  DALI 708 and DALI 208 (2/3 devices)" },
                    { 8, 215, "SHL -> OSRAM DALI 708 (2/3 devices, rev3)" },
                    { 8, 239, "SHL -> OSRAM DALI 708 (6/9 devices)" },
                    { 8, 164, "SHL LIN-Bus Bridge" },
                    { 8, 220, "SHL LIN-Bus Controller NG" },
                    { 8, 195, "Alpha-eos Switching Actuator 4-Ch /16A" },
                    { 8, 221, "SHL LIN-Bus Controller MP" },
                    { 8, 219, "SHL LIN-Bus Controller CP" },
                    { 8, 234, "SHL Heating Actuator PWM+3Pc (TriP) VDC" },
                    { 8, 197, "Alpha-eos Switching Actuator 1-Ch /10A high voltage/power" },
                    { 8, 252, "SHL KNX-Bus Bridge" },
                    { 8, 246, "SHL LIN/Mod 8-Ch Shutter Actuator 24V" },
                    { 8, 198, "Alpha-senso Sensor Unit Wall 1-4-0" },
                    { 8, 245, "SHL LIN/Mod 16-Ch Switch Actuator" },
                    { 8, 233, "SHL LIN/Mod 6-Ch Heat Actuator 230V" },
                    { 8, 232, "SHL DMX 8-Ch Shutter Actuator" },
                    { 8, 231, "SHL DMX 8-Ch Switch Actuator" },
                    { 8, 230, "SHL DMX 8-Ch Heat Actuator 230V" },
                    { 8, 244, "SHL LIN/Mod 8-Ch Heat Actuator 230V" },
                    { 8, 243, "SHL LIN/Mod 8-Ch Switch Actuator 16A" },
                    { 8, 247, "SHL LIN-Bus Shutter Controller" },
                    { 8, 242, "SHL LIN/Mod 8-Ch Heat Actuator 10A" },
                    { 8, 241, "SHL LIN/Mod 8-Ch Switch Actuator 3.5A" },
                    { 8, 199, "SHL LIN-Bus Heating Controller NL" },
                    { 8, 240, "SHL LIN/KL 12-Ch Heat Actuator 10A" }
                });

            // This is the only row in group 6. Down deletes it by the pair (6, 0).
            migrationBuilder.InsertData(
                table: "devicetypes",
                columns: new[] { "DeviceTypeGroupId", "DeviceTypeId", "Name" },
                values: new object[] { 6, 0, "Fictive Device" });

            // The first group 15 counter row; its later versions follow as a batch.
            migrationBuilder.InsertData(
                table: "devicetypes",
                columns: new[] { "DeviceTypeGroupId", "DeviceTypeId", "Name" },
                values: new object[] { 15, 7, "ENO S0 Counter" });

            // Types 11 and 12 of group 15; Down deletes them at its end, apart from (15, 7).
            migrationBuilder.InsertData(
                table: "devicetypes",
                columns: new[] { "DeviceTypeGroupId", "DeviceTypeId", "Name" },
                values: new object[,]
                {
                    { 15, 11, "ENO S0 Counter 2.0" },
                    { 15, 12, "ENO S0 Counter 2.1" }
                });

            // The named index is created before the foreign key so the constraint uses it instead
            // of one MySQL would add itself.
            migrationBuilder.CreateIndex(
                name: "FK_datapointroles_devices",
                table: "datapointroles",
                column: "DeviceId");

            // Cascade: deleting a devices row also deletes every datapointroles row pointing at
            // its Id.
            migrationBuilder.AddForeignKey(
                name: "FK_datapointroles_devices_to",
                table: "datapointroles",
                column: "DeviceId",
                principalTable: "devices",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key must go before its index, because MySQL refuses to drop an index a
            // foreign key uses.
            migrationBuilder.DropForeignKey(
                name: "FK_datapointroles_devices_to",
                table: "datapointroles");

            // PK_devices and PK_datapoints are not dropped by name; MySQL drops an index once all
            // its columns are dropped, which happens with their Id columns below.
            migrationBuilder.DropPrimaryKey(
                name: "PK_datapointroles",
                table: "datapointroles");

            // The index on DeviceId is removed now that its foreign key is gone.
            migrationBuilder.DropIndex(
                name: "FK_datapointroles_devices",
                table: "datapointroles");

            // This matches on the pair (DeviceTypeGroupId, DeviceTypeId), so it removes only the
            // group 6 row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 6, 0 });

            // Removes the standard device row, the first of Up's group 8 batch.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 1 });

            // Removes the standard LO instance row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 2 });

            // Removes the room control row, matched on group 8 and type 4 together.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 4 });

            // Removes the VAV actuator row stored under type 13.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 13 });

            // Removes the first group 15 counter; its later versions are deleted at the very end.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 15, 7 });

            // Removes type 15, which shares its name with type 171; only the pair selects it.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 15 });

            // Removes the VAV controller row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 16 });

            // Removes the serial relay module row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 17 });

            // Removes the serial shutter module row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 18 });

            // Removes the one-way light sensor row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 19 });

            // Removes the one-way dimmer row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 20 });

            // Removes the uninterruptible power supply row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 21 });

            // Removes the potential-free 08-16 row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 22 });

            // Removes the one-way motor row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 23 });

            // Removes the two-way motor row; type 23 is the one-way variant.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 24 });

            // Removes the shutter heating row, the last of the low type ids.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 25 });

            // Down now turns to the higher type ids, starting with the wind speed sensor.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 137 });

            // Removes the rain sensor row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 138 });

            // Removes the brightness position sensor row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 140 });

            // Removes the acoustic vibration sensor row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 141 });

            // Removes light controller 2; the two rows sharing the plain light controller name are
            // types 147 and 151.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 142 });

            // Removes the demo room control row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 143 });

            // Removes type 144; type 145 carries a related name.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 144 });

            // Removes type 145.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 145 });

            // Removes type 147, which shares its name with type 151; only the type id tells them
            // apart.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 147 });

            // Removes the first shutter controller; shutter controller 2 is type 176.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 150 });

            // Removes type 151, the other light controller row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 151 });

            // Removes the socket controller; socket controller 2 is type 159.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 152 });

            // Removes the heating controller; its V2 is type 248.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 153 });

            // Removes the PIR-C1 motion detector row; Down does not follow numeric order.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 132 });

            // Removes the plain PIR motion detector row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 133 });

            // Removes the PIR-D2 motion detector row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 134 });

            // Removes the multifunction controller row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 157 });

            // Removes the heating and cooling buffer; its V2 is type 249.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 158 });

            // Removes socket controller 2.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 159 });

            // Removes the Modbus gateway row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 160 });

            // Removes the push-button gateway row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 161 });

            // Removes the group 8 counter row, separate from the group 15 counters.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 162 });

            // Removes the LIN-bus bridge row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 164 });

            // Removes the CAN-bus communication controller row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 165 });

            // Removes the DMX HVAC controller row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 166 });

            // Removes the generic serial row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 168 });

            // Removes type 169.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 169 });

            // Removes type 170, which shares its room control V2 name with type 172.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 170 });

            // Removes type 171, the second row named like type 15.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 171 });

            // Removes type 172, the other room control V2 row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 172 });

            // Removes type 173, which shares its name with type 175.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 173 });

            // Removes type 174.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 174 });

            // Removes type 175, the second row named like type 173.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 175 });

            // Removes shutter controller 2.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 176 });

            // Removes the RWM sensor row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 178 });

            // Removes the heat pump buffer row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 183 });

            // Removes the videophone row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 184 });

            // Removes the virtual device row; virtual device 2 is type 191.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 185 });

            // Removes the external or interface device row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 186 });

            // Removes the summation transformer row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 187 });

            // Removes the room controller; version 3.0 is type 228.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 188 });

            // Removes the coupler; coupler 2 is type 190.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 189 });

            // Removes coupler 2.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 190 });

            // Removes virtual device 2.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 191 });

            // Removes the device-with-area-code row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 192 });

            // Removes the 4-channel 16 A switching actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 195 });

            // Removes the 8-channel 10 A switching actuator; type 236 has a similar name but is a
            // separate pair.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 196 });

            // Removes the 1-channel high-power switching actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 197 });

            // Removes one wall sensor unit row; type 203 carries a similar name.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 198 });

            // Removes the LIN-bus heating controller NL row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 199 });

            // Removes the DALI multi-controller row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 200 });

            // Removes the DALI group controller row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 201 });

            // Removes the DALI broadcast row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 202 });

            // Removes the second wall sensor unit row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 203 });

            // Removes the 8-channel switch heating row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 204 });

            // Removes the MOSFET switch heating row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 205 });

            // Removes the dimming heating actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 206 });

            // Removes the TriP 3.0 heating actuator; the earlier TriP is type 210.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 207 });

            // Removes the BiP 3.0 heating actuator; the earlier BiP is type 211.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 208 });

            // Removes the LIN-bus heating actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 209 });

            // Removes the TriP heating actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 210 });

            // Removes the BiP heating actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 211 });

            // Removes the Schuko universal switch actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 212 });

            // Removes the protrusion variant of the universal switch actuator.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 213 });

            // Removes the plain universal switch actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 214 });

            // Removes the DALI 708 row for 2/3 devices, revision 3.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 215 });

            // Removes the DALI 708 and 208 row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 216 });

            // Removes the DALI 708-ID revision 3 row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 217 });

            // Removes the KNX / DALI device row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 218 });

            // Removes the LIN-bus controller CP row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 219 });

            // Removes the LIN-bus controller NG row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 220 });

            // Removes the LIN-bus controller MP row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 221 });

            // Removes the DALI 708 revision 1 row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 222 });

            // Removes the DALI 708 revision 2 row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 223 });

            // Removes the DALI 708 row for 2400 baud.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 224 });

            // Removes the DALI 708 row for 1200 baud.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 225 });

            // Removes the KL-bus to Modbus and DALI translator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 226 });

            // Removes light controller 3.0.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 227 });

            // Removes room controller 3.0.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 228 });

            // Removes the wall button row, out of numeric order; no type 229 was inserted, so none
            // is deleted.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 135 });

            // Removes the DMX 8-channel 230 V heat actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 230 });

            // Removes the DMX 8-channel switch actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 231 });

            // Removes the DMX 8-channel shutter actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 232 });

            // Removes the 6-channel 230 V heat actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 233 });

            // Removes the TriP VDC heating actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 234 });

            // Removes the touch unit row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 235 });

            // Removes the type 236 8-channel 10 A switch actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 236 });

            // Removes the fast-revision DALI 708 row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 237 });

            // Removes the advanced DALI 708 row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 238 });

            // Removes the DALI 708 row for 6/9 devices.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 239 });

            // Removes the 12-channel heat actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 240 });

            // Removes the 8-channel 3.5 A switch actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 241 });

            // Removes the 8-channel 10 A heat actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 242 });

            // Removes the 8-channel 16 A switch actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 243 });

            // Removes the 8-channel 230 V heat actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 244 });

            // Removes the 16-channel switch actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 245 });

            // Removes the 8-channel 24 V shutter actuator row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 246 });

            // Removes the LIN-bus shutter controller row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 247 });

            // Removes heating controller V2.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 248 });

            // Removes heat and cold buffer V2.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 249 });

            // Removes the zero energy controller row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 250 });

            // Removes the smart light controller row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 251 });

            // Removes the KNX-bus bridge row, the highest group 8 type id Up inserted.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 252 });

            // Removes group 15 counter 2.0.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 15, 11 });

            // Removes group 15 counter 2.1, the last seeded row.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 15, 12 });

            // Dropping devices.Id discards its numbering; the foreign key that referenced it was
            // removed at the start of Down.
            migrationBuilder.DropColumn(
                name: "Id",
                table: "devices");

            // datapoints loses its Id and, with it, the key on that column.
            migrationBuilder.DropColumn(
                name: "Id",
                table: "datapoints");

            // The links from roles to devices are lost here.
            migrationBuilder.DropColumn(
                name: "DeviceId",
                table: "datapointroles");

            // datapointroles.Id can go because its key was dropped earlier in Down.
            migrationBuilder.DropColumn(
                name: "Id",
                table: "datapointroles");

            // Restoring DeviceId as key needs devices.DeviceId to be unique, which nothing
            // enforced while Id was the key.
            migrationBuilder.AddPrimaryKey(
                name: "PK_devices",
                table: "devices",
                column: "DeviceId");

            // Same precondition for datapoints.DatapointId.
            migrationBuilder.AddPrimaryKey(
                name: "PK_datapoints",
                table: "datapoints",
                column: "DatapointId");

            // And for datapointroles.DatapointId.
            migrationBuilder.AddPrimaryKey(
                name: "PK_datapointroles",
                table: "datapointroles",
                column: "DatapointId");
        }
    }
}
