/*
 * Upgrades a MySQL schema managed by Entity Framework Core, with the two attributes on the class
 * tying the step to the YouviEntities context and the migration identifier. Up first creates three
 * new tables (juicerchannel, juicerinfo and message), then inserts a fixed set of rows into the
 * existing action table. It then widens and tightens the action.timingrestart column, and finally
 * puts a unique index on juicerinfo.mac_str. The steps run in the order written. The index comes
 * after the table it indexes, and the NULL clean-up comes before the column becomes NOT NULL.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// AddedTextIcon
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20240213075836_AddedTextIcon")]
    public partial class AddedTextIcon : Migration
    {
        #region Protected methods

        /// <summary>
        /// Perform upgrade
        /// </summary>
        /// <param name="migrationBuilder">Migration builder</param>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Link table of two required int columns with no identity column and no foreign key
            // constraint. So the values are stored as given and are not checked against any other
            // table here.
            migrationBuilder.CreateTable(
                name: "juicerchannel",
                columns: table => new
                {
                    juicer = table.Column<int>(type: "int(11)", nullable: false),
                    channel = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key lets each (juicer, channel) pair appear only once, while
                    // one juicer may be paired with many channels. Because juicer comes first in
                    // the key, MySQL can use this index for lookups by juicer alone but not by
                    // channel alone.
                    table.PrimaryKey("PK_juicerchannel", x => new { x.juicer, x.channel });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The id is an auto-increment identity column. The mac column is mapped to ulong and
            // stored as bigint unsigned, so the full unsigned 64-bit range fits. The mac_str
            // column holds a separate required text value that is made unique at the end of Up.
            // The name, serialport and message columns are nullable, while defaultlimit is a
            // required int with no database default set here.
            migrationBuilder.CreateTable(
                name: "juicerinfo",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.MySqlValueGenerationStrategy.IdentityColumn),
                    mac = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    mac_str = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    defaultlimit = table.Column<int>(type: "int(11)", nullable: false),
                    serialport = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    message = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // The auto-increment id is the only key, so nothing stops two rows from
                    // sharing a mac value; only mac_str gets a uniqueness rule.
                    table.PrimaryKey("PK_juicerinfo", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The C# name @event is escaped only because event is a keyword, and the column
            // created is named event. The type column is a required int, while event and videoclip
            // are nullable ints with no foreign key declared.
            migrationBuilder.CreateTable(
                name: "message",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.MySqlValueGenerationStrategy.IdentityColumn),
                    message = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    type = table.Column<int>(type: "int(11)", nullable: false),
                    @event = table.Column<int>(type: "int(11)", nullable: true),
                    videoclip = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    // The single-column key on the auto-increment id means rows are told apart
                    // only by id, never by their message text or type.
                    table.PrimaryKey("PK_message", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Seeds the action table, which this migration does not create, using explicit ids
            // rather than generated ones. Each value row is matched by position to the columns
            // array. For example, the first row stores id 195, command "COMPRESSORS", duration 0,
            // managed true, message "off", name "OFF CMPRS", parameters "901,0", reset true and
            // type 1. Every row sets managed and reset to true. Type is 1 for ids 195, 221 and 219
            // and 0 for all the others. Parameters are stored as plain comma-separated text.
            migrationBuilder.InsertData(
                table: "action",
                columns: new[] { "id", "command", "duration", "managed", "message", "name", "parameters", "reset", "type" },
                values: new object[,]
                {
                    { 195, "COMPRESSORS", 0, true, "off", "OFF CMPRS", "901,0", true, 1 },
                    { 221, "VOLTAGE_BELOW", 500, true, "0", "-500V TIMER", "250,0,0", true, 1 },
                    { 219, "PRESSURE_TOO_LOW", 0, true, "0", "D. PRESS TIME", "251,1,0", true, 1 },
                    { 164, "LOW_PRESSURE_RINSE", 0, true, "0", "L. PRESS RINSE ON", "250,1,0", true, 0 },
                    { 239, "LOW_PRESSURE_RINSE", 0, true, "0", "L. PRESS RINSE OFF", "250,0,0", true, 0 },
                    { 215, "COMPRESSORS", 0, true, "just start", "Just START", "325,1", true, 0 },
                    { 112, "PRESSURES_LOW_PRESSURE_RINSE", 0, true, "0", "P. L.P.RINSE ON", "251,1,0", true, 0 },
                    { 216, "COMPRESSORS", 0, true, "just stop", "Just STOP", "325,0", true, 0 },
                    { 134, "INJECTORS", 0, true, "0", "ALARM", "860,0,1,20,10", true, 0 },
                    { 217, "INJECTORS", 0, true, "0", "No ALARM", "860,0,0,0,0", true, 0 },
                    { 238, "PRESSURES_LOW_PRESSURE_RINSE", 0, true, "0", "P. L.P.RINSE OFF", "251,0,0", true, 0 },
                    { 237, "LAST_CYCLE_DELETED", 0, true, "0", "ROSSINA PHOTOCELL", "350,3,1", true, 0 },
                    { 159, "USERS", 0, true, "0", "PRESSURE", "1026,1", true, 0 },
                    { 190, "USERS", 0, true, "0", "FLOW", "1026,2", true, 0 },
                    { 222, "NEW_CYCLE", 400, true, "0", "LOCK 400 TIME", "350,1,1", true, 0 },
                    { 186, "PRESSURE_FLOW", 0, true, "0", "specialprog", "822,17,225,0,-1,3880,-1,-1,-1,-1,-1,-1,-1,4,0,0,3,0,0,-1,-1,-1,-1,-1,-1,-1,0,0,2,0,100,0,50,1,60,1,5,2,900,2,-1,-1,3,1,3,-1,1,0,0,3,1,0,0,4,2,35,1,1,5,1,2,5,2,2,1", true, 0 },
                    { 124, "USERS", 0, true, "0", "OFF LIFE SWITCH", "1052,0", true, 0 },
                    { 240, "NEW_CYCLE", 0, true, "0", "FOAM OFF", "325,0", true, 0 },
                    { 199, "COUNTERS", 0, true, "0", "RESET COUNTER", "1300,0", true, 0 },
                    { 241, "PRESSURES_LOW_PRESSURE_RINSE", 0, true, "5", "5KG HP LPR", "251,0,5", true, 0 },
                    { 242, "REFRIGERATING", 0, true, "0", "FROST MAX TIME OFF", "427,0", true, 0 },
                    { 243, "REFRIGERATING", 0, true, "90", "FROST MAX TIME 90''", "427,1,90", true, 0 },
                    { 247, "USERS", 0, true, "0", "ONLY PRESSURE", "1025", true, 0 },
                    { 244, "REFRIGERATING", 0, true, "60", "FROST MAX TIME 60''", "427,1,60", true, 0 },
                    { 162, "SEND_MESSAGE", 0, true, "0", "on high pressure closed", "300,1,1", true, 0 },
                    { 236, "LOW_PRESSURE_RINSE", 0, true, "0", "L. PRESS RINSE OFF", "250,0,0", true, 0 },
                    { 147, "LOW_PRESSURE_RINSE", 0, true, "0", "L. PRESS RINSE ON", "250,1,0", true, 0 },
                    { 203, "LOW_PRESSURE_RINSE", 0, true, "0", "L. PRESS RINSE ON", "250,1,0", true, 0 },
                    { 160, "LOW_PRESSURE_RINSE", 0, true, "0", "L. PRESS RINSE ON", "250,1,0", true, 0 },
                    { 205, "PRESSURES_LOW_PRESSURE_RINSE", 0, true, "0", "P. L.P.RINSE ON", "251,1,0", true, 0 },
                    { 135, "LOW_PRESSURE_RINSE", 0, true, "0", "L. PRESS RINSE ON", "250,1,0", true, 0 },
                    { 161, "SEND_MESSAGE", 0, true, "0", "ON HPS CLOSED", "300,1,1", true, 0 },
                    { 230, "FOAM", 0, true, "5", "FOAM REPLAY (5)", "280,1,5", true, 0 },
                    { 231, "FOAM", 0, true, "10", "FOAM REPLAY (10)", "280,1,10", true, 0 },
                    { 211, "COMPRESSORS", 0, true, "0", "OFF COMPR", "325,0", true, 0 },
                    { 200, "COMPRESSORS", 0, true, "0", "ON ROTARY", "325,1", true, 0 },
                    { 212, "COMPRESSORS", 0, true, "5", "5KG VOLTAGE", "325,0,0,5", true, 0 },
                    { 213, "LOW_PRESSURE_RINSE", 0, true, "0", "L.P.RINSE ON", "250,1,0", true, 0 },
                    { 210, "COMPRESSORS", 0, true, "0", "ON COMPR", "325,1", true, 0 },
                    { 201, "COMPRESSORS", 0, true, "0", "ON PISTON", "325,1", true, 0 },
                    { 218, "PRESSURES_LOW_PRESSURE_RINSE", 0, true, "0", "HP OFF", "251,0,0", true, 0 },
                    { 204, "PRESSURES_LOW_PRESSURE_RINSE", 0, true, "25", "25 SECS TIMER", "251,1,25", true, 0 },
                    { 207, "HIGH_PRESSURE_PUMP", 0, true, "0", "", "250,0,0", true, 0 },
                    { 206, "RESTARTS", 0, true, "360", "RESTART MAX 360", "205,1,360", true, 0 },
                    { 214, "RESTARTS", 0, true, "180", "RESTART MAX 180", "205,1,180", true, 0 },
                    { 208, "TOP_RAKING", 0, true, "0", "TOP RAKING ON", "340,1,0,0", true, 0 },
                    { 202, "NEW_CYCLE", 0, true, "0", "ON FOAM", "325,1", true, 0 },
                    { 199, "NEW_CYCLE", 0, true, "0", "OFF FOAM", "325,0", true, 0 },
                    { 160, "NOZZLE", 0, true, "0", "NOZZLE ON", "500,0", true, 0 },
                    { 164, "NEW_CYCLE", 0, true, "0", "ON FOAM", "325,1", true, 0 }
                });
            // Widens timingrestart from a signed tinyint(4) to int(11), so every stored value from
            // -128 to 127 carries over unchanged and the column can then hold larger values. The
            // column also becomes NOT NULL here, so rows that still hold NULL are set to 0
            // first. This runs after the seed insert, whose column list does not
            // set timingrestart.
            migrationBuilder.Sql("UPDATE `action` SET `timingrestart` = 0 WHERE `timingrestart` IS NULL;");
            // The old CLR type sbyte matches the signed tinyint(4) column, and the new type is
            // int. A stored value such as -5 is therefore read back as -5 after the change.
            migrationBuilder.AlterColumn<int>(
                name: "timingrestart",
                table: "action",
                type: "int(11)",
                nullable: false,
                oldClrType: typeof(sbyte),
                oldType: "tinyint(4)",
                oldNullable: true);

            // Runs after juicerinfo is created, on a table that is still empty, so building the
            // index cannot hit existing duplicates. From then on, any insert or update that
            // repeats a mac_str value already in the table is rejected by MySQL.
            migrationBuilder.CreateIndex(
                name: "unique_macstr",
                table: "juicerinfo",
                column: "mac_str",
                unique: true);
        }

        #endregion
    }
}
