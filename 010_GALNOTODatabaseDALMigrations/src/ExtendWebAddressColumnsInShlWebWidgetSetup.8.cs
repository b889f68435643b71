/*
 * Moves a MySQL database, through EF Core migrations, one step forward in Up and back in Down. Up
 * first widens the six web address columns and narrows the virtual device type name, so the data
 * that follows fits. It then rewrites the web widget seed rows, adds a system log table, resizes
 * twenty widgets and indexes the narrowed name. Down restores the earlier column types, seed rows
 * and sizes in roughly reverse order. The ids each direction deletes are exactly the ids the other
 * direction inserts, so the explicit-id inserts can run on either side.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
[DbContext(typeof(YouviEntities))]
[Migration("20260112104554_ExtendWebAddressColumnsInShlWebWidgetSetup")]
public partial class ExtendWebAddressColumnsInShlWebWidgetSetup : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Widens WebAddress1 from 32 to 4096 characters and keeps it nullable. Widening keeps
        // every stored value intact. It must run before the InsertData below, because most seeded
        // addresses are far longer than 32 characters; an address of 70 characters would not fit
        // varchar(32). OldAnnotation only records that the old column had an explicit utf8mb4
        // character set. No Annotation is chained, so the new definition is given without one.
        migrationBuilder.AlterColumn<string>(
            name: "WebAddress1",
            table: "shl_webwidgetsetup",
            type: "varchar(4096)",
            maxLength: 4096,
            nullable: true,
            oldClrType: typeof(string),
            oldType: "varchar(32)",
            oldMaxLength: 32,
            oldNullable: true)
            .OldAnnotation("MySql:CharSet", "utf8mb4");

        // WebAddress0 is the only address column that holds a real address in the rows this
        // migration inserts; the other five are empty strings. It therefore needs the wider type
        // most. Each AlterColumn is a separate statement, so the order among the six address
        // columns does not matter.
        migrationBuilder.AlterColumn<string>(
            name: "WebAddress0",
            table: "shl_webwidgetsetup",
            type: "varchar(4096)",
            maxLength: 4096,
            nullable: true,
            oldClrType: typeof(string),
            oldType: "varchar(32)",
            oldMaxLength: 32,
            oldNullable: true)
            .OldAnnotation("MySql:CharSet", "utf8mb4");

        // Narrows Name from longtext to varchar(50), and it stays NOT NULL. Every existing name
        // must fit in 50 characters; depending on the server's SQL mode, MySQL rejects or cuts
        // longer values. This step has to come before the CreateIndex at the end of Up, because
        // MySQL cannot index a whole longtext column without a prefix length.
        migrationBuilder.AlterColumn<string>(
            name: "Name",
            table: "shl_virtualdevicetype",
            type: "varchar(50)",
            maxLength: 50,
            nullable: false,
            oldClrType: typeof(string),
            oldType: "longtext")
            .OldAnnotation("MySql:CharSet", "utf8mb4");

        // Widens WebAddress2 the same way. Every row this migration writes stores an empty string
        // here, so the wider limit matters only for data written later.
        migrationBuilder.AlterColumn<string>(
            name: "WebAddress2",
            table: "shl_webwidgetsetup",
            type: "varchar(4096)",
            maxLength: 4096,
            nullable: true,
            oldClrType: typeof(string),
            oldType: "varchar(32)",
            oldMaxLength: 32,
            oldNullable: true)
            .OldAnnotation("MySql:CharSet", "utf8mb4");

        // All six address columns stay nullable, so null and an empty string remain distinct
        // values. The seed rows in this migration store empty strings, not null.
        migrationBuilder.AlterColumn<string>(
            name: "WebAddress3",
            table: "shl_webwidgetsetup",
            type: "varchar(4096)",
            maxLength: 4096,
            nullable: true,
            oldClrType: typeof(string),
            oldType: "varchar(32)",
            oldMaxLength: 32,
            oldNullable: true)
            .OldAnnotation("MySql:CharSet", "utf8mb4");

        // The explicit type string is what the provider writes into the ALTER statement. maxLength
        // is carried on the operation with the same value, 4096.
        migrationBuilder.AlterColumn<string>(
            name: "WebAddress4",
            table: "shl_webwidgetsetup",
            type: "varchar(4096)",
            maxLength: 4096,
            nullable: true,
            oldClrType: typeof(string),
            oldType: "varchar(32)",
            oldMaxLength: 32,
            oldNullable: true)
            .OldAnnotation("MySql:CharSet", "utf8mb4");

        // This is the last of the six widened columns. After it, every WebAddress column in this
        // table allows 4096 characters, and Down narrows all six back to 32.
        migrationBuilder.AlterColumn<string>(
            name: "WebAddress5",
            table: "shl_webwidgetsetup",
            type: "varchar(4096)",
            maxLength: 4096,
            nullable: true,
            oldClrType: typeof(string),
            oldType: "varchar(32)",
            oldMaxLength: 32,
            oldNullable: true)
            .OldAnnotation("MySql:CharSet", "utf8mb4");

        // Passes only the table name and the table's prior utf8mb4 annotation. No new comment or
        // character set is given for the table.
        migrationBuilder.AlterTable(
            name: "shl_virtualdevicetype")
            .OldAnnotation("MySql:CharSet", "utf8mb4");

        // Updates the seed row with Id 0 in place rather than deleting it. It changes the name and
        // sets all six address columns to empty strings. UpdateData writes only the listed
        // columns, so the ZoomLevel flags of this row keep their current values.
        migrationBuilder.UpdateData(
            table: "shl_webwidgetsetup",
            keyColumn: "Id",
            keyValue: 0,
            columns: new[] { "Name", "WebAddress0", "WebAddress1", "WebAddress2", "WebAddress3", "WebAddress4", "WebAddress5" },
            values: new object[] { "None", "", "", "", "", "", "" });

        // Row 1 also sets ZoomLevel6 to true, and Down sets it back to false. The columns and
        // values arrays are matched by position, 8 names to 8 values. A new column needs its value
        // at the same index.
        migrationBuilder.UpdateData(
            table: "shl_webwidgetsetup",
            keyColumn: "Id",
            keyValue: 1,
            columns: new[] { "Name", "WebAddress0", "WebAddress1", "WebAddress2", "WebAddress3", "WebAddress4", "WebAddress5", "ZoomLevel6" },
            values: new object[] { "Weather (de)", "https://www.rp-online.de/wetter/wetter-berechnung/Deutschland/Koeln.html", "", "", "", "", "", true });

        // Rows 2 and 3 change only Name and WebAddress0, and every other column of those rows is
        // left as it was. Rows 0 to 3 are kept and updated by Id, while ids from 4 upward are
        // deleted and inserted again below.
        migrationBuilder.UpdateData(
            table: "shl_webwidgetsetup",
            keyColumn: "Id",
            keyValue: 2,
            columns: new[] { "Name", "WebAddress0" },
            values: new object[] { "Weather (en)", "https://weather.wbnawx.com/Cologne/GER/3262641" });

        // As with row 2, only Name and WebAddress0 are written. Down writes back the earlier
        // values of the same two columns.
        migrationBuilder.UpdateData(
            table: "shl_webwidgetsetup",
            keyColumn: "Id",
            keyValue: 3,
            columns: new[] { "Name", "WebAddress0" },
            values: new object[] { "RASPi-Weather", "http://pi.example/weather" });

        // Removes 38 seed rows before the insert below, since InsertData supplies explicit Ids and
        // would hit duplicate primary keys for any id still present. The list matches the ids Down
        // inserts: 4 to 25, plus 16 ids between 136 and 171. Ids 140 and 141 are deleted here but
        // not inserted again, so after Up those two rows no longer exist.
        migrationBuilder.DeleteData(
            table: "shl_webwidgetsetup",
            keyColumn: "Id",
            keyValues: new object[] { 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 171, 170, 169, 168, 142, 143, 136, 152, 141, 140, 139, 158, 153, 155, 154, 137 });

        // Inserts 48 rows: ids 4 to 25 again with new values, and 26 ids from 136 to 190. Each row
        // gives 15 values in the column order listed: Id, Name, six addresses, then seven
        // ZoomLevel flags. The rows need not be sorted, because every Id is explicit; 174 comes
        // before 171, for example. Row 6 is the only row with a flag set, with ZoomLevel5 true.
        migrationBuilder.InsertData(
            table: "shl_webwidgetsetup",
            columns: new[] { "Id", "Name", "WebAddress0", "WebAddress1", "WebAddress2", "WebAddress3", "WebAddress4", "WebAddress5", "ZoomLevel0", "ZoomLevel1", "ZoomLevel2", "ZoomLevel3", "ZoomLevel4", "ZoomLevel5", "ZoomLevel6" },
            values: new object[,]
            {
                { 4, "UV Index (en)", "https://www.meteored.com/uv", "", "", "", "", "", false, false, false, false, false, false, false },
                { 5, "qr(Wifi)", "https://qrtag.net/api/qr_256.png?url=WIFI:S:Anwesenheit;T:WPA2;P:Test1234;;", "", "", "", "", "", false, false, false, false, false, false, false },
                { 6, "DWD-Warnings", "https://s.w-x.co/cs1302477.html", "", "", "", "", "", false, false, false, false, false, true, false },
                { 7, "WindCalm", "https://s.w-x.co/cs1302505.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 8, "Smokedetection", "https://s.w-x.co/cs1302504.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 9, "Link to WetterWarnungen.WebUI", "http://openhab-pi.example:8080/static/WetterWarnungen/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 10, "LKP-Powerconsumption", "http://db-server.example:8082/d/tpZYciciz1/lkp?orgId=2&refresh=1m", "", "", "", "", "", false, false, false, false, false, false, false },
                { 11, "Photovoltaic", "link to WebUI Backstage/OpenSyncServer_PV status", "", "", "", "", "", false, false, false, false, false, false, false },
                { 12, "Backstage", "http://openhab-pi.example:8080/static/openHab2MQTTSyncSamBackstage/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 13, "WD1", "http://dashboard1.example:8502/public-dashboards/f9fdc617a8e743faaacb7ceb5834cdce",  "", "", "", "", "", false, false, false, false, false, false, false },
                { 14, "TV Schedule", "https://www.tvmovie.de/tv-programm/",  "", "", "", "", "", false, false, false, false, false, false, false },
                { 15, "Power Chart (en)", "http://openhab-pi.example:8080/static/AddOn_Charts/TotalPowerPi.html",   "", "", "", "", "", false, false, false, false, false, false, false },
                { 16, "~Flatex", "http://openhab-pi.example:8080/static/VirtualDevices/flatex.htm", "", "", "", "", "", false, false, false, false, false, false, false },
                { 17, "cBus (Clipsal Cbus)", "http://openhab-pi.example:8080/static/openHab2MQTTSyncBackup/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 18, "Synergy (Open in own browser)", "https://ea2.pythera.com/nea2/users/sign_in", "", "", "", "", "", false, false, false, false, false, false, false },
                { 19, "TibberPrice", "https://pushresource.blob.core.windows.net/dashboard/index.html?id=empty", "", "", "", "", "", false, false, false, false, false, false, false },
                { 20, "Numbers3", "https://ta.math.uni-muenster.de/~matheplan/numbers3/n3.php", "", "", "", "", "", false, false, false, false, false, false, false },
                { 21, "Link to js-widget_test", "http://openhab-pi.example:8080/static/AngularWeatherTest/js-widget_test.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 22, "RSS Feed map spiegel", "https://www.spiegel.de/schlagzeilen/tops/index.rss", "", "", "", "", "", false, false, false, false, false, false, false },
                { 23, "WeeblyWeeb", "http://openhab-pi.example:8080/static/weeblyweeb/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 24, "SPS2-Doorstatus", "http://plc2.example:8502/public-dashboards/3b0f49bf5aab4533b639c9346c0beb0a", "", "", "", "", "", false, false, false, false, false, false, false },
                { 25, "Photovoltaic (Siemens SPS)", "http://plc2.example:8502/public-dashboards/657c80142ea948caa4a3b4dc32e2c7f4", "", "", "", "", "", false, false, false, false, false, false, false },
                { 174, "MurenariFeed", "http://openhab-pi.example:8080/static/TestSchrift/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 173, "Musikverein", "https://musikverein-wien.konzertvorschau.at/", "", "", "", "", "", false, false, false, false, false, false, false },
                { 172, "MimirFeed", "http://openhab-pi.example:8080/static/ScreenContent/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 171, "Kim_42Sensors", "http://openhab-pi.example:8080/static/42Sensors/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 189, "Waveshare7.8in-480x1280", "http://openhab-pi.example:8080/static/TestAreaDemo/1280-480/1280-480.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 188, "PhotovoltaikOneThing", "http://openhab-pi.example:8080/static/PhotovoltaikOneThing/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 187, "Waveshare7.5in-480x800", "http://openhab-pi.example:8080/static/TestAreaDemo/480-800/480-800.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 170, "LettersFromTheAdvent", "http://openhab-pi.example:8080/static/LettersFromTheAdvent/LettersFromTheAdvent.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 169, "CopernicusWeb", "http://openhab-pi.example:8090/indexSystemDiagramNamesNoCodingProceduresForBuildingTest6_12.html", "" , "" , "" , "" , "" , false, false, false, false, false, false, false },
                { 168, "RevenueViewerAddon (en)", "http://openhab-pi.example:8080/static/RevenueViewerAddon/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 190, "480-800-details", "http://openhab-pi.example:8080/static/TestAreaDemo/480-800/index2.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 186, "tools.matheplanet.com", "https://tools.matheplanet.com/stiftung/netzplan.php?key=API_KEY_PLACEHOLDER", "", "", "", "", "", false, false, false, false, false, false, false },
                { 145, "PV (de)", "http://openhab-pi.example:3000/d/DErdw2vmaep4wc/photovoltaik?orgId=2&refresh=10s&from=now-2d&to=now", "", "", "", "", "", false, false, false, false, false, false, false },
                { 175, "DLRB", "http://openhab-pi.example:8080/static/DeutschlandBingo/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 143, "BACnetWebsite version", "http://openhab-pi.example:8080/static/BACnetWebsiteHS/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 136, "WebBamAViewer", "http://openhab-pi.example:8080/static/WebBamAViewer/index.html?language=DE_de", "", "", "", "", "", false, false, false, false, false, false, false },
                { 152, "Clipsal Cbus TestSet", "http://172.16.1.58:8080/static/openHab2MQTTSyncBackup/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 139, "rasPi-Weather", "http://weather-pi.example:8080/static/OH-WettervorhersageEasy/RaspberryPI_index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 151, "Upstairs-Sleepmode", "http://172.16.1.6:80/de/py/dispatcher.py?target=virt/lightControl/additionalFunctions/index.ws", "", "", "", "", "", false, false, false, false, false, false, false },
                { 158, "ChartNewStarting2112", "http://openhab-pi.example:8080/static/ChartNewStarting2112/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 153, "Rainwater", "http://172.16.1.49:8080/static/RainwaterWC/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 176, "Wall Panel", "http://openhab-pi.example:8080/static/TestSchrift/index3.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 155, "SamWebpage", "http://172.16.1.37:8080/static/openHab2MQTTSyncSam/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 154, "Supplydam", "http://172.16.1.216:8080/static/Supplydam/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 137, "PowerPiWebsite", "http://openhab-pi.example:8080/static/PiTotalPower/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 142, "BACnetSwitchboardDecision", "http://172.16.1.23:8080/static/BACnetWebsite/index.html", "", "", "", "", "", false, false, false, false, false, false, false }
            });

        // Creates the log table. Its bigint Id is filled by MySQL as an auto-increment identity,
        // so inserts leave it out. Every column is NOT NULL, so Exception and Details need an
        // empty string when there is nothing to store. Message allows 64 characters, while
        // Exception and Details are longtext. LogLevel is a signed tinyint mapped to sbyte, which
        // limits levels to -128 through 127. The two datetime columns have no fractional
        // precision, so the sub-second part of a DateTime is not kept.
        migrationBuilder.CreateTable(
            name: "shl_systemlog",
            columns: table => new
            {
                Id = table.Column<long>(type: "bigint", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                EventReceived = table.Column<DateTime>(type: "datetime", nullable: false),
                EventTriggered = table.Column<DateTime>(type: "datetime", nullable: false),
                LogLevel = table.Column<sbyte>(type: "tinyint", nullable: false),
                Message = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false)
                    .Annotation("MySql:CharSet", "utf8mb4"),
                Exception = table.Column<string>(type: "longtext", nullable: false)
                    .Annotation("MySql:CharSet", "utf8mb4"),
                Details = table.Column<string>(type: "longtext", nullable: false)
                    .Annotation("MySql:CharSet", "utf8mb4")
            },
            constraints: table =>
            {
                // The primary key covers Id alone, so entries with equal timestamps and text are
                // all kept as separate rows. No other index is created on this table.
                table.PrimaryKey("PK_shl_systemlog", x => x.Id);
            })
            .Annotation("MySql:CharSet", "utf8mb4");

        // Sets widget 8 to a horizontal size of 4, and Down restores 1. Each of these twenty
        // UpdateData calls writes one column of one row, so they do not depend on each other or on
        // the table changes above.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 8,
            column: "HorizontalSize",
            value: 4);

        // Widget 11 goes from 1 to 4, and Down returns it to 1.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 11,
            column: "HorizontalSize",
            value: 4);

        // Widget 17 also becomes 4, up from 1.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 17,
            column: "HorizontalSize",
            value: 4);

        // Widget 18 becomes 4, and Down returns it to 1.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 18,
            column: "HorizontalSize",
            value: 4);

        // Widget 19 gets 3, unlike the widgets around it that get 4. Down returns it to 1.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 19,
            column: "HorizontalSize",
            value: 3);

        // Widget 25 goes from 2 to 4.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 25,
            column: "HorizontalSize",
            value: 4);

        // Widgets 37, 38 and 40 shrink from 2 to 1, the opposite direction to widgets 8 through
        // 25.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 37,
            column: "HorizontalSize",
            value: 1);

        // Widget 38 goes from 2 to 1.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 38,
            column: "HorizontalSize",
            value: 1);

        // Widget 40 goes from 2 to 1.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 40,
            column: "HorizontalSize",
            value: 1);

        // Widget 41 doubles from 2 to 4.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 41,
            column: "HorizontalSize",
            value: 4);

        // Widget 43 goes from 2 to 4, the same change as widget 41.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 43,
            column: "HorizontalSize",
            value: 4);

        // Widgets 82, 83 and 84 each shrink from 2 to 1.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 82,
            column: "HorizontalSize",
            value: 1);

        // Widget 83 goes from 2 to 1.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 83,
            column: "HorizontalSize",
            value: 1);

        // Widget 84 goes from 2 to 1.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 84,
            column: "HorizontalSize",
            value: 1);

        // Widget 85 grows from 2 to 4, while its neighbours 82 to 84 shrink.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 85,
            column: "HorizontalSize",
            value: 4);

        // Widgets 101 to 104 each shrink from 2 to 1.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 101,
            column: "HorizontalSize",
            value: 1);

        // Widget 102 goes from 2 to 1.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 102,
            column: "HorizontalSize",
            value: 1);

        // Widget 103 goes from 2 to 1.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 103,
            column: "HorizontalSize",
            value: 1);

        // Widget 104 goes from 2 to 1.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 104,
            column: "HorizontalSize",
            value: 1);

        // Widget 105 goes from 3 to 4. It is the only widget whose value before Up, as Down
        // restores it, is 3.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 105,
            column: "HorizontalSize",
            value: 4);

        // Creates a non-unique index, so duplicate names stay allowed. It runs last in Up, after
        // Name has become varchar(50), because MySQL refuses a whole-column index on the earlier
        // longtext type. Down drops this index before turning Name back into longtext.
        migrationBuilder.CreateIndex(
            name: "IX_shl_virtualdevicetype_Name",
            table: "shl_virtualdevicetype",
            column: "Name");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Drops the log table first and discards every entry written since Up ran. No other step
        // in this migration refers to the table.
        migrationBuilder.DropTable(
            name: "shl_systemlog");

        // This must run before the AlterColumn that turns Name back into longtext, because MySQL
        // cannot keep a whole-column index on a longtext column.
        migrationBuilder.DropIndex(
            name: "IX_shl_virtualdevicetype_Name",
            table: "shl_virtualdevicetype");

        // Narrows WebAddress1 back to 32 characters and puts an explicit utf8mb4 character set on
        // the column. Narrowing needs every stored value in the column to fit in 32 characters.
        migrationBuilder.AlterColumn<string>(
            name: "WebAddress1",
            table: "shl_webwidgetsetup",
            type: "varchar(32)",
            maxLength: 32,
            nullable: true,
            oldClrType: typeof(string),
            oldType: "varchar(4096)",
            oldMaxLength: 4096,
            oldNullable: true)
            .Annotation("MySql:CharSet", "utf8mb4");

        // Annotation sets the character set on the restored definition. It mirrors the
        // OldAnnotation that Up recorded for the same column.
        migrationBuilder.AlterColumn<string>(
            name: "WebAddress0",
            table: "shl_webwidgetsetup",
            type: "varchar(32)",
            maxLength: 32,
            nullable: true,
            oldClrType: typeof(string),
            oldType: "varchar(4096)",
            oldMaxLength: 4096,
            oldNullable: true)
            .Annotation("MySql:CharSet", "utf8mb4");

        // Turns Name back into longtext, which has no length limit, so every existing name fits.
        // This works only because the index on Name was dropped above.
        migrationBuilder.AlterColumn<string>(
            name: "Name",
            table: "shl_virtualdevicetype",
            type: "longtext",
            nullable: false,
            oldClrType: typeof(string),
            oldType: "varchar(50)",
            oldMaxLength: 50)
            .Annotation("MySql:CharSet", "utf8mb4");

        // Narrows WebAddress2 back to 32 characters. The rows this migration writes keep an empty
        // string here, which fits any length.
        migrationBuilder.AlterColumn<string>(
            name: "WebAddress2",
            table: "shl_webwidgetsetup",
            type: "varchar(32)",
            maxLength: 32,
            nullable: true,
            oldClrType: typeof(string),
            oldType: "varchar(4096)",
            oldMaxLength: 4096,
            oldNullable: true)
            .Annotation("MySql:CharSet", "utf8mb4");

        // WebAddress3 returns to varchar(32), stays nullable and gets the explicit utf8mb4
        // annotation again.
        migrationBuilder.AlterColumn<string>(
            name: "WebAddress3",
            table: "shl_webwidgetsetup",
            type: "varchar(32)",
            maxLength: 32,
            nullable: true,
            oldClrType: typeof(string),
            oldType: "varchar(4096)",
            oldMaxLength: 4096,
            oldNullable: true)
            .Annotation("MySql:CharSet", "utf8mb4");

        // WebAddress4 gets the same narrowing. Only values longer than 32 characters are affected
        // by the smaller limit.
        migrationBuilder.AlterColumn<string>(
            name: "WebAddress4",
            table: "shl_webwidgetsetup",
            type: "varchar(32)",
            maxLength: 32,
            nullable: true,
            oldClrType: typeof(string),
            oldType: "varchar(4096)",
            oldMaxLength: 4096,
            oldNullable: true)
            .Annotation("MySql:CharSet", "utf8mb4");

        // This is the last of the six narrowed columns. After it, every address column is back to
        // the 32-character limit that Up widened.
        migrationBuilder.AlterColumn<string>(
            name: "WebAddress5",
            table: "shl_webwidgetsetup",
            type: "varchar(32)",
            maxLength: 32,
            nullable: true,
            oldClrType: typeof(string),
            oldType: "varchar(4096)",
            oldMaxLength: 4096,
            oldNullable: true)
            .Annotation("MySql:CharSet", "utf8mb4");

        // oldComment records the comment the table had before this step. No new comment is passed,
        // and the utf8mb4 character set is set as the table annotation.
        migrationBuilder.AlterTable(
            name: "shl_virtualdevicetype",
            oldComment: "DO NOT CHANGE epower code numbers to not break DB backward compatibility!")
            .Annotation("MySql:CharSet", "utf8mb4");

        // Restores row 0's earlier name. Its six address columns get empty strings, the same
        // values Up wrote.
        migrationBuilder.UpdateData(
            table: "shl_webwidgetsetup",
            keyColumn: "Id",
            keyValue: 0,
            columns: new[] { "Name", "WebAddress0", "WebAddress1", "WebAddress2", "WebAddress3", "WebAddress4", "WebAddress5" },
            values: new object[] { "Alle", "", "", "", "", "", "" });

        // Sets ZoomLevel6 of row 1 back to false, together with the earlier name and address. The
        // 8 columns match the 8 columns Up wrote for this row.
        migrationBuilder.UpdateData(
            table: "shl_webwidgetsetup",
            keyColumn: "Id",
            keyValue: 1,
            columns: new[] { "Name", "WebAddress0", "WebAddress1", "WebAddress2", "WebAddress3", "WebAddress4", "WebAddress5", "ZoomLevel6" },
            values: new object[] { "ZA", "http://reference-pi.example:8080/static/chrome-24.0.1312.52.mac/build/app-devk.html", "", "", "", "", "", false });

        // Row 2 gets back only its earlier Name and WebAddress0.
        migrationBuilder.UpdateData(
            table: "shl_webwidgetsetup",
            keyColumn: "Id",
            keyValue: 2,
            columns: new[] { "Name", "WebAddress0" },
            values: new object[] { "ZA-Test", "http://reference-pi.example:8080/static/chrome-24.0.1312.52.mac/build/app-devk-test.html" });

        // Row 3 likewise gets back only Name and WebAddress0. All its other columns keep whatever
        // value they hold at this point.
        migrationBuilder.UpdateData(
            table: "shl_webwidgetsetup",
            keyColumn: "Id",
            keyValue: 3,
            columns: new[] { "Name", "WebAddress0" },
            values: new object[] { "ZA-Test1600HochS", "http://172.16.1.41:8080/static/chrome-24.0.1312.52.mac/build/app-devk-test.html" });

        // Deletes the 48 ids Up inserted, one for one: 4 to 25, and 26 ids between 136 and 190.
        // Any row stored under one of these ids is removed, including rows written after Up ran.
        // Ids 0 to 3 are not deleted, only updated above.
        migrationBuilder.DeleteData(
            table: "shl_webwidgetsetup",
            keyColumn: "Id",
            keyValues: new object[] { 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 174, 173, 172, 171, 189, 188, 187, 170, 169, 168, 190, 186, 145, 175, 143, 136, 152, 139, 151, 158, 153, 176, 155, 154, 137, 142 });

        // The id set differs from the one inserted in Up. Ids 140 and 141 appear only here. Ids
        // such as 145, 151, 172 to 176 and 186 to 190 appear only in Up. The rows inserted by Up
        // are deleted first, so they do not collide with this insert.
        migrationBuilder.InsertData(
            table: "shl_webwidgetsetup",
            columns: new[] { "Id", "Name", "WebAddress0", "WebAddress1", "WebAddress2", "WebAddress3", "WebAddress4", "WebAddress5", "ZoomLevel0", "ZoomLevel1", "ZoomLevel2", "ZoomLevel3", "ZoomLevel4", "ZoomLevel5", "ZoomLevel6" },
            values: new object[,]
            {
                { 4, "OH-WohnungszustandEasy", "http://reference-pi.example:8080/static/OH-WohnungszustandEasy/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 5, "qr(Wifi) Access", "http://172.16.1.49:8080/static/hub4-WIFI-Scan/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 6, "WetterWarnungen", "https://s.w-x.co/cs1302477.html", "", "", "", "", "", false, false, false, false, false, true, false },
                { 7, "WindCalm", "https://s.w-x.co/cs1302505.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 8, "Smokedetection", "https://s.w-x.co/cs1302504.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 9, "Link to WetterWarnungen.WebUI", "http://172.16.1.237:8080/static/WetterWarnungen/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 10, "LKP-Powerconsumption", "http://172.16.1.143:8082/d/tpZYciciz1/lkp?orgId=2&refresh=1m", "", "", "", "", "", false, false, false, false, false, false, false },
                { 11, "PV-Leistung", "link to WebUI Backstage/OpenSyncServer_PV status", "", "", "", "", "", false, false, false, false, false, false, false },
                { 12, "Backstage", "http://172.16.1.6:8080/static/openHab2MQTTSyncSamBackstage-color/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 13, "WD1", "http://172.16.1.191:8502/public-dashboards/ce640cf74ecb43c49eb08370c6ebeeb9",  "", "", "", "", "", false, false, false, false, false, false, false },
                { 14, "TV Schedule", "https://www.tvmovie.de/tv-programm/",  "", "", "", "", "", false, false, false, false, false, false, false },
                { 15, "Power Chart", "http://openhab-pi.example:8080/static/AddOn_Charts/TotalPowerPi.html",   "", "", "", "", "", false, false, false, false, false, false, false },
                { 16, "~Flatex", "http://plc1.example:8080/static/VirtualDevices/flatex.htm", "", "", "", "", "", false, false, false, false, false, false, false },
                { 17, "Gebaeudeplan", "http://172.16.1.35:8080/static/openHab2MQTTSyncBackup/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 18, "Synergy(Open in own browser)", "https://ea2.pythera.com/nea2/users/sign_in", "", "", "", "", "", false, false, false, false, false, false, false },
                { 19, "Diagram", "http://plc2.example:8502/public-dashboards/6cac28a48d2940cd845d8605f9b71fa9", "", "", "", "", "", false, false, false, false, false, false, false },
                { 20, "Numbers3", "https://ta.math.uni-muenster.de/~matheplan/numbers3/n3.php", "", "", "", "", "", false, false, false, false, false, false, false },
                { 21, "Link to js-widget_test", "http://172.16.1.67:8080/static/AngularWeatherTest/js-widget_test.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 22, "RSS Feed map spiegel", "https://www.spiegel.de/schlagzeilen/tops/index.rss", "", "", "", "", "", false, false, false, false, false, false, false },
                { 23, "WeeblyWeeb", "http://172.16.1.16:8080/static/weeblyweeb/weeblyweeb.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 24, "SPS2-Doorstatus", "http://plc2.example:8502/public-dashboards/90bf1d0424db462f873f54980cde3294", "", "", "", "", "", false, false, false, false, false, false, false },
                { 25, "PV-Leistung(SPS)", "http://plc2.example:8502/public-dashboards/657c80142ea948caa4a3b4dc32e2c7f4", "", "", "", "", "", false, false, false, false, false, false, false },
                { 171, "Kim_42Sensors", "http://172.16.1.85:8080/static/test/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 170, "LettersFromTheAdvent", "http://172.16.1.214:8080/static/LettersFromTheAdvent/LettersFromTheAdvent.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 169, "CopernicusWeb", "http://172.16.1.154:8090/indexSystemDiagramNamesNoCodingProceduresForBuildingTest6_12.html", "" , "" , "" , "" , "" , false, false, false, false, false, false, false },
                { 168, "RevenueViewerAddon", "http://172.16.1.6:8080/static/RevenueViewerAddon/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 142, "BACnetSwitchboardDecision", "http://172.16.1.23:8080/static/BACnetWebsite/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 143, "BACnetWebsite version", "http://172.16.1.23:8080/static/BACnetWebsiteHS/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 136, "WebBamAViewer", "http://172.16.1.23:8080/static/WebBamAViewer/index.html?language=DE_de", "", "", "", "", "", false, false, false, false, false, false, false },
                { 152, "Clipsal Cbus TestSet", "http://172.16.1.58:8080/static/openHab2MQTTSyncBackup/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 141, "Testwebsite", "http://dashboard1.example:8080/static/pythera-ui-guide-v4.4-test-artikel-infobox/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 140, "Link to Data monitoring (e.g. 122)", "http://lab-board.example:8080/static/SocketHandlerBoardAlia/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 139, "rasPi-Weather", "http://weather-pi.example:8080/static/OH-WettervorhersageEasy/RaspberryPI_index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 158, "ProzessbildNew", "http://172.16.1.41:8080/static/prozessbild/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 153, "Rainwater", "http://172.16.1.49:8080/static/RainwaterWC/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 155, "SamWebpage", "http://172.16.1.37:8080/static/openHab2MQTTSyncSam/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 154, "Supplydam", "http://172.16.1.216:8080/static/Supplydam/index.html", "", "", "", "", "", false, false, false, false, false, false, false },
                { 137, "PowerPiWebsite", "http://openhab-pi.example:8080/static/PiTotalPower/index.html", "", "", "", "", "", false, false, false, false, false, false, false }
            });

        // Returns widget 8 from 4 to 1. These twenty updates reverse the sizes set at the end of
        // Up, one widget per call.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 8,
            column: "HorizontalSize",
            value: 1);

        // Widget 11 goes back from 4 to 1.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 11,
            column: "HorizontalSize",
            value: 1);

        // Widget 17 goes back from 4 to 1.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 17,
            column: "HorizontalSize",
            value: 1);

        // Widget 18 goes back from 4 to 1.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 18,
            column: "HorizontalSize",
            value: 1);

        // Widget 19 goes back from 3 to 1.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 19,
            column: "HorizontalSize",
            value: 1);

        // Widget 25 goes back from 4 to 2.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 25,
            column: "HorizontalSize",
            value: 2);

        // Widget 37 grows back from 1 to 2.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 37,
            column: "HorizontalSize",
            value: 2);

        // Widget 38 grows back from 1 to 2.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 38,
            column: "HorizontalSize",
            value: 2);

        // Widget 40 grows back from 1 to 2.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 40,
            column: "HorizontalSize",
            value: 2);

        // Widget 41 goes back from 4 to 2.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 41,
            column: "HorizontalSize",
            value: 2);

        // Widget 43 goes back from 4 to 2.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 43,
            column: "HorizontalSize",
            value: 2);

        // Widget 82 grows back from 1 to 2.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 82,
            column: "HorizontalSize",
            value: 2);

        // Widget 83 grows back from 1 to 2.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 83,
            column: "HorizontalSize",
            value: 2);

        // Widget 84 grows back from 1 to 2.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 84,
            column: "HorizontalSize",
            value: 2);

        // Widget 85 goes back from 4 to 2.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 85,
            column: "HorizontalSize",
            value: 2);

        // Widget 101 grows back from 1 to 2.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 101,
            column: "HorizontalSize",
            value: 2);

        // Widget 102 grows back from 1 to 2.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 102,
            column: "HorizontalSize",
            value: 2);

        // Widget 103 grows back from 1 to 2.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 103,
            column: "HorizontalSize",
            value: 2);

        // Widget 104 grows back from 1 to 2.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 104,
            column: "HorizontalSize",
            value: 2);

        // Widget 105 goes back from 4 to 3, the only widget restored to 3. This is the last step
        // of Down.
        migrationBuilder.UpdateData(
            table: "shl_widget",
            keyColumn: "Id",
            keyValue: 105,
            column: "HorizontalSize",
            value: 3);
    }
}
