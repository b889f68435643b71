/*
 * Creates three related sensor tables in a MySQL schema, seeds two of them with fixed lookup rows,
 * and indexes their foreign-key columns. Up builds the status and type lookup tables first, then
 * the sensor table that references both. It inserts the lookup rows and adds the indexes last.
 * Down drops the same three tables, starting with the referencing sensor table so the foreign keys
 * never block a drop. The type table points at an existing SensorCategory table, which this
 * migration neither creates nor removes.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20250401075412_AddIconsForWindowSensor")]
    public partial class AddIconsForWindowSensor : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Lookup table of sensor states. Key is required and Name is optional, so any seed row
            // or later insert must supply a Key of at most 178 characters.
            migrationBuilder.CreateTable(
                name: "SensorStatus",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    Key = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false)
                },
                constraints: table =>
                {
                    // Id is the only key and is an identity column, so Sensor.StatusId can point
                    // at it.
                    table.PrimaryKey("PK_SensorStatus", x => x.Id);
                });

            // Lookup table of sensor kinds, each tied to one category and flagged as theft-related
            // or not.
            migrationBuilder.CreateTable(
                name: "SensorType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Version = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    Name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    SensorCategory = table.Column<int>(type: "int", nullable: false),
                    IsTheftSensor = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // Sensor.TypeId references this key.
                    table.PrimaryKey("PK_SensorType", x => x.Id);
                    // SensorCategory must already exist when this runs, because the constraint is
                    // created together with the table. Cascade means deleting a category also
                    // deletes its sensor types, and through the Sensor foreign key the sensors of
                    // those types as well.
                    table.ForeignKey(
                        name: "FK_SensorType_SensorCategory_SensorCategory",
                        column: x => x.SensorCategory,
                        principalTable: "SensorCategory",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Created after SensorStatus and SensorType because its two foreign keys name them as
            // principal tables. Most columns are nullable, but TypeId, StatusId, Version, Name,
            // DeviceId, Index and AccessToggle must be given for every row.
            migrationBuilder.CreateTable(
                name: "Sensor",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    TypeId = table.Column<int>(type: "int", nullable: false),
                    StatusId = table.Column<int>(type: "int", nullable: false),
                    Version = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    Name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    Zone = table.Column<int>(type: "int", nullable: true),
                    Place = table.Column<int>(type: "int", nullable: true),
                    DeviceId = table.Column<int>(type: "int", nullable: false),
                    Index = table.Column<int>(type: "int", nullable: false),
                    Delay = table.Column<int>(type: "int", nullable: true),
                    SirenDelay = table.Column<int>(type: "int", nullable: true),
                    AccessToggle = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    TimeAs = table.Column<bool>(type: "bit", nullable: true),
                    Presence = table.Column<bool>(type: "bit", nullable: true),
                    WarmWater = table.Column<bool>(type: "bit", nullable: true),
                    FireExtinguisherMonitoring = table.Column<bool>(type: "bit", nullable: true),
                    AccessCheck = table.Column<bool>(type: "bit", nullable: true),
                    FireSafetyDoor = table.Column<bool>(type: "bit", nullable: true),
                    FieldBusModule = table.Column<int>(type: "int", nullable: true),
                    FieldBusModuleIndex = table.Column<int>(type: "int", nullable: true),
                    MotorProtectionSwitch = table.Column<bool>(type: "bit", nullable: true),
                    AnalogSensorHighMeasurementRange = table.Column<double>(type: "double", nullable: true),
                    AnalogSensorLowMeasurementRange = table.Column<double>(type: "double", nullable: true),
                    AnalogHighValue = table.Column<double>(type: "double", nullable: true),
                    AnalogLowValue = table.Column<double>(type: "double", nullable: true),
                    PeakSensorId = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    PeakModuleId = table.Column<string>(type: "varchar(143)", maxLength: 143, nullable: true),
                    PeakDeviceId = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: true),
                    PeakDeviceType = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: true),
                    OperationHours = table.Column<double>(type: "double", nullable: true),
                    MalfunctionReport = table.Column<bool>(type: "bit", nullable: true),
                    Monitoring = table.Column<bool>(type: "bit", nullable: true)
                },
                constraints: table =>
                {
                    // Identity primary key for individual sensors.
                    table.PrimaryKey("PK_Sensor", x => x.Id);
                    // Every sensor needs a valid status. Deleting a SensorStatus row deletes every
                    // sensor that uses it.
                    table.ForeignKey(
                        name: "FK_Sensor_SensorStatus_StatusId",
                        column: x => x.StatusId,
                        principalTable: "SensorStatus",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Every sensor needs a valid type. Deleting a SensorType row cascades to its
                    // sensors in the same way as the status key.
                    table.ForeignKey(
                        name: "FK_Sensor_SensorType_TypeId",
                        column: x => x.TypeId,
                        principalTable: "SensorType",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Seeds eleven statuses with explicit Ids 0 through 10, so code that stores these Ids
            // in Sensor.StatusId relies on these exact numbers. The identifying text is carried in
            // Key, which is required.
            migrationBuilder.InsertData(
                table: "SensorStatus",
                columns: new[] { "Id", "Key", "Name" },
                values: new object[,]
                {
                    { 0, "NOT_ARMED", "" },
                    { 1, "REGULAR_DEVICE_ALARM", "" },
                    { 2, "SELF_EXAMINE_ERROR", "" },
                    { 3, "SHORT_CIRCUIT", "" },
                    { 4, "CABLE_BREAK", "" },
                    { 5, "OFF", "" },
                    { 6, "LOW", "" },
                    { 7, "SAFE", "" },
                    { 8, "HIGH", "" },
                    { 9, "MALFUNCTION_REPORT", "" },
                    { 10, "MALFUNCTION_REPORT_RESOLVED", "" }
                });

            // Seeds 44 sensor types with explicit Ids 0 through 43, all at Version 0. Ids 0–28
            // belong to category 1 and Ids 29–43 to category 9, so SensorCategory must already
            // hold rows with Ids 1 and 9 for the foreign key to accept these inserts. Only Ids 7
            // and 8 are marked as theft sensors.
            migrationBuilder.InsertData(
                table: "SensorType",
                columns: new[] { "Id", "IsTheftSensor", "Name", "SensorCategory", "Version" },
                values: new object[,]
                {
                    { 0, false, "", 1, 0ul },
                    { 1, false, "", 1, 0ul },
                    { 2, false, "", 1, 0ul },
                    { 3, false, "", 1, 0ul },
                    { 4, false, "", 1, 0ul },
                    { 5, false, "", 1, 0ul },
                    { 6, false, "", 1, 0ul },
                    { 7, true, "", 1, 0ul },
                    { 8, true, "", 1, 0ul },
                    { 9, false, "", 1, 0ul },
                    { 10, false, "", 1, 0ul },
                    { 11, false, "", 1, 0ul },
                    { 12, false, "", 1, 0ul },
                    { 13, false, "", 1, 0ul },
                    { 14, false, "", 1, 0ul },
                    { 15, false, "", 1, 0ul },
                    { 16, false, "", 1, 0ul },
                    { 17, false, "", 1, 0ul },
                    { 18, false, "", 1, 0ul },
                    { 19, false, "", 1, 0ul },
                    { 20, false, "", 1, 0ul },
                    { 21, false, "", 1, 0ul },
                    { 22, false, "", 1, 0ul },
                    { 23, false, "", 1, 0ul },
                    { 24, false, "", 1, 0ul },
                    { 25, false, "", 1, 0ul },
                    { 26, false, "", 1, 0ul },
                    { 27, false, "", 1, 0ul },
                    { 28, false, "", 1, 0ul },
                    { 29, false, "", 9, 0ul },
                    { 30, false, "", 9, 0ul },
                    { 31, false, "", 9, 0ul },
                    { 32, false, "", 9, 0ul },
                    { 33, false, "", 9, 0ul },
                    { 34, false, "", 9, 0ul },
                    { 35, false, "", 9, 0ul },
                    { 36, false, "", 9, 0ul },
                    { 37, false, "", 9, 0ul },
                    { 38, false, "", 9, 0ul },
                    { 39, false, "", 9, 0ul },
                    { 40, false, "", 9, 0ul },
                    { 41, false, "", 9, 0ul },
                    { 42, false, "", 9, 0ul },
                    { 43, false, "", 9, 0ul }
                });

            // Indexes the status foreign key so that lookups by status, and the cascade delete
            // from SensorStatus, can find matching sensors without a full scan.
            migrationBuilder.CreateIndex(
                name: "IX_Sensor_StatusId",
                table: "Sensor",
                column: "StatusId");

            // Same reason for the type foreign key: joins and cascade deletes from SensorType use
            // this index.
            migrationBuilder.CreateIndex(
                name: "IX_Sensor_TypeId",
                table: "Sensor",
                column: "TypeId");

            // Indexes the category reference so that queries by category, and the cascade from
            // SensorCategory, can locate types directly.
            migrationBuilder.CreateIndex(
                name: "IX_SensorType_SensorCategory",
                table: "SensorType",
                column: "SensorCategory");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped first because Sensor holds foreign keys to both lookup tables. Dropping
            // either of them first would be rejected while those constraints still exist.
            migrationBuilder.DropTable(
                name: "Sensor");

            // Once Sensor is gone nothing in this migration references SensorStatus, and its
            // seeded rows disappear with the table.
            migrationBuilder.DropTable(
                name: "SensorStatus");

            // SensorType's own foreign key points outward to SensorCategory, which stays in place.
            // Only this table and its seeded rows are removed.
            migrationBuilder.DropTable(
                name: "SensorType");
        }
    }
}
