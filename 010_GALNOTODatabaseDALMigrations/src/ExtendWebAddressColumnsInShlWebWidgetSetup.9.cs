/*
 * Schema migration for a MySQL database through EF Core with the Pomelo provider. Up widens four
 * string columns from varchar(45) to varchar(255), lets three ShlDevice id columns hold NULL, and
 * moves ProInstBool5 from tinyint(1) to bit(1). It then adds primary keys to ShlWebWidgetSetup,
 * ShlDevice and ShkControls and seeds ShlWebAddressUsage and ShlWebAddress with fixed id and text
 * pairs. Down deletes the seeded ids, drops the three keys and sets the columns back to their
 * earlier shape. Up changes columns before creating keys, and Down removes keys before reverting
 * columns.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20260112104554_ExtendWebAddressColumnsInShlWebWidgetSetup")]
    public partial class ExtendWebAddressColumnsInShlWebWidgetSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both sides of this change give int and NOT NULL, so the column keeps its type and
            // nullability. Only the new side names the store type, and both sides carry the
            // utf8mb4 charset annotation. Down issues the identical call, so applying and
            // reverting leave this column as it was.
            migrationBuilder.AlterColumn<int>(
                name: "WebAddressId",
                table: "ShlWebWidgetSetup",
                type: "int",
                nullable: false,
                oldClrType: typeof(int))
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Widens the widget's address text from 45 to 255 characters and keeps it nullable.
            // MySQL counts varchar length in characters, so with utf8mb4 at up to 4 bytes a
            // character, the column can now need up to 255 × 4 = 1020 bytes. Widening keeps every
            // stored value, because all existing values are at most 45 characters. A 60-character
            // address that did not fit before now fits, and Down narrows the column again.
            migrationBuilder.AlterColumn<string>(
                name: "WebAddress",
                table: "ShlWebWidgetSetup",
                type: "varchar(255)",
                maxLength: 255,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(45)",
                oldMaxLength: 45,
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Same 45 to 255 widening as the address column above, and RefreshRate stays nullable.
            // The column is stored as text rather than as a number. Any parsing of its value
            // therefore happens outside the database.
            migrationBuilder.AlterColumn<string>(
                name: "RefreshRate",
                table: "ShlWebWidgetSetup",
                type: "varchar(255)",
                maxLength: 255,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(45)",
                oldMaxLength: 45,
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // The constraint name given here is the one Down passes to DropPrimaryKey, so the two
            // strings must stay equal. MySQL refuses to add the key if existing rows share a
            // WebWidgetInstanceId value. Running this after the column changes above means the key
            // is built on the table's final column layout for this migration.
            migrationBuilder.AddPrimaryKey(
                name: "PK_ShlWebWidgetSetup",
                table: "ShlWebWidgetSetup",
                column: "WebWidgetInstanceId");

            // The CLR type stays ulong on both sides and only the store type changes, from
            // tinyint(1) to bit(1). A bit(1) column holds only 0 or 1, so a stored tinyint value
            // of 2 or more has no exact counterpart in the new type. The column stays NOT NULL,
            // and no charset annotation is given because it is not a text column.
            migrationBuilder.AlterColumn<ulong>(
                name: "ProInstBool5",
                table: "ShlProgramInstance",
                type: "bit(1)",
                nullable: false,
                oldClrType: typeof(ulong),
                oldType: "tinyint(1)");

            // Widens DetectedProtocols in ShlNetworkDeviceInstance from varchar(45) to
            // varchar(255) and leaves it nullable. Existing values are kept as they are. A longer
            // value, for example 100 characters, now fits. Down narrows the column back to 45.
            migrationBuilder.AlterColumn<string>(
                name: "DetectedProtocols",
                table: "ShlNetworkDeviceInstance",
                type: "varchar(255)",
                maxLength: 255,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(45)",
                oldMaxLength: 45,
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Same widening as DetectedProtocols, applied to the sibling DetectedDevices column.
            // Both columns move together, and Down reverts them together in the same order.
            migrationBuilder.AlterColumn<string>(
                name: "DetectedDevices",
                table: "ShlNetworkDeviceInstance",
                type: "varchar(255)",
                maxLength: 255,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(45)",
                oldMaxLength: 45,
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // The old side gives only oldClrType int, so it relies on the defaults of a NOT NULL
            // int column, and the new side allows NULL. Existing values are kept as they are.
            // After this, rows may hold NULL for the group id, and Down has to turn the column
            // back into NOT NULL with a default.
            migrationBuilder.AlterColumn<int>(
                name: "DevGroupId",
                table: "ShlDevice",
                type: "int",
                nullable: true,
                oldClrType: typeof(int))
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Same NOT NULL to nullable change as DevGroupId, applied to the location id of
            // ShlDevice.
            migrationBuilder.AlterColumn<int>(
                name: "DevLocationId",
                table: "ShlDevice",
                type: "int",
                nullable: true,
                oldClrType: typeof(int))
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Same change again for the alarm id. All three ShlDevice id columns now accept NULL,
            // and Down reverts all three with defaultValue 0.
            migrationBuilder.AlterColumn<int>(
                name: "DevAlarmId",
                table: "ShlDevice",
                type: "int",
                nullable: true,
                oldClrType: typeof(int))
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // DevInstanceId is not altered anywhere in this migration. The key can only be created
            // if that column already holds unique values in every existing ShlDevice row. Down
            // drops the key by the name PK_ShlDevice.
            migrationBuilder.AddPrimaryKey(
                name: "PK_ShlDevice",
                table: "ShlDevice",
                column: "DevInstanceId");

            // ControlsId is restated as int NOT NULL just before it becomes the primary key at the
            // next step. MySQL requires primary key columns to be NOT NULL. Down restores the
            // column with defaultValue 0 after dropping this key.
            migrationBuilder.AlterColumn<int>(
                name: "ControlsId",
                table: "ShkControls",
                type: "int",
                nullable: false,
                oldClrType: typeof(int))
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Creates the key on the column restated just above, so the order of these two steps
            // matters. Existing ShkControls rows with duplicate ControlsId values would make this
            // step fail.
            migrationBuilder.AddPrimaryKey(
                name: "PK_ShkControls",
                table: "ShkControls",
                column: "ControlsId");

            // Each inner pair of the two-dimensional array is one row, and its two values go to
            // WebAddressId and Type in the order of the columns array. A third value in any pair
            // would not match the two listed columns. This call holds 39 rows, and id 3 is not
            // among them. Ids 6 and 15 each appear twice here with different Type texts, for
            // example 15 with ManageDevices and CmVisu.
            migrationBuilder.InsertData(
                table: "ShlWebAddressUsage",
                columns: new[] { "WebAddressId", "Type" },
                values: new object[,]
                {
                    { 1, "Default" },
                    { 2, "IndexPage" },
                    { 4, "Master" },
                    { 5, "DeviceImage" },
                    { 6, "DeviceOverview" },
                    { 7, "UserImage" },
                    { 8, "VoiceRecogWidgets" },
                    { 9, "SelectBackground" },
                    { 10, "SceneBackground" },
                    { 11, "Login" },
                    { 12, "LoginForm" },
                    { 13, "ManageServer" },
                    { 14, "ManageDevGroups" },
                    { 15, "ManageDevices" },
                    { 16, "ManageGrouphandling" },
                    { 17, "ManageControls" },
                    { 18, "ManageSituationRoom" },
                    { 19, "SelectDevice" },
                    { 20, "AdminLogedIn" },
                    { 21, "ManageWebAddress" },
                    { 22, "ManageErrorCodes" },
                    { 23, "ManageTimerActions" },
                    { 24, "ManageWorkflows" },
                    { 25, "Custom" },
                    { 15, "CmVisu" },
                    { 46, "ManageSkill" },
                    { 47, "ManageOnlineServices" },
                    { 36, "ManageSound" },
                    { 53, "ManageTCPIP" },
                    { 62, "ManageIDs" },
                    { 66, "ManageNetworkClient" },
                    { 67, "ManageProgram" },
                    { 68, "ManageNetworkDevices" },
                    { 65, "ManageCouplers" },
                    { 6, "ParameterSetting" },
                    { 58, "ManageTimer" },
                    { 57, "ManageEdgeDevices" },
                    { 56, "ManageTrends" },
                    { 55, "ManageAlarms" }
                });

            // First of four calls that seed ShlWebAddress, at this step and at the three
            // InsertData calls that follow. Rows are listed out of id order, and each row carries
            // its id explicitly instead of using a generated one. Across all four calls, ids 12,
            // 15, 19, 82 and 117 are never inserted. In this call, id 144 appears twice with two
            // different pages.
            migrationBuilder.InsertData(
                table: "ShlWebAddress",
                columns: new[] { "WebAddressId", "Address" },
                values: new object[,]
                {
                    { 127, "Web/cm/Master.aspx" },
                    { 126, "Web/cm/Login_V2.aspx" },
                    { 125, "Web/cm/SelectDevGroup.aspx" },
                    { 124, "Default.aspx" },
                    { 123, "Web/cm/ManageNetworkDevices.aspx" },
                    { 122, "Web/cm/LoginVoiceRecog.aspx" },
                    { 121, "Web/cm/VoiceRecogInput.aspx" },
                    { 120, "Web/cm/VoiceRecogCommands.aspx" },
                    { 119, "Web/cm/EditSound.aspx" },
                    { 143, "Web/cm/ManageOutputsDevices.aspx" },
                    { 118, "Web/cm/ManageIPSensorDevices.aspx" },
                    { 116, "Web/cm/ManageActValsDevices.aspx" },
                    { 115, "Web/cm/ManagePeakOpcClient.aspx" },
                    { 114, "Web/cm/ManageCouplerSettings.aspx" },
                    { 113, "Web/cm/ManageIOBoardDevices.aspx" },
                    { 112, "Web/cm/ManageCpcDevices.aspx" },
                    { 111, "Web/cm/ManageProgram.aspx" },
                    { 128, "Web/cm/PopUpSelectSceneBackground.aspx" },
                    { 129, "Web/cm/WorkflowManagement.aspx" },
                    { 140, "Web/cm/ManageNetworkClient.aspx" },
                    { 130, "Web/cm/TimerActionsManagement.aspx" },
                    { 110, "Web/cm/CouplerSettings.aspx" },
                    { 109, "Web/cm/ManageTCPIP.aspx" },
                    { 108, "Web/cm/ManageIDs.aspx" },
                    { 107, "Web/cm/PopUpLicenseInfo.aspx" },
                    { 105, "popup.aspx" },
                    { 104, "Web/cm/ErrorCodesManagement.aspx" },
                    { 131, "Web/cm/WebAddressManagement.aspx" },
                    { 103, "Web/cm/LoginForm.aspx" },
                    { 142, "Web/cm/ManageInputsDevices.aspx" },
                    { 145, "Web/cm/ManageGenericStates.aspx" },
                    { 155, "Web/cm/SelectSceneBackground.aspx" },
                    { 144, "Web/cm/ManageIPLogicDevices.aspx" },
                    { 156, "Web/cm/SelectUserImage.aspx" },
                    { 141, "Web/cm/Account.aspx" },
                    { 139, "Web/cm/PopUpPaintSvgImage.aspx" },
                    { 138, "Web/cm/MasterRefreshOnlyContentCntnt.aspx" },
                    { 137, "Web/cm/VoiceRegistration.aspx" },
                    { 136, "Web/cm/PopUpSelectDeviceImage.aspx" },
                    { 135, "Web/cm/PopUpSelectDevice.aspx" },
                    { 134, "Web/cm/PopUpSelectWidget.aspx" },
                    { 133, "Web/cm/ManageWebWidgetSetup.aspx" },
                    { 132, "Web/cm/DevAttrValAddEdit.aspx" },
                    { 144, "Web/cm/ManageLogics.aspx" },
                    { 106, "Web/cm/ManageVoiceRegistration.aspx" },
                    { 102, "Web/cm/ManageSkill.aspx" }
                });

            // Addresses are stored as relative paths exactly as written, including their letter
            // case. Id 83 starts with a lower-case web/cm, and id 70 points to a .json file rather
            // than an .aspx page. Id 89 repeats the Default.aspx text also used by ids 1, 4, 9, 10
            // and 124, so the address text is not unique across ids.
            migrationBuilder.InsertData(
                table: "ShlWebAddress",
                columns: new[] { "WebAddressId", "Address" },
                values: new object[,]
                {
                    { 101, "Web/cm/PopUpSelectSound.aspx" },
                    { 100, "Web/cm/SituationRoomManagement.aspx" },
                    { 99, "Web/cm/LoginFormVar2.aspx" },
                    { 98, "Web/cm/PopUpShowAlarms.aspx" },
                    { 97, "Web/cm/TrendManagementV2.aspx" },
                    { 96, "Web/cm/EdgeManagement.aspx" },
                    { 95, "Web/cm/AlarmsManagement.aspx" },
                    { 94, "Web/cm/GrouphandlingsManagement.aspx" },
                    { 93, "Web/cm/ERP/SendMessage.aspx" },
                    { 92, "Web/cm/DevicesManagement.aspx" },
                    { 91, "Web/cm/DevGroupsManagement.aspx" },
                    { 90, "Web/cm/DataPlotter.aspx" },
                    { 89, "Default.aspx" },
                    { 88, "Web/cm/PopupHistoryValues.aspx" },
                    { 87, "Web/cm/SelectMultiDev.aspx" },
                    { 86, "Web/cm/ServerManagement.aspx" },
                    { 16, "Web/cm/CM_VISU/CM_VISU.aspx" },
                    { 85, "Web/cm/UserManagement.aspx" },
                    { 83, "web/cm/ERPInterface.aspx" },
                    { 146, "Web/cm/ManageOnlineServices.aspx" },
                    { 157, "Web/cm/OpcUaConfig.aspx" },
                    { 147, "Web/cm/ManageCmdDefinition.aspx" },
                    { 81, "Web/cm/ParameterSetting.aspx" },
                    { 80, "Web/cm/SelectDevice.aspx" },
                    { 79, "Web/cm/ValueChangesDialog.aspx" },
                    { 78, "Web/cm/SelectControl.aspx" },
                    { 77, "Web/cm/SelectGroup.aspx" },
                    { 148, "Web/cm/ManageGroupTypes.aspx" },
                    { 149, "Web/cm/ManageTVProgrammer.aspx" },
                    { 150, "Web/cm/ManageCategoryRadio.aspx" },
                    { 75, "Web/svg/SituationRoom/Control.(Popup).aspx" },
                    { 74, "Web/svg/SituationRoom/Control.aspx" },
                    { 73, "Web/svg/SituationRoom/SituationRoom.aspx" },
                    { 72, "Web/svg/Login/Login.aspx" },
                    { 71, "Web/svg/SituationRoom/Tile.aspx" },
                    { 70, "Web/cm/CM_EDGE/Data/EdgeClient.json" },
                    { 69, "Web/cm/PopUpTransmissionProtocolValueChange.aspx" },
                    { 151, "Web/cm/GeneratedDocumentation/Index.aspx" },
                    { 152, "Web/cm/ManageTimer.aspx" },
                    { 153, "Web/cm/GeneratedDocumentation/FulltextResult.aspx" },
                    { 154, "Web/cm/DocumentationFaq.aspx" },
                    { 76, "Web/cm/AlarmDialog.aspx" },
                    { 158, "Web/cm/Plugin.aspx" },
                    { 160, "Web/cm/ManageDataTransmission.aspx" },
                    { 161, "Web/cm/GroupAssignment.aspx" },
                    { 162, "Web/cm/PortSettings.aspx" }
                });

            // Largest of the four ShlWebAddress batches, with 58 rows. Id 8 stores a query string
            // as part of its address. Ids 14, 54 and 57 share one address, and ids 13 and 86 share
            // another. Id 64 is seeded here and again in the next call with a different page.
            migrationBuilder.InsertData(
                table: "ShlWebAddress",
                columns: new[] { "WebAddressId", "Address" },
                values: new object[,]
                {
                    { 68, "Web/cm/DataPlotter4.aspx" },
                    { 67, "Web/cm/ManageDevGrGroupDevice.aspx" },
                    { 66, "Web/cm/ManageDevGrGroup.aspx" },
                    { 65, "Web/cm/ManagementDescription.aspx" },
                    { 64, "Web/cm/ManageTimerActions.aspx" },
                    { 63, "Web/cm/PopUpDevicePossibleRead.aspx" },
                    { 84, "Web/cm/AboutPage/About.aspx" },
                    { 61, "Web/cm/ConfigManager.aspx" },
                    { 17, "Web/cm/ChangeLayout.aspx" },
                    { 60, "Web/cm/EdgeManager/EdgeManager.aspx" },
                    { 14, "Web/svg/Login/UserWidget.Login.aspx" },
                    { 13, "Web/cm/ServerManagement.aspx" },
                    { 11, "Web/cm/Login.aspx" },
                    { 10, "Default.aspx" },
                    { 9, "Default.aspx" },
                    { 8, "Web/cm/DataPlotter.aspx?STR_interface_mode=voice_recog" },
                    { 7, "Web/cm/EditUserImage.aspx" },
                    { 6, "Web/cm/EditDeviceImage.aspx" },
                    { 5, "Web/cm/EditDevice.aspx" },
                    { 4, "Default.aspx" },
                    { 3, "Web/cm/DataPlotter.aspx" },
                    { 2, "index.aspx" },
                    { 18, "Web/cm/SelectLayout.aspx" },
                    { 1, "Default.aspx" },
                    { 20, "Web/svg/ManageAlarms/ManageAlarms.aspx" },
                    { 21, "Web/svg/ManageSkills/ManageSkills.aspx" },
                    { 51, "Web/cm/BusManager.aspx" },
                    { 52, "Web/cm/AlarmManager.aspx" },
                    { 53, "Web/cm/ManageOnlineServices.aspx" },
                    { 54, "Web/svg/Login/UserWidget.Login.aspx" },
                    { 55, "Web/cm/PopUpShowUsers.aspx" },
                    { 56, "Web/svg/SituationRoom/SituationRoom.aspx" },
                    { 57, "Web/svg/Login/UserWidget.Login.aspx" },
                    { 58, "Web/svg/SituationRoom/Control.(Popup).aspx" },
                    { 59, "Web/cm/ManageCouplerSettings.aspx" },
                    { 163, "Web/cm/ManageNotifications.aspx" },
                    { 159, "Web/cm/ManageDataTransmissionDevice.aspx" },
                    { 50, "Web/cm/EmailServer.aspx" },
                    { 23, "Web/cm/ManageUClContent.aspx" },
                    { 24, "Web/cm/ManageState.aspx" },
                    { 45, "Web/cm/FoldermanagementDescription.aspx" },
                    { 25, "Web/cm/ManageEdgeDevices.aspx" },
                    { 27, "Web/svg/IoBoardSelfTest/IoBoardSelfTest.aspx" },
                    { 28, "Web/cm/ManagePeakOpcClientConfig.aspx" },
                    { 29, "Web/cm/ManageTrends.aspx" },
                    { 43, "Web/cm/EdgeDevicesRemote.aspx" },
                    { 30, "Web/cm/popup.aspx" },
                    { 31, "Web/cm/SessionTimeoutPopup.aspx" },
                    { 32, "Web/cm/ManageFiles.aspx" },
                    { 42, "Web/cm/ManageRoutingLogic.aspx" },
                    { 33, "Web/cm/ManageScene.aspx" },
                    { 49, "Web/cm/History/History.(Popup).aspx" },
                    { 34, "Web/cm/ManageUsers.aspx" },
                    { 40, "Web/cm/ManageAlarms.aspx" },
                    { 35, "Web/cm/ManageUserGroupTypes.aspx" },
                    { 37, "Web/cm/ManageSoundDatafiles.aspx" },
                    { 22, "Web/cm/ManageErrorCodes.aspx" },
                    { 38, "Web/cm/ERP/KeyWindow.aspx" }
                });

            // The last 10 ShlWebAddress rows. Together with the three earlier calls, this
            // completes the set of ids from 1 to 163, except 12, 15, 19, 82 and 117.
            migrationBuilder.InsertData(
                table: "ShlWebAddress",
                columns: new[] { "WebAddressId", "Address" },
                values: new object[,]
                {
                    { 36, "Web/cm/ManageValueScaling.aspx" },
                    { 62, "Web/cm/Coupler/Connections/CouplerConnections.aspx" },
                    { 26, "Web/cm/LoginVoiceRecogSvg.aspx" },
                    { 64, "Web/cm/DataPlotter3.aspx" },
                    { 47, "Web/cm/ERP/BpmStatistic.aspx" },
                    { 48, "Web/cm/ERP/SituationRoomStatistics.aspx" },
                    { 46, "Web/cm/WorkFlowers/ManageWokflow.aspx" },
                    { 44, "Web/svg/ChangeLayout/ChangeLayout.aspx" },
                    { 41, "Web/cm/LiabilityRestrictionPopup.aspx" },
                    { 39, "Web/cm/FrameMergingPage.aspx" }
                });

            // Second batch for ShlWebAddressUsage. The pairs for 66, 67 and 68 repeat ones already
            // inserted in the first batch, word for word. Ids 55 and 65 come back with Type texts
            // that differ from the first batch, and id 59 is new here.
            migrationBuilder.InsertData(
                table: "ShlWebAddressUsage",
                columns: new[] { "WebAddressId", "Type" },
                values: new object[,]
                {
                    { 55, "ManageShowUsers" },
                    { 59, "EdgeClientSelect" },
                    { 65, "CouplerSettings" },
                    { 66, "ManageNetworkClient" },
                    { 67, "ManageProgram" },
                    { 68, "ManageNetworkDevices" }
                });

            // Third batch for ShlWebAddressUsage. Ids 57 and 58 repeat their first-batch pairs
            // exactly. Ids 53, 56 and 62 return with other Type texts, such as MANAGE_TRENDS next
            // to the earlier ManageTrends. The naming style of Type varies between rows, so any
            // code that compares these strings sees them as distinct values.
            migrationBuilder.InsertData(
                table: "ShlWebAddressUsage",
                columns: new[] { "WebAddressId", "Type" },
                values: new object[,]
                {
                    { 62, "IDs" },
                    { 53, "TCPIP" },
                    { 56, "MANAGE_TRENDS" },
                    { 57, "ManageEdgeDevices" },
                    { 58, "ManageTimer" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down first deletes the seeded rows by id, removing ShlWebAddress rows
            // before ShlWebAddressUsage rows. Each DeleteData call matches on WebAddressId only.
            // Every row with that id is removed, whether this migration or something else inserted
            // it.
            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 1);

            // One DeleteData call per id, in ascending order. Each call matches every
            // ShlWebAddress row with that WebAddressId, so id 1 is removed even though
            // Default.aspx also appears under other ids.
            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 3);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 5);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 6);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 7);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 8);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 9);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 10);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 11);

            // Up inserts no ShlWebAddress row with id 12. This call only removes a row if one with
            // that id exists from elsewhere.
            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 12);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 13);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 14);

            // Id 15 is likewise never inserted into ShlWebAddress by Up, although it is seeded
            // into ShlWebAddressUsage. This call applies only to the address table.
            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 15);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 16);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 17);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 18);

            // The sequence jumps from 18 to 20 here, which matches Up never inserting id 19 into
            // ShlWebAddress.
            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 20);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 21);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 22);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 23);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 24);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 25);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 26);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 27);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 28);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 29);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 30);

            // Id 31 and its neighbours each came from the 58-row batch in Up. Whatever batch an id
            // came from, Down removes it by id alone.
            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 31);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 32);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 33);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 34);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 35);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 36);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 37);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 38);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 39);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 40);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 41);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 42);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 43);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 44);

            // Ids 45 to 59 were all inserted by Up, and each gets its own call here.
            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 45);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 46);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 47);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 48);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 49);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 50);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 51);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 52);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 53);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 54);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 55);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 56);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 57);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 58);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 59);

            // Ids 60 and 62 skip a single call and are covered by the multi-value call further
            // down, so the individual calls jump from 59 to 61 and then to 63.
            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 61);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 63);

            // Id 83 is the entry stored with a lower-case path. Id 82 has no call at all, because
            // Up never inserts it.
            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 83);

            // The ids from 155 to 163 are each deleted one at a time, after the single calls for
            // the lower ids.
            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 155);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 156);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 157);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 158);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 159);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 160);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 161);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 162);

            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValue: 163);

            // The keyValues overload deletes one row set per listed value in one operation. The
            // list holds 60, 62, 64 to 81, 84 to 116 and 118 to 154. Together with the single-id
            // calls above, it covers every id Up inserts into ShlWebAddress, plus ids 12 and 15.
            // Duplicated seed ids such as 64 and 144 are listed once, since one delete by id
            // removes every matching row.
            migrationBuilder.DeleteData(
                table: "ShlWebAddress",
                keyColumn: "WebAddressId",
                keyValues: new object[]
                {
                    60, 62, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80, 81,
                    84, 85, 86, 87, 88, 89, 90, 91, 92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102,
                    103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 118, 119,
                    120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 135,
                    136, 137, 138, 139, 140, 141, 142, 143, 144, 145, 146, 147, 148, 149, 150, 151,
                    152, 153, 154
                });

            // Usage rows are removed by WebAddressId, one id per call.
            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 1);

            // The usage ids deleted here, 1, 2, 4 to 25, 36, 46, 47, 53, 55 to 59, 62 and 65 to
            // 68, are exactly the distinct ids Up seeds into ShlWebAddressUsage. Ids seeded more
            // than once, such as 6, 15 and 65, need only one call each.
            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 5);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 6);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 7);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 8);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 9);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 10);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 11);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 12);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 13);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 14);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 15);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 16);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 17);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 18);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 19);

            // Id 20 has usage rows and address rows, and each table gets its own delete call.
            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 20);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 21);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 22);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 23);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 24);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 25);

            // After 25, the usage ids jump to 36, 46 and 47, following the ids Up inserts rather
            // than a continuous range.
            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 36);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 46);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 47);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 53);

            // Id 55 was seeded twice into ShlWebAddressUsage with different Type texts. This
            // single call removes both rows.
            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 55);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 56);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 57);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 58);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 59);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 62);

            // Ids 65 to 68 were each seeded in two separate usage batches, and this call and the
            // three after it handle them by id.
            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 65);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 66);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 67);

            migrationBuilder.DeleteData(
                table: "ShlWebAddressUsage",
                keyColumn: "WebAddressId",
                keyValue: 68);

            // The constraint names match the ones Up used in AddPrimaryKey. All three keys are
            // dropped before any column is altered, which is the reverse of the order Up used.
            migrationBuilder.DropPrimaryKey(
                name: "PK_ShlWebWidgetSetup",
                table: "ShlWebWidgetSetup");

            // Removes the key on DevInstanceId. The three nullable id columns of ShlDevice are
            // restored below without this key in place.
            migrationBuilder.DropPrimaryKey(
                name: "PK_ShlDevice",
                table: "ShlDevice");

            // Dropping this key leaves ControlsId as a plain int column, which is then restated
            // further below with a default of 0.
            migrationBuilder.DropPrimaryKey(
                name: "PK_ShkControls",
                table: "ShkControls");

            // This call is identical to the one Up issues for this column. Both sides state int
            // NOT NULL, so the column keeps its shape in either direction.
            migrationBuilder.AlterColumn<int>(
                name: "WebAddressId",
                table: "ShlWebWidgetSetup",
                type: "int",
                nullable: false,
                oldClrType: typeof(int))
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Narrows the address from 255 back to 45 characters. In strict SQL mode, MySQL
            // refuses the ALTER if any stored value is now longer than 45 characters. For example,
            // a 60-character address saved after Up ran would block this step.
            migrationBuilder.AlterColumn<string>(
                name: "WebAddress",
                table: "ShlWebWidgetSetup",
                type: "varchar(45)",
                maxLength: 45,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(255)",
                oldMaxLength: 255,
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Same narrowing for RefreshRate, with the same limit. Any stored value over 45
            // characters can stop the revert.
            migrationBuilder.AlterColumn<string>(
                name: "RefreshRate",
                table: "ShlWebWidgetSetup",
                type: "varchar(45)",
                maxLength: 45,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(255)",
                oldMaxLength: 255,
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Returns ProInstBool5 from bit(1) to tinyint(1), with ulong as the CLR type on both
            // sides. The column stays NOT NULL, and defaultValue null means no default value is
            // declared for it.
            migrationBuilder.AlterColumn<ulong>(
                name: "ProInstBool5",
                table: "ShlProgramInstance",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: null,
                oldClrType: typeof(ulong),
                oldType: "bit(1)");

            // Narrows DetectedProtocols back to 45 characters. Stored values that are longer than
            // this limit cause the same problem as for the widget address above.
            migrationBuilder.AlterColumn<string>(
                name: "DetectedProtocols",
                table: "ShlNetworkDeviceInstance",
                type: "varchar(45)",
                maxLength: 45,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(255)",
                oldMaxLength: 255,
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Same narrowing for DetectedDevices. The reverted pair again matches the state before
            // Up.
            migrationBuilder.AlterColumn<string>(
                name: "DetectedDevices",
                table: "ShlNetworkDeviceInstance",
                type: "varchar(45)",
                maxLength: 45,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(255)",
                oldMaxLength: 255,
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Turns DevGroupId back into NOT NULL and gives it a column default of 0. Rows that
            // stored NULL while the column was nullable cannot keep that NULL once the column is
            // NOT NULL again. Unlike Up, the old side is spelled out in full here: int, nullable.
            migrationBuilder.AlterColumn<int>(
                name: "DevGroupId",
                table: "ShlDevice",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Same NOT NULL restore with default 0 for the location id. Any NULL values written
            // after Up are affected in the same way as for DevGroupId.
            migrationBuilder.AlterColumn<int>(
                name: "DevLocationId",
                table: "ShlDevice",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Same restore for the alarm id. This is the last of the three ShlDevice columns that
            // Up made nullable.
            migrationBuilder.AlterColumn<int>(
                name: "DevAlarmId",
                table: "ShlDevice",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // ControlsId keeps int NOT NULL and gains defaultValue 0, which Up never set. Its
            // primary key was already dropped at the start of this part of Down. After this step,
            // the column's uniqueness is no longer enforced by a key.
            migrationBuilder.AlterColumn<int>(
                name: "ControlsId",
                table: "ShkControls",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int))
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");
        }
    }
}
