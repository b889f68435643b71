/*
 * Rewrites the one flows_backup row with key 1 using fixed values. Both that row and the
 * FlowsBackupTimeStamp column must already exist. EF applies migrations in the order of their ID
 * timestamps, and both the seed insert and the column addition sort before this one.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class UpdateFlowsbackupSeed : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Unlike the seeds that use DateTime.UtcNow, both times here are constants, so every
            // database gets identical values. The name's digit suffix spells the same year, month,
            // day, hour, minute and second as FlowsBackupTimeStamp. FlowsBackupContent is a JSON
            // array with one entry holding a shldevice object, its devicepanels list and
            // devicedatas; each panel embeds the same device again under the same deviceId. The
            // backslashes only escape quotes inside the C# literal, so the stored text has plain
            // quotes.
            migrationBuilder.UpdateData(
            table: "flows_backup",
            keyColumn: "shlflowbackupId",
            keyValue: 1,
            columns: new[] { "FlowsBackupName", "FlowsBackupCreatedTime", "FlowsBackupTimeStamp", "FlowsBackupContent" },
            values: new object[] { "flow_backup_20241209104933", new DateTime(2024, 12, 9, 10, 13, 7, DateTimeKind.Local), new DateTime(2024, 12, 9, 10, 49, 33, DateTimeKind.Local), "[{\"shldevice\":{\"shldevicefields\":[],\"settingsValues\":[],\"dataviewtypes\":[],\"dynamicValues\":[],\"devicemessages\":[],\"devicepanels\":[],\"existingShlConfigValues\":null,\"deviceId\":2,\"EquipmentId\":null,\"virtualDeviceId\":1,\"deviceName\":\"New Light\",\"deviceConfig\":null,\"IsVirtual\":true,\"deviceCreatedTime\":\"2024-09-26T08:37:07\",\"deviceService\":3,\"deviceAddress\":null,\"parentId\":null,\"deviceRole\":null,\"deviceMake\":null,\"deviceModel\":null,\"deviceType\":null,\"deviceInfo\":null,\"deviceFirmware\":null,\"deviceSubtype\":null,\"deviceStatus\":\"\",\"isActive\":true,\"creationState\":1,\"deviceOrder\":3,\"enforceunique\":true,\"parent\":null,\"children\":[],\"panels\":[],\"settings\":[],\"dataviews\":[],\"dynamicvalues\":[],\"devicedatas\":null,\"DeviceValueChangeTrackers\":[],\"existingDeviceFields\":[],\"existingShlConfigValues\":[]},\"devicepanels\":[{\"shldevicefields\":[],\"panelitems\":[],\"panelcontent\":[],\"shlPanelId\":2,\"panelTitle\":\"EngineeringView\",\"panelOrder\":0,\"deviceId\":2,\"virtualDeviceId\":null,\"isTemporaryPanel\":false,\"isPrimaryInformationPanel\":null,\"ShlPanelPluginId\":null,\"shlpluginId\":null,\"shldevice\":{\"shldevicefields\":[],\"panelitems\":[],\"panelcontent\":[],\"devicepanels\":[],\"settingsValues\":null,\"dataviewtypes\":[],\"dynamicValues\":[],\"devicemessages\":null,\"existingDeviceFields\":null,\"existingShlConfigValues\":null,\"deviceId\":2,\"EquipmentId\":null,\"virtualDeviceId\":1,\"deviceName\":\"New Light\",\"deviceConfig\":null,\"IsVirtual\":true,\"deviceCreatedTime\":\"2024-09-26T08:37:07\",\"deviceService\":3,\"deviceAddress\":null,\"parentId\":null,\"deviceRole\":null,\"deviceMake\":null,\"deviceModel\":null,\"deviceType\":null,\"deviceInfo\":null,\"deviceFirmware\":null,\"deviceSubtype\":null,\"deviceStatus\":\"\",\"isActive\":true,\"creationState\":1,\"deviceOrder\":3,\"enforceunique\":true,\"parent\":null,\"children\":[],\"panels\":[],\"settings\":[],\"dataviews\":[],\"dynamicvalues\":[],\"devicedatas\":null,\"DeviceValueChangeTrackers\":[]},\"shlplugin\":null}],\"devicedatas\":null}]" });
        }
    }
}
