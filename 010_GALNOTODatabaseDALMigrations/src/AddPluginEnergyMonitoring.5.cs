/*
 * Creates the MySQL storage for an energy-monitoring plugin: four tables keyed by plain int ids,
 * seed rows for device types and timers, and non-unique lookup indexes. Up runs as one ordered
 * sequence of operations: each table is created before the rows that fill it, and the indexes come
 * last. The device_type, device_value and room tables each pair their own id with a nullable id
 * column, and that column gets an index. Every table and most columns carry the utf8mb4
 * character-set annotation.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Custom.Aspects;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210901110415_AddPluginEnergyMonitoring")]
    public partial class AddPluginEnergyMonitoring : Migration
    {
        /// <summary>
        /// EF Core calls Up when this migration is applied, running the builder operations in the
        /// order they are added below.
        /// </summary>
        [SkipMigration]
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Describes each device type by a display name, an energy_monitoring_unit code and an
            // is_user_defined flag stored as smallint. No key column has an identity annotation,
            // so every insert must supply energy_monitoring_device_type_id, as the seed rows below
            // do.
            migrationBuilder.CreateTable(
                name: "plugin_energy_monitoring_device_type",
                columns: table => new
                {
                    energy_monitoring_device_type_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    device_type_id = table.Column<int>(type: "int(11)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    device_type_name = table.Column<string>(type: "varchar(256)", maxLength: 256, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    energy_monitoring_unit = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    is_user_defined = table.Column<short>(type: "smallint(6)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // MySQL always names a primary key PRIMARY, so this name matches what the
                    // server reports; all four tables use it without clashing.
                    table.PrimaryKey("PRIMARY", x => x.energy_monitoring_device_type_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Holds only its own id and a nullable device_value_id; the index on that column is
            // created at the end of Up.
            migrationBuilder.CreateTable(
                name: "plugin_energy_monitoring_device_value",
                columns: table => new
                {
                    energy_monitoring_device_value_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    device_value_id = table.Column<int>(type: "int(11)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Same PRIMARY naming rule as above, scoped to this table.
                    table.PrimaryKey("PRIMARY", x => x.energy_monitoring_device_value_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Same two-column shape as the device value table, here for room_id, which is indexed
            // under the name fk_room_id; no foreign key constraint is declared in this migration.
            migrationBuilder.CreateTable(
                name: "plugin_energy_monitoring_room",
                columns: table => new
                {
                    energy_monitoring_room_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    room_id = table.Column<int>(type: "int(11)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Same PRIMARY naming rule as above, scoped to this table.
                    table.PrimaryKey("PRIMARY", x => x.energy_monitoring_room_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Unlike the three tables above, every column here is required. last_execution is
            // datetime(6), which keeps microseconds, and it is the only column without a
            // character-set annotation. timer_id is a string of at most 64 characters rather than
            // an int.
            migrationBuilder.CreateTable(
                name: "plugin_energy_monitoring_timer",
                columns: table => new
                {
                    energy_monitoring_timer_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    timer_id = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    last_execution = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    user_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Same PRIMARY naming rule as above, scoped to this table.
                    table.PrimaryKey("PRIMARY", x => x.energy_monitoring_timer_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Seeds 43 built-in types with explicit, non-contiguous ids; for example, 15 is listed
            // after 25, and 153 is last. Every row has a null device_type_id and is_user_defined
            // 0. The unit codes in use are only 0, 1 and 2. The ids must stay unique, or the
            // insert fails on the primary key.
            migrationBuilder.InsertData(
                table: "plugin_energy_monitoring_device_type",
                columns: new[] { "energy_monitoring_device_type_id", "device_type_id", "device_type_name", "energy_monitoring_unit", "is_user_defined" },
                values: new object[,]
                {
                    { 0, null, "switchActuator", 0, (short)0 },
                    { 1, null, "dimmActuator", 2, (short)0 },
                    { 4, null, "blinkActuator", 0, (short)0 },
                    { 13, null, "onOffActuator", 0, (short)0 },
                    { 16, null, "fridge", 1, (short)0 },
                    { 17, null, "microwave", 1, (short)0 },
                    { 18, null, "dishwasher", 1, (short)0 },
                    { 19, null, "coffeemaker", 1, (short)0 },
                    { 20, null, "toaster", 1, (short)0 },
                    { 21, null, "oven", 1, (short)0 },
                    { 22, null, "soundSystem", 1, (short)0 },
                    { 23, null, "hifiSystem", 1, (short)0 },
                    { 24, null, "tv", 1, (short)0 },
                    { 25, null, "receiver", 1, (short)0 },
                    { 15, null, "cooker", 1, (short)0 },
                    { 174, null, "bidet", 1, (short)0 },
                    { 173, null, "heatedTowelRail", 1, (short)0 },
                    { 172, null, "sauna", 1, (short)0 },
                    { 171, null, "washingMachineDryer", 1, (short)0 },
                    { 144, null, "mechanicalLoad", 2, (short)0 },
                    { 170, null, "waterHammerArrester", 1, (short)0 },
                    { 169, null, "humidificationActuator", 1, (short)0 },
                    { 168, null, "dehumidificationActuator", 1, (short)0 },
                    { 145, null, "mechanicalLoadWithTime", 2, (short)0 },
                    { 175, null, "electricTowel", 1, (short)0 },
                    { 143, null, "screeningActuator", 0, (short)0 },
                    { 136, null, "window", 0, (short)0 },
                    { 152, null, "awning", 0, (short)0 },
                    { 139, null, "door", 0, (short)0 },
                    { 151, null, "garageDoor", 0, (short)0 },
                    { 158, null, "screen", 0, (short)0 },
                    { 176, null, "blind2", 0, (short)0 },
                    { 155, null, "doorWindow2", 0, (short)0 },
                    { 154, null, "garden", 0, (short)0 },
                    { 137, null, "sunroof", 0, (short)0 },
                    { 142, null, "cistern", 0, (short)0 },
                    { 189, null, "airValve", 0, (short)0 },
                    { 188, null, "exhaust", 0, (short)0 },
                    { 187, null, "fanCoil", 0, (short)0 },
                    { 159, null, "gutter", 0, (short)0 },
                    { 190, null, "intake", 0, (short)0 },
                    { 186, null, "solarEvaporationHeatSystem", 0, (short)0 },
                    { 153, null, "bath", 2, (short)0 }
                });

            // Seeds three timers with ids 0, 1 and 4, the same numbers as the first three device
            // type rows. All three share one last_execution value and user_id 0; the DateTimeKind
            // is Unspecified, so the value is stored as given.
            migrationBuilder.InsertData(
                table: "plugin_energy_monitoring_timer",
                columns: new[] { "energy_monitoring_timer_id", "last_execution", "timer_id", "user_id" },
                values: new object[,]
                {
                    { 0, new DateTime(1853, 2, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), "30d7df34-99ff-11ec-b55c-0242ac150002", 0 },
                    { 1, new DateTime(1853, 2, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), "30d7e9b0-99ff-11ec-b55c-0242ac150002", 0 },
                    { 4, new DateTime(1853, 2, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), "30d7ed36-99ff-11ec-b55c-0242ac150002", 0 }
                });

            // Non-unique index, so the 43 seed rows that all hold null in device_type_id do not
            // conflict.
            migrationBuilder.CreateIndex(
                name: "device_type_id",
                table: "plugin_energy_monitoring_device_type",
                column: "device_type_id");

            // Non-unique index on the nullable device_value_id; this table gets no seed rows here.
            migrationBuilder.CreateIndex(
                name: "device_value_id",
                table: "plugin_energy_monitoring_device_value",
                column: "device_value_id");

            // Unlike the other two indexes, its name differs from its column name; it is still
            // non-unique, so repeated or null room_id values are allowed.
            migrationBuilder.CreateIndex(
                name: "fk_room_id",
                table: "plugin_energy_monitoring_room",
                column: "room_id");
        }
    }
}
