/*
 * Defines an Entity Framework Core migration for MySQL whose Up creates three latin1 tables
 * (shlalarm_text, devicesetting_value_change and vt_meanops), indexes two of them, and seeds
 * eleven rows into the language table. Down undoes each of those steps: it drops the three tables
 * and deletes the same eleven language rows by their LANGUAGE_ID values. The partial class pairs
 * with a designer half carrying the migration attribute and the YouviEntities context binding,
 * which EF uses to order this migration among others and to record it once applied. Up and Down
 * must stay mirror images, so any table, index or seed row added to one needs a matching step in
 * the other.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedVentilationDevice : Migration
    {
        /// <summary>
        /// Runs its operations in the order written, so every CreateIndex comes after the
        /// CreateTable it targets. The language table is not created here and must already exist
        /// when this runs, or the final InsertData fails.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Holds one row of alarm texts per device, keyed by an auto-increment id. Only
            // ALARM_TEXT_TEXT allows null; every other text column is non-null with no default
            // given here, so an insert must supply all of them, though an empty string satisfies
            // the rule. Each column is varchar(300), so a value longer than 300 characters does
            // not fit.
            migrationBuilder.CreateTable(
                name: "shlalarm_text",
                columns: table => new
                {
                    ALARM_TEXT_ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ALARM_TEXT_TEXT = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: true),
                    ALARM_TEXT_DEVICE_ID = table.Column<int>(type: "int", nullable: false),
                    ALARM_TEXT_TEXT_FROZEN = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_CLEARED = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LOCK = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_CLEARED_LOCK = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_MIN = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_MAX = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_COMM = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_BATTERY = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_SET = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_RESET = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_RECEIVE = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_QUIT = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_WEAR = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_SENSORFAIL = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_FILTER = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_COLLECTIVE_ALARM = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_ERROR = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_KEY = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_READY = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_MESSAGE = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_HAND = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_SERVICE = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_CHECKFILTER = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_DOOROPEN = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_POSITION = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_TEMPMIN = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_TEMPMAX = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_FANRUN = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_MOTORRPMMIN = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_MOTORRPMMAX = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_WHEELROTORRUN = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_WHEELROTORRPMMIN = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_WHEELROTORRPMMAX = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_MOTORFAULT = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_HEATFAULT = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PR1 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PR2 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PR3 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PR4 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PR5 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PR6 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PR7 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PR8 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PR9 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PR10 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_TEMP_MIN = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_TEMP_MAX = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_CONTROL = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_RUN = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_VIP = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_SETPOINT_TMIN = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_SETPOINT_TMAX = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_SETPOINT_TOP = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_SETPOINT_COOL = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PROD1 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PROD2 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PROD3 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PROD4 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PROD5 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PROD6 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PROD7 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PROD8 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PROD9 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_PROD10 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LE1 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LE2 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LE3 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LE4 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LE5 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LE6 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LE7 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LE8 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LE9 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LE10 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LA1 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LA2 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LA3 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LA4 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LA5 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LA6 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LA7 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LA8 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LA9 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_LA10 = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_TIME_IGNORE = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_SETPOINT_TOP_MIN = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_SETPOINT_TOP_MAX = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_SETPOINT_COOL_MIN = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false),
                    ALARM_TEXT_TEXT_SETPOINT_COOL_MAX = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false)
                },
                constraints: table =>
                {
                    // Names the key "PRIMARY" because MySQL always gives a table's primary key
                    // that name. ALARM_TEXT_ID carries the IdentityColumn strategy, so inserts can
                    // leave it out and MySQL assigns the next value.
                    table.PrimaryKey("PRIMARY", x => x.ALARM_TEXT_ID);
                })
                .Annotation("MySQL:CharSet", "latin1");

            // Stores a retry counter for each device and setting-number pair. The table has no
            // identity column, so callers must supply both key values on every insert.
            migrationBuilder.CreateTable(
                name: "devicesetting_value_change",
                columns: table => new
                {
                    DEVICE_ID = table.Column<int>(type: "int", nullable: false),
                    DEVICESETTING_NO = table.Column<int>(type: "int", nullable: false),
                    DEVICE_SETTING_VALUE_CHANGE_RETRIES = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Uses a composite key, so only one row can exist per DEVICE_ID and
                    // DEVICESETTING_NO pair. For example, rows (7, 3) and (7, 4) can coexist, but
                    // a second (7, 3) is rejected, so a changed retry count has to update the
                    // existing row rather than insert a new one.
                    table.PrimaryKey("PRIMARY", x => new { x.DEVICE_ID, x.DEVICESETTING_NO });
                })
                .Annotation("MySQL:CharSet", "latin1");

            // Holds entries grouped by VT_MEANOPS_VT_ID, each with a device number and an integer
            // value. It also has an optional image path of up to 100 characters and eleven
            // optional text columns of up to 150 characters. All text columns are nullable, so a
            // row may carry text for any subset of the suffixes DE through GR.
            migrationBuilder.CreateTable(
                name: "vt_meanops",
                columns: table => new
                {
                    VT_MEANOPS_ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    VT_MEANOPS_VT_ID = table.Column<int>(type: "int", nullable: false),
                    VT_MEANOPS_DEVICENO = table.Column<int>(type: "int", nullable: false),
                    VT_MEANOPS_VALUE = table.Column<int>(type: "int", nullable: false),
                    VT_MEANOPS_IMAGE = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    VT_MEANOPS_TEXT_DE = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: true),
                    VT_MEANOPS_TEXT_EN = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: true),
                    VT_MEANOPS_TEXT_FR = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: true),
                    VT_MEANOPS_TEXT_IT = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: true),
                    VT_MEANOPS_TEXT_NL = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: true),
                    VT_MEANOPS_TEXT_ES = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: true),
                    VT_MEANOPS_TEXT_SE = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: true),
                    VT_MEANOPS_TEXT_TR = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: true),
                    VT_MEANOPS_TEXT_CZ = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: true),
                    VT_MEANOPS_TEXT_RU = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: true),
                    VT_MEANOPS_TEXT_GR = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: true)
                },
                constraints: table =>
                {
                    // Makes VT_MEANOPS_ID the auto-increment key, so several rows may share the
                    // same VT_MEANOPS_VT_ID and VT_MEANOPS_DEVICENO. No uniqueness is enforced on
                    // those columns.
                    table.PrimaryKey("PRIMARY", x => x.VT_MEANOPS_ID);
                })
                .Annotation("MySQL:CharSet", "latin1");

            // Makes ALARM_TEXT_DEVICE_ID unique, which limits each device id to at most one
            // alarm-text row. Inserting a second row with an existing device id fails, so
            // per-device changes must update that row.
            migrationBuilder.CreateIndex(
                name: "IDX_DEVICEID",
                table: "shlalarm_text",
                column: "ALARM_TEXT_DEVICE_ID",
                unique: true);

            // Creates a non-unique index on VT_MEANOPS_VT_ID. Looking up all rows for one VT id
            // can then use the index, and any number of rows may share that value.
            migrationBuilder.CreateIndex(
                name: "IDX_VTID",
                table: "vt_meanops",
                column: "VT_MEANOPS_VT_ID");

            // Seeds eleven rows pairing a LANGUAGE_ID code with a LANGUAGE_NO. If a code is
            // already present and LANGUAGE_ID is a key there, the insert fails. The eleven codes
            // listed here must match the eleven DeleteData calls in Down exactly, or rolling back
            // leaves stray rows or misses some.
            migrationBuilder.InsertData(
                table: "language",
                columns: new[] { "LANGUAGE_ID", "LANGUAGE_NO" },
                values: new object[,]
                {
                    { "tr", 86 },
                    { "ru", 153 },
                    { "se", 150 },
                    { "fr", 5 },
                    { "gr", 248 },
                    { "es", 149 },
                    { "ge", 1 },
                    { "it", 154 },
                    { "cz", 52 },
                    { "en", 2 },
                    { "nl", 58 }
                });
        }

        /// <summary>
        /// Reverses Up by dropping the three tables and then removing the seeded language rows.
        /// None of the three tables references another here, so their drop order has no dependency.
        /// Any data written to these tables since Up ran is lost.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes the unique IDX_DEVICEID index built on it, so no
            // separate DropIndex step is needed.
            migrationBuilder.DropTable(
                name: "shlalarm_text");

            // Drops the retry table together with its composite primary key. Any retry counts
            // stored in it are discarded.
            migrationBuilder.DropTable(
                name: "devicesetting_value_change");

            // Drops vt_meanops together with its IDX_VTID index, discarding every stored entry and
            // its texts.
            migrationBuilder.DropTable(
                name: "vt_meanops");

            // Starts eleven single-row deletes, one for each code Up inserted, keyed on
            // LANGUAGE_ID. They run in alphabetical order, which is safe because the rows do not
            // depend on one another.
            migrationBuilder.DeleteData(
                table: "language",
                keyColumn: "LANGUAGE_ID",
                keyValue: "cz");

            // Removes the seeded row with LANGUAGE_ID "en". Any change made to that row after Up
            // ran is lost with it.
            migrationBuilder.DeleteData(
                table: "language",
                keyColumn: "LANGUAGE_ID",
                keyValue: "en");

            // Removes the seeded row with LANGUAGE_ID "es". Every code removed in Down must match
            // one inserted by Up.
            migrationBuilder.DeleteData(
                table: "language",
                keyColumn: "LANGUAGE_ID",
                keyValue: "es");

            // Removes the seeded row with LANGUAGE_ID "fr".
            migrationBuilder.DeleteData(
                table: "language",
                keyColumn: "LANGUAGE_ID",
                keyValue: "fr");

            // Removes the seeded row with LANGUAGE_ID "ge", spelled exactly as in Up, since the
            // match is on the stored string.
            migrationBuilder.DeleteData(
                table: "language",
                keyColumn: "LANGUAGE_ID",
                keyValue: "ge");

            // Removes the seeded row with LANGUAGE_ID "gr".
            migrationBuilder.DeleteData(
                table: "language",
                keyColumn: "LANGUAGE_ID",
                keyValue: "gr");

            // Removes the seeded row with LANGUAGE_ID "it".
            migrationBuilder.DeleteData(
                table: "language",
                keyColumn: "LANGUAGE_ID",
                keyValue: "it");

            // Removes the seeded row with LANGUAGE_ID "nl".
            migrationBuilder.DeleteData(
                table: "language",
                keyColumn: "LANGUAGE_ID",
                keyValue: "nl");

            // Removes the seeded row with LANGUAGE_ID "ru".
            migrationBuilder.DeleteData(
                table: "language",
                keyColumn: "LANGUAGE_ID",
                keyValue: "ru");

            // Removes the seeded row with LANGUAGE_ID "se". Its code matches the suffix of the
            // VT_MEANOPS_TEXT_SE column, just as the other codes match the column suffixes.
            migrationBuilder.DeleteData(
                table: "language",
                keyColumn: "LANGUAGE_ID",
                keyValue: "se");

            // Removes the last seeded row, "tr". With it, Down has undone every step of Up, so
            // running Up again inserts all eleven codes without colliding with leftovers.
            migrationBuilder.DeleteData(
                table: "language",
                keyColumn: "LANGUAGE_ID",
                keyValue: "tr");
        }
    }
}
