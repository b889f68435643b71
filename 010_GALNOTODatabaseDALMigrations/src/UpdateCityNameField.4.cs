/*
 * Adds to a MySQL schema a lookup table of activity types and a per-device activity table that
 * references both it and the existing devices table, then fills the lookup with fixed IDs and
 * indexes the columns used for lookups and joins. The attributes tie the migration to the
 * GalnotoEntities context, and Entity Framework Core orders migrations by the ID string, so this
 * runs after every migration with an earlier timestamp. Up creates the parent table first, then
 * the child with its foreign keys, then seeds the parent with sql_mode temporarily changed, and
 * builds the indexes last. Down removes the two tables child first, so the schema returns to its
 * state before Up.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200903070800_UpdateCityNameField")]
    public partial class UpdateCityNameField : Migration
    {
        /// <summary>
        /// Statement order matters here: device_activity_dim declares a foreign key to
        /// activity_type, so activity_type has to exist first, and the devices table with its
        /// DeviceToken column must already be in the schema, or the second CreateTable fails.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Lookup table mapping a numeric ID to a short label. ID is an auto-increment identity
            // column, but the seed below supplies every ID explicitly.
            migrationBuilder.CreateTable(
                name: "activity_type",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ActivityType = table.Column<string>(type: "varchar(15)", maxLength: 15, nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                },
                constraints: table =>
                {
                    // Primary key on ID, so any repeated ID in the seed data makes the insert fail
                    // and stops the migration.
                    table.PrimaryKey("PK_activity_type", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8");

            // One row per activity period of a device. EndActivity and ActivityPeriod are
            // nullable, so a row can be written when an activity starts and completed later.
            // ActivityTypeID is also nullable, which lets a row exist with no type at all.
            migrationBuilder.CreateTable(
                name: "device_activity_dim",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    InterfaceName = table.Column<string>(type: "varchar(15)", maxLength: 15, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    DeviceToken = table.Column<int>(type: "int(11)", nullable: false),
                    StartActivity = table.Column<DateTime>(type: "datetime", nullable: false),
                    EndActivity = table.Column<DateTime>(type: "datetime", nullable: true),
                    ActivityPeriod = table.Column<int>(type: "int(11)", nullable: true),
                    ActivityTypeID = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    // Surrogate identity key. Nothing here stops two rows from sharing the same
                    // DeviceToken and StartActivity.
                    table.PrimaryKey("PK_device_activity_dim", x => x.ID);
                    // Restrict means an activity_type row cannot be deleted while any
                    // device_activity_dim row still points at it. Rows whose ActivityTypeID is
                    // null never block a delete.
                    table.ForeignKey(
                        name: "FK_device_activity_dim_activity_type_ActivityTypeID",
                        column: x => x.ActivityTypeID,
                        principalTable: "activity_type",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Restrict);
                    // Cascade means deleting a device also deletes all of its activity rows. The
                    // reference targets devices.DeviceToken, so that column must be a primary or
                    // unique key in devices.
                    table.ForeignKey(
                        name: "FK_device_activity_dim_devices_DeviceToken",
                        column: x => x.DeviceToken,
                        principalTable: "devices",
                        principalColumn: "DeviceToken",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8");

            // Every row supplies its ID explicitly, including 0, even though the column is an
            // identity column. In MySQL an inserted 0 on an AUTO_INCREMENT column normally asks
            // for a generated value unless NO_AUTO_VALUE_ON_ZERO is set in sql_mode, so that mode
            // is added for the insert and the previous sql_mode is restored afterwards.
            migrationBuilder.Sql("SET @OLD_SQL_MODE = @@SESSION.sql_mode;");
            // Appends the mode to the session's current list. For example, "STRICT_TRANS_TABLES"
            // becomes "STRICT_TRANS_TABLES,NO_AUTO_VALUE_ON_ZERO". TRIM removes the stray leading
            // comma that would remain when the session had no modes set.
            migrationBuilder.Sql("SET SESSION sql_mode = TRIM(BOTH ',' FROM CONCAT(@@SESSION.sql_mode, ',NO_AUTO_VALUE_ON_ZERO'));");
            // Rows are inserted with fixed IDs and are not in ascending order, for example 2003
            // comes before 2001. That order is harmless because no ID is generated. Once explicit
            // values up to 2050 are in the table, MySQL moves the auto-increment counter past the
            // largest one, so later rows inserted without an ID get values above 2050.
            migrationBuilder.InsertData(
                table: "activity_type",
                columns: new[] { "ID", "ActivityType" },
                values: new object[,]
                {
                    { 0, "Unknown" },
                    { 1, "Running" },
                    { 2, "Connected" },
                    { 3, "NotConnected" },
                    { 4, "Cycling simple" },
                    { 5, "Cycling crossing" },
                    { 6, "Cycling" },
                    { 7, "Cycling with traffic" },
                    { 8, "Cycling dedicated lane" },
                    { 9, "Cycling short distance" },
                    { 10, "Cycling on road" },
                    { 11, "Cycling with counter steps" },
                    { 12, "Cycling traffic calmed" },
                    { 13, "Cycling dedicated path" },
                    { 14, "Dis- & reconnect project" },
                    { 15, "Buttons manually pressed" },
                    { 20, "App is connect via BLE" },
                    { 21, "App is not connected via BLE" },
                    { 22, "Wahoo connect (client)" },
                    { 23, "INITIAL_CHURCH or POWERED_UP" },
                    { 24, "Bluetooth disabled (via app)" },
                    { 25, "Bluetooth offline (BT hardware)" },
                    { 26, "App closed (system)" },
                    { 27, "App connect to device" },
                    { 28, "Bluetooth module actived via GUI" },
                    { 29, "Bluetooth module disabled via GUI" },
                    { 30, "GALNOTO connected" },
                    { 100, "Lines" },
                    { 101, "Text person" },
                    { 103, "Number" },
                    { 240, "Text setup mode front zero" },
                    { 241, "Text setup mode back zero" },
                    { 242, "Text setup mode front custom" },
                    { 243, "Text setup mode back custom" },
                    { 263, "Text setup error" },
                    { 310, "Text countdown number" },
                    { 311, "Text person lifted" },
                    { 312, "Text crossing load" },
                    { 313, "Text crossing still" },
                    { 314, "Box countdown Arrow" },
                    { 315, "Text show image" },
                    { 350, "Info next app start" },
                    { 400, "Text error MAC is 000000000000" },
                    { 401, "Text error MAC is wrong" },
                    { 402, "Text error BL is not startable" },
                    { 403, "Text error BL is not setup-able" },
                    { 404, "Text error version not valid" },
                    { 405, "Text error GALNOTO API not set" },
                    { 406, "Text error GALNOTO URL not set" },
                    { 407, "Text error GALNOTO not reachable" },
                    { 408, "Text error URL not reachable" },
                    { 409, "Text error URL content not error-free" },
                    { 500, "Text warning no multicast" },
                    { 2003, "Countdown typing join" },
                    { 2006, "Countdown wait at sign" },
                    { 2007, "Countdown spacing" },
                    { 2008, "Countdown exit full" },
                    { 2009, "Countdown wait on sign" },
                    { 2012, "Countdown walking" },
                    { 2013, "Countdown road crossing" },
                    { 2016, "Countdown walking and crossing with countdown" },
                    { 2026, "Countdown cycling and crossing with countdown" },
                    { 2017, "Countdown walking endless" },
                    { 2022, "Countdown ready to cross" },
                    { 2010, "Countdown jam" },
                    { 2011, "Countdown driving" },
                    { 2021, "Countdown driving and crossing" },
                    { 2020, "Countdown flip" },
                    { 2023, "Countdown fast cross" },
                    { 2029, "Countdown cycling endless" },
                    { 2024, "Countdown red back" },
                    { 2025, "Countdown red back with text" },
                    { 2028, "Countdown non distinct" },
                    { 2030, "Countdown non distinct endless" },
                    { 2033, "Countdown 2D" },
                    { 2036, "Countdown cyclist" },
                    { 2039, "Countdown cyclist and crossing" },
                    { 2042, "Countdown loop" },
                    { 2043, "Countdown loop and crossing" },
                    { 2002, "Countdown Flash" },
                    { 2004, "Countdown coming" },
                    { 2005, "Countdown go" },
                    { 2014, "Countdown ready to cross (arrow)" },
                    { 2015, "Countdown go (endless)" },
                    { 2018, "Countdown driving (box)" },
                    { 2019, "Countdown driving and crossing (box)" },
                    { 2027, "Countdown cyclist box" },
                    { 2031, "Countdown cyclist box endless" },
                    { 2032, "Countdown animated" },
                    { 2034, "Countdown 3D" },
                    { 2035, "Countdown 3D endless" },
                    { 2037, "Countdown cyclist and crossing box" },
                    { 2038, "Countdown cyclist and crossing box endless" },
                    { 2040, "Countdown loop to the left" },
                    { 2041, "Countdown loop to the right" },
                    { 2044, "Countdown loop to the left and crossing" },
                    { 2045, "Countdown loop to the right and crossing" },
                    { 2001, "Countdown typing" },
                    { 2047, "Image" },
                    { 2046, "Time" },
                    { 2048, "Event" },
                    { 2050, "Image animated" },
                    { 2049, "Scrolling text" }
                });
            // This has to come right after the seed insert. Without it, the session would keep
            // NO_AUTO_VALUE_ON_ZERO, and later statements that insert 0 into an identity column
            // would store a literal 0 instead of a generated value.
            migrationBuilder.Sql("SET SESSION sql_mode = @OLD_SQL_MODE;");

            // Non-unique index on the label column. It speeds up lookups by name, but two IDs can
            // still carry the same label.
            migrationBuilder.CreateIndex(
                name: "FK_activity_type_activity_type",
                table: "activity_type",
                column: "ActivityType");

            // Index on the nullable foreign key column. It serves joins to activity_type and the
            // checks MySQL makes when a referenced activity_type row is deleted.
            migrationBuilder.CreateIndex(
                name: "FK_device_activity_dim_activity_type_idx",
                table: "device_activity_dim",
                column: "ActivityTypeID");

            // Index on DeviceToken. It supports fetching a device's activity rows and the
            // cascading delete from devices.
            migrationBuilder.CreateIndex(
                name: "FK_device_activity_dim_device_activity_idx",
                table: "device_activity_dim",
                column: "DeviceToken");
        }

        /// <summary>
        /// Reverses Up by dropping device_activity_dim first, because its foreign key to
        /// activity_type would block dropping the parent table. Dropping activity_type also
        /// discards all the seeded rows, while the devices table and its data are left unchanged.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "device_activity_dim");

            migrationBuilder.DropTable(
                name: "activity_type");
        }
    }
}
