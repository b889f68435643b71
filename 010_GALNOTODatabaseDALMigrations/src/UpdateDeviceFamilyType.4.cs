/*
 * Extends an existing MySQL schema in one forward step. Up first adds non-null integer columns,
 * each defaulting to 0, to the function, knx_device, knx_device_flag and shl_device_family tables.
 * It then creates the history, KNX scene, flag, interface-type and value-change tables, each with
 * a primary key named PRIMARY on Id. Next it builds the indexes, and last it seeds three lookup
 * tables. Operations run in the order listed, so every table and column exists before an index or
 * insert refers to it. Relations between tables appear here only as indexed integer columns; no
 * foreign keys are declared. The Designer partial's BuildTargetModel records the model EF Core
 * takes as current once this migration is applied.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
	public partial class UpdateDeviceFamilyType : Migration
	{
		/// <summary>
		/// The defaultValue of 0 on each AddColumn lets a NOT NULL column be added to a table that
		/// already holds rows, with every existing row receiving 0. Widths such as int(6) or int(9)
		/// are MySQL display widths, not limits on the stored range, so int(6) still holds any
		/// 32-bit value. All new tables except knx_scene_type and knx_telegram_usage carry the
		/// MySql:ValueGeneratedOnAdd annotation on Id, making it AUTO_INCREMENT. That difference
		/// decides how the seed inserts at the end have to be written.
		/// </summary>
		protected override void Up(MigrationBuilder migrationBuilder)
		{
			// FUNCTION
			migrationBuilder.AddColumn<int>(
				name: "ShldeviceFamilyFlagsId",
				table: "function",
				type: "int(6)",
				nullable: false,
				defaultValue: 0);

			// FUNCTION_CHANGE_HISTORY
			migrationBuilder.CreateTable(
				name: "function_change_history",
				columns: table => new
				{
					Id = table.Column<int>(type: "int(9)", nullable: false)
						.Annotation("MySql:ValueGeneratedOnAdd", true),
					EventDateTime = table.Column<DateTime>(type: "datetime", nullable: false),
					FunctionChangeHistoryEventId = table.Column<int>(type: "int(4)", nullable: false),
					Action = table.Column<byte>(type: "tinyint(1)", nullable: false),
					FunctionId = table.Column<int>(type: "int(9)", nullable: false),
					UserId = table.Column<int>(type: "int(9)", nullable: false),
					NewData = table.Column<byte[]>(type: "text", nullable: false)
				},
				constraints: table => table.PrimaryKey("PRIMARY", x => x.Id));

			// FUNCTION_CHANGE_HISTORY_EVENT

			migrationBuilder.CreateTable(
				name: "function_change_history_event",
				columns: table => new
				{
					Id = table.Column<int>(type: "int(4)", nullable: false)
						.Annotation("MySql:ValueGeneratedOnAdd", true),
					EventName = table.Column<string>(maxLength: 170, nullable: true)
				},
				constraints: table => table.PrimaryKey("PRIMARY", x => x.Id));


			// FUNCTION_TEST_HISTORY
			migrationBuilder.CreateTable(
				name: "function_test_history",
				columns: table => new
				{
					Id = table.Column<int>(type: "int(9)", nullable: false)
						.Annotation("MySql:ValueGeneratedOnAdd", true),
					EventDateTime = table.Column<DateTime>(type: "datetime", nullable: false),
					FunctionName = table.Column<string>(maxLength: 181, nullable: true),
					FunctionId = table.Column<int>(type: "int(9)", nullable: false),
					UserId = table.Column<int>(type: "int(9)", nullable: false),
					TestTypeId = table.Column<int>(type: "int(4)", nullable: false),
					IsSuccessfullyExecuted = table.Column<bool>(nullable: true)
				},
				constraints: table => table.PrimaryKey("PRIMARY", x => x.Id));

			// FUNCTION_TEST_HISTORY_TEST_TYPE
			migrationBuilder.CreateTable(
				name: "function_test_history_test_type",
				columns: table => new
				{
					Id = table.Column<int>(type: "int(4)", nullable: false)
						.Annotation("MySql:ValueGeneratedOnAdd", true),
					Type = table.Column<string>(maxLength: 171, nullable: true)
				},
				constraints: table => table.PrimaryKey("PRIMARY", x => x.Id));

			// KNX_DEVICE
			migrationBuilder.AddColumn<int>(
				name: "HasError",
				table: "knx_device",
				type: "int(7)",
				nullable: false,
				defaultValue: 0);

			// KNX_SGTRFT_DEVICE
			migrationBuilder.CreateTable(
				name: "knx_sgtrft_device",
				columns: table => new
				{
					Id = table.Column<int>(type: "int(8)", nullable: false)
						.Annotation("MySql:ValueGeneratedOnAdd", true),
					Pluginid = table.Column<int>(type: "int(7)", nullable: false),
					Name = table.Column<string>(maxLength: 170, nullable: false)
				},
				constraints: table => table.PrimaryKey("PRIMARY", x => x.Id));

			// KNX_WORK_GROUP_DEVICE
			migrationBuilder.CreateTable(
				name: "knx_work_group_device",
				columns: table => new
				{
					Id = table.Column<int>(type: "int(5)", nullable: false)
						.Annotation("MySql:ValueGeneratedOnAdd", true),
					Nodegroupaddress = table.Column<int>(type: "int(8)", nullable: false),
					KnxDeviceInterfaceTypeId = table.Column<int>(type: "int(5)", nullable: false),
					UsageBitField = table.Column<int>(type: "mediumint(5)", nullable: false)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci")
						.Annotation("Relational:Comment", "Bit 1: Do not use scene or absolut flags (not an switchgroup device)\nBit 2: Has absolut flags\nBit 3: Has used flags\nBit 4: Control On StateRequest directly to KNX network"),
					Name = table.Column<string>(maxLength: 183,  nullable: true),
					SourceAddrNode = table.Column<int>(nullable: true),
					SourceAddrLine = table.Column<int>(nullable: true),
					SourceAddrArea = table.Column<int>(nullable: true),
				},
				constraints: table => table.PrimaryKey("PRIMARY", x => x.Id));

			// SCENE_CHANGE_HISTORY

			migrationBuilder.CreateTable(
				name: "scene_change_history",
				columns: table => new
				{
					Id = table.Column<int>(type: "int(9)", nullable: false)
						.Annotation("MySql:ValueGeneratedOnAdd", true),
					SceneId = table.Column<int>(type: "int(9)", nullable: false),
					SceneChangeHistoryEventId = table.Column<int>(type: "int(5)", nullable: false),
					Action = table.Column<byte>(type: "tinyint(1)", nullable: false),
					EventDateTime = table.Column<DateTime>(type: "datetime", nullable: false),
					UserId = table.Column<int>(type: "int(9)", nullable: false),
					SceneNewData = table.Column<byte[]>(type: "text", nullable: false)
				},
				constraints: table => table.PrimaryKey("PRIMARY", x => x.Id));

			// SCENE_CHANGE_HISTORY_EVENT
			migrationBuilder.CreateTable(
				name: "scene_change_history_event",
				columns: table => new
				{
					Id = table.Column<int>(type: "int(5)", nullable: false)
						.Annotation("MySql:ValueGeneratedOnAdd", true),
					EventName = table.Column<string>(maxLength: 175, nullable: true)
				},
				constraints: table => table.PrimaryKey("PRIMARY", x => x.Id));

			// SCENE_TEST_HISTORY
			migrationBuilder.CreateTable(
				name: "scene_test_history",
				columns: table => new
				{
					Id = table.Column<int>(type: "int(9)", nullable: false)
						.Annotation("MySql:ValueGeneratedOnAdd", true),
					IsSuccessfullyExecuted = table.Column<int>(type: "tinyint(1)", nullable: false),
					EventDateTime = table.Column<DateTime>(type: "datetime", nullable: false),
					TestSceneId = table.Column<int>(type: "int(9)", nullable: false)
						.Annotation("MySql:ValueGeneratedOnAddOrUpdate", true),
					SceneName = table.Column<string>(maxLength: 175, nullable: true),
					SceneTestHistoryId = table.Column<int>(type: "int(9)", nullable: false),
					UserId = table.Column<int>(type: "int(9)", nullable: false),
				},
				constraints: table => table.PrimaryKey("PRIMARY", x => x.Id));

			// KNX_DEVICE_FLAG
			migrationBuilder.AddColumn<int>(
				name: "KnxDeviceInterfaceTypeId",
				table: "knx_device_flag",
				type: "int(8)",
				nullable: false,
				defaultValue: 0);

			// DEVICE_VALUE_CHANGE
			migrationBuilder.CreateTable(
				name: "device_value_change",
				columns: table => new
				{
					Id = table.Column<long>(type: "bigint(14)", nullable: false)
						.Annotation("MySql:ValueGeneratedOnAdd", true),
					KnxItemId = table.Column<int>(type: "int(8)", nullable: false),
					EventDateTime = table.Column<DateTime>(type: "datetime", nullable: false),
					AnalogValue = table.Column<int>(type: "int(8)", nullable: false),
					LogicalValue = table.Column<byte>(type: "tinyint(1)", nullable: false)
				},
				constraints: table => table.PrimaryKey("PRIMARY", x => x.Id));

			// EVENT_SOURCE_TYPE
			migrationBuilder.CreateTable(
				name: "event_source_type",
				columns: table => new
				{
					Id = table.Column<int>(type: "int(4)", nullable: false)
						.Annotation("MySql:ValueGeneratedOnAdd", true),
					Name = table.Column<string>(maxLength: 171,  nullable: false)
				},
				constraints: table => table.PrimaryKey("PRIMARY", x => x.Id));

			// KNX_DEVICE_INTERFACE_TYPE
			migrationBuilder.CreateTable(
				name: "knx_device_interface_type",
				columns: table => new
				{
					Id = table.Column<int>(type: "int(5)", nullable: false)
						.Annotation("MySql:ValueGeneratedOnAdd", true),
					Name = table.Column<string>(maxLength: 176, nullable: false)
				},
				constraints: table => table.PrimaryKey("PRIMARY", x => x.Id));

			// KNX_DEVICE_SCENE_DATA
			migrationBuilder.CreateTable(
				name: "knx_device_scene_data",
				columns: table => new
				{
					Id = table.Column<int>(type: "int(8)", nullable: false)
						.Annotation("MySql:ValueGeneratedOnAdd", true),
					KnxDeviceId = table.Column<int>(type: "int(8)", nullable: false),
					SceneIndex = table.Column<int>(type: "int(8)", nullable: false),
					Slotindex = table.Column<byte>(type: "tinyint(1)", nullable: false),
					UsageIndex = table.Column<sbyte>(type: "tinyint(1)", nullable: true)
				},
				constraints: table => table.PrimaryKey("PRIMARY", x => x.Id));

			// KNX_DEVICE_SCENE
			migrationBuilder.CreateTable(
				name: "knx_device_scene",
				columns: table => new
				{
					Id = table.Column<int>(type: "int(8)", nullable: false)
						.Annotation("MySql:ValueGeneratedOnAdd", true),
					KnxDeviceSceneDataId = table.Column<int>(type: "int(8)", nullable: false),
					SceneParameterId = table.Column<int>(type: "int(8)", nullable: false),
					KnxDeviceSceneValueId = table.Column<int>(type: "int", nullable: true)
				},
				constraints: table => table.PrimaryKey("PRIMARY", x => x.Id));

			// KNX_FLAG
			migrationBuilder.CreateTable(
				name: "knx_flag",
				columns: table => new
				{
					Id = table.Column<int>(type: "int(11)", nullable: false)
						.Annotation("MySql:ValueGeneratedOnAdd", true),
					Name = table.Column<string>(maxLength: 177, nullable: false),
					IsRead = table.Column<bool>(type: "bit", nullable: false),
					IsWrite = table.Column<bool>(type: "bit", nullable: false),
					IsCommunication = table.Column<bool>(type: "bit", nullable: false),
					IsTransmit = table.Column<bool>(type: "bit", nullable: false),
					IsUpdate = table.Column<bool>(type: "bit", nullable: false),
					IsEvent = table.Column<bool>(type: "bit", nullable: false),
				},
				constraints: table => table.PrimaryKey("PRIMARY", x => x.Id));

			// KNX_SCENE_PARAMETER
			migrationBuilder.CreateTable(
				name: "knx_scene_parameter",
				columns: table => new
				{
					Id = table.Column<int>(type: "int(8)", nullable: false)
						.Annotation("MySql:ValueGeneratedOnAdd", true),
					BtnValue = table.Column<int>(type: "tinyint(4)", nullable: false)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci")
						.Annotation("Relational:Comment", "0: recall/undo\n1: store"),
					KnxColor = table.Column<int>(type: "tinyint(4)", nullable: true)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci")
						.Annotation("Relational:Comment", "1:warm, 2:neutral, 3:cool"),
					KnxDimSpeed = table.Column<int>(type: "tinyint(4)", nullable: false)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci")
						.Annotation("Relational:Comment", "Dim speed 1-4"),
					KnxDimSpeedMillisec = table.Column<int>(type: "smallint(6)", nullable: true)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci")
						.Annotation("Relational:Comment", "Dim speed 1-4"),
					KnxCovUpPercentage = table.Column<int>(type: "tinyint(4)", nullable: true)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci")
						.Annotation("Relational:Comment", "0-100 Percent"),
					KnxCovDownPercentage = table.Column<int>(type: "tinyint(4)", nullable: true)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci")
						.Annotation("Relational:Comment", "0-100 Percent"),
					KnxCovDownTime = table.Column<int>(type: "smallint(6)", nullable: true)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci")
						.Annotation("Relational:Comment", "Range: 0 – 65535 seconds"),
					KnxCovStopTime = table.Column<int>(type: "smallint(6)", nullable: true)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci")
						.Annotation("Relational:Comment", "Range: 0 – 65535 seconds"),
					KnxDimmValue = table.Column<int>(type: "tinyint(4)", nullable: true)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci")
						.Annotation("Relational:Comment", "0-100"),
					KnxHeatingMode = table.Column<int>(type: "tinyint(4)", nullable: true)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci")
						.Annotation("Relational:Comment", "1: Comfort, 2: Standby, 3: Economy, 4: Building Protect"),
					KnxLedLight = table.Column<short>(type: "smallint(6)", nullable: true)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci")
						.Annotation("Relational:Comment", "0: LED off, 1: LED on"),
					KnxLedLightLevel = table.Column<int>(type: "tinyint(4)", nullable: true)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci")
						.Annotation("Relational:Comment", "0-100 Percent"),
					KnxRecalRepeat = table.Column<sbyte>(type: "tinyint(4)", nullable: true)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci")
						.Annotation("Relational:Comment", "0: no repeat, 1: repeat"),
					KnxSceneControl = table.Column<sbyte>(type: "tinyint(4)", nullable: true)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci")
						.Annotation("Relational:Comment", "0: recall, 1: store"),
					KnxWindowTimeSeconds = table.Column<int>(type: "tinyint(4)", nullable: true)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci")
						.Annotation("Relational:Comment", "0-25 Seconds"),
					KnxApplicationDataIndex = table.Column<int>(type: "tinyint(4)", nullable: true)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci"),
					TimeToReact = table.Column<TimeSpan>(nullable: true),
					TriggerMethod = table.Column<int>(type: "tinyint(4)", nullable: true)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci")
						.Annotation("Relational:Comment", "0: trigger by falling edge\n1: rising edge\n2: rising and falling edge"),
					TriggerMethodValue = table.Column<int>(type: "tinyint(4)", nullable: true)
						.Annotation("MySql:CharSet", "utf8mb4")
						.Annotation("Relational:Collation", "utf8mb4_0900_ai_ci")
						.Annotation("Relational:Comment", "0: value OFF\n1 1: value ON")
				},
				constraints: table => table.PrimaryKey("PRIMARY", x => x.Id));

			// KNX_SCENE_TYPE
			migrationBuilder.CreateTable(
				name: "knx_scene_type",
				columns: table => new
				{
					Id = table.Column<int>(type: "int(11)", nullable: false),
					Name = table.Column<string>(maxLength: 178, nullable: false)
				},
				constraints: table => table.PrimaryKey("PRIMARY", x => x.Id));

			// KNX_TELEGRAM_USAGE
			migrationBuilder.CreateTable(
				name: "knx_telegram_usage",
				columns: table => new
				{
					Id = table.Column<int>(type: "int(11)", nullable: false),
					Name = table.Column<string>(maxLength: 179, nullable: true)
				},
				constraints: table => table.PrimaryKey("PRIMARY", x => x.Id));

			// SHL_DEVICE_FAMILY
			migrationBuilder.AddColumn<int>(
				name: "ShldeviceFamilyFlagsId",
				table: "shl_device_family",
				type: "int(6)",
				nullable: false,
				defaultValue: 0);

			// CreateIndex
			migrationBuilder.CreateIndex(
				name: "IX_function_FunctionTypeId",
				table: "function",
				column: "FunctionTypeId");

			// ShldeviceFamilyFlagsId was added to function at the top of this method with default
			// 0, so every pre-existing row holds 0 when this index is built. The index must stay
			// after that AddColumn, or CREATE INDEX fails on a missing column.
			migrationBuilder.CreateIndex(
				name: "IX_function_ShldeviceFamilyFlagsId",
				table: "function",
				column: "ShldeviceFamilyFlagsId");

			// This method neither adds nor creates ShlsceneGridPositionId. The function table must
			// already have this column when the migration runs, otherwise the statement fails and
			// the migration stops here.
			migrationBuilder.CreateIndex(
					name: "IX_function_ShlsceneGridPositionId",
					table: "function",
					column: "ShlsceneGridPositionId");

			// UserId is also not added in this method, so the same precondition applies. The index
			// is non-unique, so many function rows may share one user value.
			migrationBuilder.CreateIndex(
				name: "IX_function_UserId",
				table: "function",
				column: "UserId");

			// function_change_history was created earlier in this same Up and is still empty at
			// this point. Its three indexes are therefore built without scanning data, and no
			// existing rows can make them fail.
			migrationBuilder.CreateIndex(
				name: "IX_function_change_history_FunctionId",
				table: "function_change_history",
				column: "FunctionId");

			// The int(4) type of FunctionChangeHistoryEventId matches the int(4) Id of
			// function_change_history_event. Lookups of history rows by that id can use this
			// index.
			migrationBuilder.CreateIndex(
				name: "IX_function_change_history_FunctionChangeHistoryEventId",
				table: "function_change_history",
				column: "FunctionChangeHistoryEventId");

			// This index is non-unique, so one user can own any number of change-history rows.
			migrationBuilder.CreateIndex(
				name: "IX_function_change_history_UserId",
				table: "function_change_history",
				column: "UserId");

			// Lets function_test_history rows be found by FunctionId without a full scan. Like the
			// other history indexes, it is built on an empty new table.
			migrationBuilder.CreateIndex(
				name: "IX_function_test_history_FunctionId",
				table: "function_test_history",
				column: "FunctionId");

			// TestTypeId is int(4), matching the int(4) Id of function_test_history_test_type.
			migrationBuilder.CreateIndex(
				name: "IX_function_test_history_TestTypeId",
				table: "function_test_history",
				column: "TestTypeId");

			// Lets function_test_history rows be found by UserId. The index is non-unique, so many
			// test records may share one user.
			migrationBuilder.CreateIndex(
				name: "IX_function_test_history_UserId",
				table: "function_test_history",
				column: "UserId");

			// This is the only unique index in Up. Creation fails if knx_device already holds two
			// rows with the same Nodegroupaddress. Once it exists, any insert or update that would
			// duplicate a value is rejected. The column is not added here, so it must already
			// exist. Compare knx_work_group_device, whose Nodegroupaddress index further down is
			// non-unique.
			migrationBuilder.CreateIndex(
				name: "IX_knx_device_Nodegroupaddress",
				table: "knx_device",
				column: "Nodegroupaddress",
				unique: true);

			// KnxDeviceId and KnxFlagId on knx_device_flag are not added in this method and must
			// already be present in that table.
			migrationBuilder.CreateIndex(
				name: "IX_knx_device_flag_KnxDeviceId",
				table: "knx_device_flag",
				column: "KnxDeviceId");

			// KnxDeviceInterfaceTypeId was added to knx_device_flag above with default 0. Every
			// row that existed before the migration therefore indexes under 0 until the row is
			// updated.
			migrationBuilder.CreateIndex(
				name: "IX_knx_device_flag_KnxDeviceInterfaceTypeId",
				table: "knx_device_flag",
				column: "KnxDeviceInterfaceTypeId");

			// Lets rows of knx_device_flag be found by KnxFlagId.
			migrationBuilder.CreateIndex(
				name: "IX_knx_device_flag_KnxFlagId",
				table: "knx_device_flag",
				column: "KnxFlagId");

			// knx_device_scene was created above in this method, so its three indexes start empty.
			migrationBuilder.CreateIndex(
				name: "IX_knx_device_scene_KnxDeviceSceneDataId",
				table: "knx_device_scene",
				column: "KnxDeviceSceneDataId");

			// KnxDeviceSceneValueId is the only nullable column here that gets an index. MySQL
			// keeps NULL entries in a non-unique index, so rows without a value are still stored
			// and can be matched with IS NULL.
			migrationBuilder.CreateIndex(
				name: "IX_knx_device_scene_KnxDeviceSceneValueId",
				table: "knx_device_scene",
				column: "KnxDeviceSceneValueId");

			// SceneParameterId is int(8), matching the int(8) Id of knx_scene_parameter.
			migrationBuilder.CreateIndex(
				name: "IX_knx_device_scene_SceneParameterId",
				table: "knx_device_scene",
				column: "SceneParameterId");

			// Lets all knx_device_scene_data rows of one KnxDeviceId be read through the index.
			migrationBuilder.CreateIndex(
				name: "IX_knx_device_scene_data_KnxDeviceId",
				table: "knx_device_scene_data",
				column: "KnxDeviceId");

			// The Name index on knx_scene_type is non-unique, so the table would accept two rows
			// with the same name. The names seeded below are all distinct.
			migrationBuilder.CreateIndex(
				name: "IX_knx_scene_type_Name",
				table: "knx_scene_type",
				column: "Name");

			// Lets knx_work_group_device rows be filtered by KnxDeviceInterfaceTypeId.
			migrationBuilder.CreateIndex(
				name: "IX_knx_work_group_device_KnxDeviceInterfaceTypeId",
				table: "knx_work_group_device",
				column: "KnxDeviceInterfaceTypeId");

			// Name on knx_work_group_device is nullable. Rows without a name are kept in this
			// non-unique index as NULL entries.
			migrationBuilder.CreateIndex(
				name: "IX_knx_work_group_device_Name",
				table: "knx_work_group_device",
				column: "Name");

			// Unlike the unique Nodegroupaddress index on knx_device, this one is non-unique.
			// Several work-group rows may therefore share one address.
			migrationBuilder.CreateIndex(
				name: "IX_knx_work_group_device_Nodegroupaddress",
				table: "knx_work_group_device",
				column: "Nodegroupaddress");

			// Lets scene_test_history rows be looked up by TestSceneId. The table is new and empty
			// at this point.
			migrationBuilder.CreateIndex(
				name: "IX_scene_test_history_TestSceneId",
				table: "scene_test_history",
				column: "TestSceneId");

			// This pairs with the ShldeviceFamilyFlagsId column added to shl_device_family earlier
			// in Up with default 0. Existing rows all index under 0, and the index must follow
			// that AddColumn.
			migrationBuilder.CreateIndex(
				name: "IX_shl_device_family_ShldeviceFamilyFlagsId",
				table: "shl_device_family",
				column: "ShldeviceFamilyFlagsId");

			// Neither shl_device_flags nor its device_variant_id column is created in this method.
			// Both must exist beforehand, or the migration stops at this statement.
			migrationBuilder.CreateIndex(
				name: "IX_shl_device_flags_device_variant_id",
				table: "shl_device_flags",
				column: "device_variant_id");

			// device_value_change gets one row per recorded value and uses a bigint Id. Indexing
			// EventDateTime lets queries filtered or ordered by time use the index instead of
			// scanning the whole table.
			migrationBuilder.CreateIndex(
				name: "IX_device_value_change_EventDateTime",
				table: "device_value_change",
				column: "EventDateTime");

			// DATA
			migrationBuilder.InsertData(
				table: "knx_scene_type",
				columns: new[] { "Id", "Name" },
				values: new object[,]
				{
						{ 0, "PhsikalbasedDevice" },
						{ 1, "DirectAction" },
						{ 2, "DigitalInOutTrigger" },
						{ 3, "AnalogInTrigger" },
						{ 4, "Schedule" },
						{ 5, "PhysicalDeviceOut" },
						{ 6, "OnDelay" },
						{ 7, "OffDelay" },
						{ 8, "RisingEdge" },
						{ 9, "FallingEdge" },
						{ 10, "Blink" },
						{ 11, "Pause" },
						{ 12, "Toggle" },
						{ 13, "LightSensor" },
						{ 14, "HVAC" },
						{ 15, "Insect" },
						{ 16, "OnOff" },
						{ 17, "MomentaryOnOff" }
				});

			// Like knx_scene_type above, knx_telegram_usage has an Id without an auto-increment
			// annotation. The value 0 is therefore stored exactly as given, with no sql_mode
			// change. Both tables were created earlier in this method, so they are empty and these
			// rows cannot collide with existing keys.
			migrationBuilder.InsertData(
				table: "knx_telegram_usage",
				columns: new[] { "Id", "Name" },
				values: new object[,]
				{
						{ 0, "Standard" },
						{ 1, "Scene" },
						{ 2, "Light" },
						{ 3, "TimeOfDay" },
						{ 4, "Heating/Cooling" },
						{ 5, "Shutter" }
				});

			// scene_change_history_event.Id is AUTO_INCREMENT. Under MySQL's default sql_mode, an
			// explicit 0 in such a column takes the next sequence value, so NO_AUTO_VALUE_ON_ZERO
			// is set for this session around the insert and the previous mode restored afterwards.
			// Ids 1 and 2 are stored as given.
			migrationBuilder.Sql("SET @previous_sql_mode = @@SESSION.sql_mode;");
			// NULLIF turns an empty current mode into NULL, and CONCAT_WS skips NULL arguments, so
			// no stray leading comma appears. For example, mode STRICT_TRANS_TABLES becomes
			// STRICT_TRANS_TABLES,NO_AUTO_VALUE_ON_ZERO, and an empty mode becomes just
			// NO_AUTO_VALUE_ON_ZERO.
			migrationBuilder.Sql("SET SESSION sql_mode = CONCAT_WS(',', NULLIF(@@SESSION.sql_mode, ''), 'NO_AUTO_VALUE_ON_ZERO');");
			// With NO_AUTO_VALUE_ON_ZERO active, row 0 keeps Id 0. Because explicit values at or
			// above the AUTO_INCREMENT counter advance it, rows inserted later without an Id
			// receive 3 or higher and do not clash with these three.
			migrationBuilder.InsertData(
				table: "scene_change_history_event",
				columns: new[] { "Id", "EventName" },
				values: new object[,]
				{
					{ 0, "Create scene function" },
					{ 1, "Modify scene function" },
					{ 2, "Delete scene function" }
				});
			// @previous_sql_mode is a session user variable. The restore works only if these Sql
			// and InsertData statements run on the same connection, in this order. Statements
			// after this line run under the original mode again, without NO_AUTO_VALUE_ON_ZERO.
			migrationBuilder.Sql("SET SESSION sql_mode = @previous_sql_mode;");
		}
	}
}
