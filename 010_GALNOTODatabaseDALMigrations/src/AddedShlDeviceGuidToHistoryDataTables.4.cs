/*
 * Creates two MySQL tables through Entity Framework Core: a login history and a device value
 * change history. The second table is filled with seed rows and given two secondary indexes. Up
 * runs in a fixed order: it creates both tables, inserts the seed rows, and only then builds the
 * indexes over those rows. Down drops both tables, which also removes their indexes and every
 * stored row. The DbContext attribute binds the migration to the context type it names, and EF
 * Core sorts migrations by the ID in the Migration attribute and records that ID in its history
 * table to know whether Up has run.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230621082214_AddedShlDeviceGuidToHistoryDataTables")]
    public partial class AddedShlDeviceGuidToHistoryDataTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Holds one row per login attempt, with no seed data and no index beyond the primary
            // key. id_app_login is AUTO_INCREMENT through the Pomelo IdentityColumn strategy, so
            // inserts leave it out and MySQL assigns it. user_guid is varchar(36), the length of a
            // hyphenated GUID string (32 hex digits plus 4 hyphens), and is NOT NULL. failed is a
            // bit(1) column mapped to a ulong, so it reads back as the number 0 or 1 rather than a
            // bool. datetime(6) keeps microseconds but no time zone. The trailing utf8mb4
            // annotation sets the table's default character set.
            migrationBuilder.CreateTable(
                name: "app_login_history",
                columns: table => new
                {
                    id_app_login = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    login_datetime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    user_guid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: false),
                    failed = table.Column<ulong>(type: "bit(1)", nullable: false)
                },
                constraints: table =>
                {
                    // MySQL requires an AUTO_INCREMENT column to be part of a key, so this primary
                    // key is what makes the identity strategy on id_app_login valid. Without it,
                    // the CREATE TABLE statement would be rejected.
                    table.PrimaryKey("PK_app_login_history", x => x.id_app_login);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Holds one row per recorded device value change. The table default charset is utf8
            // (up to 3 bytes per character). device_value_key restates utf8, while source
            // overrides it with utf8mb4, so only source can hold 4-byte characters. varchar(50)
            // counts characters: 'PID_OT_MH_Rückmeldung_Freigabe HK1 Betrieb' is 42 characters and
            // fits, with ü taking 2 bytes. source is the only nullable column. shl_device_guid is
            // NOT NULL and sized for a 36-character GUID. change_datetime stores up to six
            // fractional second digits and no time zone, so the Utc kind of the seed values is not
            // kept with them.
            migrationBuilder.CreateTable(
                name: "device_value_change_history",
                columns: table => new
                {
                    id_device_value_change = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    change_datetime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    source_type = table.Column<int>(type: "int", nullable: false),
                    change_type = table.Column<int>(type: "int", nullable: false),
                    id_shl_device = table.Column<int>(type: "int", nullable: false),
                    shl_device_guid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: false),
                    id_shl_channel = table.Column<int>(type: "int", nullable: false),
                    device_value_key = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    value = table.Column<double>(type: "double", nullable: false),
                    source = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    console_log = table.Column<bool>(type: "bit(1)", nullable: false)
                },
                constraints: table =>
                {
                    // As in the login table, this key makes the AUTO_INCREMENT id valid and
                    // rejects duplicates. Every id in the seed below must therefore be distinct;
                    // the ids are listed out of order and with gaps, which the key accepts.
                    // Inserting explicit ids into an AUTO_INCREMENT column moves its counter past
                    // the largest one given, here 259, so later inserts get ids above 259. Because
                    // MySQL commits each CREATE TABLE on its own, a failing insert would leave
                    // both tables in place.
                    table.PrimaryKey("PK_device_value_change_history", x => x.id_device_value_change);
                })
                .Annotation("MySql:CharSet", "utf8");

            // Each row's values follow the columns array, which lists the id first and then the
            // rest alphabetically, not in table order. Row 1, for example, gives change_type -1,
            // console_log false, device_value_key 'PID_HMV', id_shl_channel 0, id_shl_device 0,
            // shl_device_guid empty, source 'Programm', source_type 0 and value 21.0. The
            // object[,] initializer forces every row to hold the same 11 entries at compile time.
            // AddTicks counts 100 ns units: 673 ms plus 2650 ticks is 0.673265 s, which
            // datetime(6) holds exactly. By contrast, 2841 ticks is 284.1 µs, and that last tenth
            // of a microsecond lies beyond six fractional digits.
            migrationBuilder.InsertData(
                table: "device_value_change_history",
                columns: new[] { "id_device_value_change", "change_datetime", "change_type", "console_log", "device_value_key", "id_shl_channel", "id_shl_device", "shl_device_guid", "source", "source_type", "value" },
                values: new object[,]
                {
                    { 1, new DateTime(2020, 1, 13, 12, 25, 31, 673, DateTimeKind.Utc).AddTicks(2650), -1, false, "PID_HMV", 0, 0, "", "Programm", 0, 21.0 },
                    { 2, new DateTime(2020, 1, 13, 12, 26, 31, 673, DateTimeKind.Utc).AddTicks(2841), -1, false, "PID_DHWMV", 0, 0, "", "Programm", 0, 40.0 },
                    { 3, new DateTime(2020, 1, 13, 12, 27, 31, 673, DateTimeKind.Utc).AddTicks(2882), -1, false, "PID_DHWCV", 0, 0, "", "App", 0, 40.0 },
                    { 4, new DateTime(2020, 1, 13, 12, 28, 31, 673, DateTimeKind.Utc).AddTicks(2898), -1, false, "PID_TempCV", 0, 0, "", "Programm", 0, 60.0 },
                    { 13, new DateTime(2020, 1, 13, 12, 30, 31, 673, DateTimeKind.Utc).AddTicks(2981), 1, false, "PID_DHWMV", 2, 0, "", "LightConfig", 0, 65.0 },
                    { 16, new DateTime(2020, 1, 13, 12, 31, 31, 673, DateTimeKind.Utc).AddTicks(3032), 1, false, "PID_DHWMV", 8, 0, "", "Programm", 0, 40.0 },
                    { 17, new DateTime(2020, 1, 13, 12, 32, 31, 673, DateTimeKind.Utc).AddTicks(3044), -1, false, "PID_DHWCV", 2, 0, "", "Programm", 0, 60.0 },
                    { 18, new DateTime(2020, 1, 13, 12, 33, 31, 673, DateTimeKind.Utc).AddTicks(3058), -1, false, "PID_DHWCV", 8, 0, "", "Programm", 0, 60.0 },
                    { 19, new DateTime(2020, 1, 13, 12, 34, 31, 673, DateTimeKind.Utc).AddTicks(3138), -1, false, "PID_TempCV", 2, 0, "", "Programm", 0, 70.0 },
                    { 20, new DateTime(2020, 1, 13, 12, 35, 31, 673, DateTimeKind.Utc).AddTicks(3151), 1, false, "PID_TempCV", 8, 0, "", "Programm", 0, 50.0 },
                    { 21, new DateTime(2020, 1, 13, 12, 36, 31, 673, DateTimeKind.Utc).AddTicks(3164), 1, false, "PID_DHWMV", 11, 0, "", "Programm", 0, 80.0 },
                    { 22, new DateTime(2020, 1, 13, 12, 37, 31, 673, DateTimeKind.Utc).AddTicks(3225), -1, false, "PID_DHWCV", 11, 0, "", "Programm", 0, 60.0 },
                    { 23, new DateTime(2020, 1, 13, 12, 38, 31, 673, DateTimeKind.Utc).AddTicks(3238), -1, false, "PID_TempCV", 11, 0, "", "Programm", 0, 25.0 },
                    { 24, new DateTime(2020, 1, 13, 12, 39, 31, 673, DateTimeKind.Utc).AddTicks(3250), 1, false, "pv", 11, 0, "", "LightConfig", 0, 23.0 },
                    { 25, new DateTime(2020, 1, 13, 12, 40, 31, 673, DateTimeKind.Utc).AddTicks(3297), -1, false, "bp", 11, 0, "", "LightConfig", 0, 0.0 },
                    { 15, new DateTime(2020, 1, 13, 12, 29, 31, 673, DateTimeKind.Utc).AddTicks(2995), 1, false, "PID_TempCV", 0, 0, "", "Programm", 0, 22.0 },
                    { 174, new DateTime(2020, 9, 3, 8, 10, 6, 784, DateTimeKind.Utc).AddTicks(4761), -1, false, "PID_HMV", 9, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "K|10", 0, 0.0 },
                    { 173, new DateTime(2020, 9, 3, 8, 8, 14, 537, DateTimeKind.Utc).AddTicks(6526), 0, false, "PID_DHWMV", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 40.598968505859379 },
                    { 172, new DateTime(2020, 9, 3, 8, 8, 14, 527, DateTimeKind.Utc).AddTicks(6547), 0, false, "PID_OT_MH_Rückmeldung_Freigabe HK1 Betrieb", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 1.0 },
                    { 171, new DateTime(2020, 9, 3, 8, 8, 14, 517, DateTimeKind.Utc).AddTicks(6549), 0, false, "PID_UK0_Temp_Rueckl", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 44.78125 },
                    { 144, new DateTime(2020, 9, 3, 8, 2, 4, 931, DateTimeKind.Utc).AddTicks(6831), 0, false, "PID_OT_MH_Rückmeldung_Freigabe HK1 Betrieb", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 1.0 },
                    { 170, new DateTime(2020, 8, 4, 14, 34, 28, 907, DateTimeKind.Utc).AddTicks(4829), -1, false, "Offset_UK13 Rücklauf", 9, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "K|10", 0, 0.0 },
                    { 169, new DateTime(2020, 8, 4, 14, 34, 12, 937, DateTimeKind.Utc).AddTicks(3007), -1, false, "PID_TempCV", 8, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "K|10", 0, 22.0 },
                    { 168, new DateTime(2020, 8, 4, 14, 34, 9, 873, DateTimeKind.Utc).AddTicks(4436), -1, false, "Rampenzeit Freigabe HK1 Betrieb", 9, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "K|10", 0, 58.0 },
                    { 145, new DateTime(2020, 9, 3, 8, 2, 4, 931, DateTimeKind.Utc).AddTicks(5856), 0, false, "PID_OT_MH_Rückmeldung_Freigabe HK1 Betrieb", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 1.0 },
                    { 175, new DateTime(2020, 9, 4, 7, 46, 7, 331, DateTimeKind.Utc).AddTicks(8590), 0, false, "PID_DHWCV", 9, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "K|10", 0, 70.0 },
                    { 143, new DateTime(2020, 9, 3, 8, 2, 4, 931, DateTimeKind.Utc).AddTicks(8196), 0, false, "PID_TC_DHW_Speicher_Unten", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 40.396545410156249 },
                    { 136, new DateTime(2020, 9, 2, 9, 9, 46, 498, DateTimeKind.Utc).AddTicks(9125), 0, false, "PID_HMV", 0, 2, "e89e7a0c-ab98-49c6-a53b-e29124e966bf", "", 0, 21.0 },
                    { 152, new DateTime(2020, 8, 26, 6, 45, 30, 967, DateTimeKind.Utc).AddTicks(578), 0, false, "PID_DeltaHYST", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 5.0 },
                    { 139, new DateTime(2020, 9, 3, 8, 2, 4, 931, DateTimeKind.Utc).AddTicks(8328), 0, false, "PID_OT_MH_Rückmeldung_Freigabe HK1 Betrieb", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 1.0 },
                    { 151, new DateTime(2020, 9, 3, 8, 8, 14, 527, DateTimeKind.Utc).AddTicks(6560), 0, false, "PID_OT_KW_Rückmeldung_Freigabe HK1 Betrieb", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 1.0 },
                    { 176, new DateTime(2020, 9, 4, 7, 55, 17, 175, DateTimeKind.Utc).AddTicks(5262), 0, false, "PID_DHWCV", 2, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "K|10", 0, 70.0 },
                    { 153, new DateTime(2020, 9, 3, 8, 2, 4, 931, DateTimeKind.Utc).AddTicks(8188), 0, false, "PID_TempCV", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 44.786743164062503 },
                    { 155, new DateTime(2020, 7, 21, 13, 46, 31, 335, DateTimeKind.Utc).AddTicks(3753), 0, false, "PID_hystN", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 3.5 },
                    { 154, new DateTime(2020, 7, 21, 13, 46, 31, 335, DateTimeKind.Utc).AddTicks(3757), 0, false, "PID_hystUp", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 0.5 },
                    { 137, new DateTime(2020, 9, 3, 8, 2, 4, 931, DateTimeKind.Utc).AddTicks(6816), 0, false, "PID_TC_DHW_Speicher_Unten", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 40.757373046875003 },
                    { 142, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(8100), 0, false, "Rampenzeit Fühler Speicher 3", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 15.0 },
                    { 156, new DateTime(2020, 7, 21, 13, 46, 31, 335, DateTimeKind.Utc).AddTicks(8335), 0, false, "PID_Status", 0, 20745, "289f64b9-3194-44b1-a5db-23adc820b159", "", 0, 319.0 },
                    { 158, new DateTime(2020, 9, 3, 8, 8, 14, 527, DateTimeKind.Utc).AddTicks(6544), 0, false, "PID_UK0_Temp_Rueckl", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 44.78125 },
                    { 159, new DateTime(2020, 8, 22, 9, 55, 29, 815, DateTimeKind.Utc).AddTicks(4127), 0, false, "PID_Status", 2, 20998, "a2667376-3a8a-4788-9f6c-ac70fa0c1039", "", 0, 190.0 },
                    { 157, new DateTime(2020, 9, 3, 8, 8, 14, 537, DateTimeKind.Utc).AddTicks(6530), 0, false, "PID_TC_Speicher_Oben", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 45.82086181640625 },
                    { 183, new DateTime(2020, 7, 21, 13, 46, 31, 335, DateTimeKind.Utc).AddTicks(3760), 0, false, "PID_MinFlow", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 0.0 },
                    { 140, new DateTime(2020, 9, 3, 8, 15, 26, 939, DateTimeKind.Utc).AddTicks(3563), 0, false, "PID_TempCV", 9, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "K|10", 0, 22.0 },
                    { 185, new DateTime(2020, 9, 3, 8, 15, 26, 939, DateTimeKind.Utc).AddTicks(3850), 0, false, "PID_TempCV", 2, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "K|10", 0, 70.0 },
                    { 191, new DateTime(2020, 9, 9, 4, 11, 29, 855, DateTimeKind.Utc).AddTicks(6680), 0, false, "PID_DHWMV", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 40.208824462890629 },
                    { 132, new DateTime(2020, 9, 2, 9, 9, 46, 498, DateTimeKind.Utc).AddTicks(3981), 0, false, "PID_DHWCV", 0, 2, "e89e7a0c-ab98-49c6-a53b-e29124e966bf", "", 0, 70.0 },
                    { 166, new DateTime(2020, 9, 3, 8, 10, 6, 784, DateTimeKind.Utc).AddTicks(4041), 0, false, "PID_DHWCV", 9, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "K|10", 0, 70.0 },
                    { 141, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(7370), 0, false, "Vorregelung HK3/HK4?", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 0.0 },
                    { 184, new DateTime(2020, 9, 9, 1, 43, 29, 167, DateTimeKind.Utc).AddTicks(2764), 0, false, "Rampenzeit Freigabe HK1 Betrieb", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 58.023498535156248 },
                    { 253, new DateTime(2020, 8, 4, 14, 34, 28, 907, DateTimeKind.Utc).AddTicks(4773), -1, false, "Hysterese Up", 9, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "K|10", 0, 2.5 },
                    { 254, new DateTime(2020, 9, 3, 8, 8, 14, 527, DateTimeKind.Utc).AddTicks(6569), 0, false, "PID_DHWMV", 0, 117, "84a794cc-31f7-40e8-81cf-9646ddc0f914", "", 0, 0.0 },
                    { 255, new DateTime(2020, 8, 26, 6, 45, 30, 967, DateTimeKind.Utc).AddTicks(580), 0, false, "PID_NachlaufFreigeben_HK3", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 1.0 },
                    { 133, new DateTime(2020, 7, 21, 13, 46, 31, 335, DateTimeKind.Utc).AddTicks(3395), 0, false, "PID_TempF", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 22.0 },
                    { 256, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(4690), 0, false, "Hysterese UK1 max", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 3.0 },
                    { 228, new DateTime(2020, 9, 3, 8, 13, 11, 833, DateTimeKind.Utc).AddTicks(8635), 0, false, "PID_TC_DHW_Speicher_Oben", 2, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "K|10", 0, 60.38330078125 },
                    { 150, new DateTime(2020, 7, 21, 13, 46, 31, 335, DateTimeKind.Utc).AddTicks(3761), 0, false, "PID_MinFlow", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 0.0 },
                    { 249, new DateTime(2020, 8, 24, 14, 12, 12, 413, DateTimeKind.Utc).AddTicks(4639), 0, false, "IdentifyAnalogOutput_A3", 0, 1, "6c15ba0c-8f09-4661-96c6-bc0b0f97881c", "", 0, 0.0 },
                    { 162, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(8098), 0, false, "PID_DFValue_F3", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 5.0 },
                    { 248, new DateTime(2020, 8, 24, 14, 12, 4, 441, DateTimeKind.Utc).AddTicks(2744), 0, false, "IdentifyAnalogOutput_A2", 0, 1, "6c15ba0c-8f09-4661-96c6-bc0b0f97881c", "", 0, 0.0 },
                    { 250, new DateTime(2020, 8, 24, 14, 12, 20, 629, DateTimeKind.Utc).AddTicks(4704), 0, false, "IdentifyAnalogOutput_A4", 0, 1, "6c15ba0c-8f09-4661-96c6-bc0b0f97881c", "", 0, 0.0 },
                    { 251, new DateTime(2020, 8, 24, 14, 12, 24, 661, DateTimeKind.Utc).AddTicks(8130), 0, false, "IdentifyAnalogOutput_A5", 0, 1, "6c15ba0c-8f09-4661-96c6-bc0b0f97881c", "", 0, 0.0 },
                    { 235, new DateTime(2020, 8, 19, 12, 21, 29, 661, DateTimeKind.Utc).AddTicks(8100), 0, false, "PID_HYST", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 20.0 },
                    { 227, new DateTime(2020, 9, 3, 8, 12, 51, 885, DateTimeKind.Utc).AddTicks(7531), 0, false, "PID_TC_Speicher_Unten", 2, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "K|10", 0, 44.22222900390625 },
                    { 209, new DateTime(2020, 9, 5, 8, 41, 23, 407, DateTimeKind.Utc).AddTicks(3505), 0, false, "EnableDSRF", 9, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "K|10", 0, 0.0 },
                    { 257, new DateTime(2020, 8, 4, 14, 34, 28, 907, DateTimeKind.Utc).AddTicks(4816), -1, false, "PID_OT_MH_Rückmeldung_Freigabe HK1 Betrieb", 9, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "K|10", 0, 1.0 },
                    { 196, new DateTime(2020, 7, 21, 13, 46, 31, 343, DateTimeKind.Utc).AddTicks(9391), 0, false, "Offset_UK10 Vorlauf", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 0.0 },
                    { 203, new DateTime(2020, 7, 21, 13, 46, 31, 343, DateTimeKind.Utc).AddTicks(9278), 0, false, "Offset_UK13 Rücklauf", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 0.0 },
                    { 258, new DateTime(2020, 7, 21, 13, 46, 31, 343, DateTimeKind.Utc).AddTicks(9239), 0, false, "Rampenzeit Fühler TC6 Warmw.Temp.", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 15.0 },
                    { 160, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(7355), 0, false, "Vorregelung HK5/HK6?", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 0.0 },
                    { 236, new DateTime(2020, 8, 26, 6, 45, 30, 967, DateTimeKind.Utc).AddTicks(580), 0, false, "PID_NachlaufFreigeben_HK1", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 1.0 },
                    { 147, new DateTime(2020, 9, 3, 8, 8, 14, 537, DateTimeKind.Utc).AddTicks(6535), 0, false, "PID_UBT_Temp_Outside", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 14.134216308593749 },
                    { 205, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(9391), 0, false, "Vorregelung HK1/HK2?", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 0.0 },
                    { 135, new DateTime(2020, 9, 2, 9, 9, 46, 498, DateTimeKind.Utc).AddTicks(5131), 0, false, "PID_DeltaHYST", 0, 2, "e89e7a0c-ab98-49c6-a53b-e29124e966bf", "", 0, 5.0 },
                    { 161, new DateTime(2020, 7, 21, 13, 46, 31, 335, DateTimeKind.Utc).AddTicks(8280), 0, false, "PID_WP", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 2.0 },
                    { 226, new DateTime(2020, 9, 9, 1, 56, 9, 955, DateTimeKind.Utc).AddTicks(9322), 0, false, "PID_TC_DHW_Speicher_Unten", 9, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "K|10", 0, 40.625914282226565 },
                    { 211, new DateTime(2020, 7, 21, 13, 46, 31, 343, DateTimeKind.Utc).AddTicks(3481), 0, false, "Rampenzeit Fühler TC4 Speicher 2", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 15.0 },
                    { 200, new DateTime(2020, 8, 26, 6, 45, 30, 967, DateTimeKind.Utc).AddTicks(586), 0, false, "PID_NachlaufFreigeben_HK6", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 1.0 },
                    { 212, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(7305), 0, false, "Rampenzeit Fühler Speicher 1", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 15.0 },
                    { 213, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(7318), 0, false, "Rampenzeit Fühler Speicher 2", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 15.0 },
                    { 210, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(7423), 0, false, "Rampenzeit Fühler Speicher 4", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 15.0 },
                    { 201, new DateTime(2020, 7, 21, 13, 46, 31, 343, DateTimeKind.Utc).AddTicks(9224), 0, false, "Offset_UK5 Vorlauf", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 0.0 },
                    { 218, new DateTime(2020, 7, 21, 13, 46, 31, 343, DateTimeKind.Utc).AddTicks(9272), 0, false, "Rampenzeit Freigabe HK6 Betrieb", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 58.0 },
                    { 204, new DateTime(2020, 7, 21, 13, 46, 31, 343, DateTimeKind.Utc).AddTicks(9262), 0, false, "Rampenzeit Freigabe HK3 Betrieb", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 58.0 },
                    { 207, new DateTime(2020, 8, 26, 6, 45, 30, 963, DateTimeKind.Utc).AddTicks(3987), 0, false, "PID_NachlaufFreigeben_HK4", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 1.0 },
                    { 206, new DateTime(2020, 7, 21, 13, 46, 31, 343, DateTimeKind.Utc).AddTicks(9276), 0, false, "Rampenzeit Freigabe HK4 Betrieb", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 58.0 },
                    { 214, new DateTime(2020, 9, 3, 8, 14, 33, 597, DateTimeKind.Utc).AddTicks(6617), 0, false, "PID_UBT_Temp_Outside", 2, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "K|10", 0, 10.70416259765625 },
                    { 208, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(8135), 0, false, "Vorregelung HK2?", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 0.0 },
                    { 202, new DateTime(2020, 7, 21, 13, 46, 31, 343, DateTimeKind.Utc).AddTicks(9229), 0, false, "Offset_UK6 Rücklauf", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 0.0 },
                    { 225, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(91), 0, false, "Rampenzeit Fühler TC2 Speicher 1", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 15.0 },
                    { 224, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(7534), 0, false, "Rampenzeit Freigabe HK4 Betrieb", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 58.0 },
                    { 223, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(7539), 0, false, "Rampenzeit Freigabe HK3 Betrieb", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 58.0 },
                    { 222, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(7543), 0, false, "Rampenzeit Freigabe HK2 Betrieb", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 58.0 },
                    { 237, new DateTime(2020, 8, 26, 6, 37, 21, 687, DateTimeKind.Utc).AddTicks(9036), 0, false, "PID_NachlaufFreigeben_HK2", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 1.0 },
                    { 259, new DateTime(2020, 8, 4, 14, 34, 28, 907, DateTimeKind.Utc).AddTicks(4749), -1, false, "PID_TempCV", 11, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "K|10", 0, 25.0 },
                    { 238, new DateTime(2020, 8, 26, 6, 45, 30, 963, DateTimeKind.Utc).AddTicks(5990), 0, false, "PID_NachlaufFreigeben_HK5", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 1.0 },
                    { 217, new DateTime(2020, 7, 21, 13, 46, 31, 343, DateTimeKind.Utc).AddTicks(3429), 0, false, "Rampenzeit Fühler TC5 Speicher 3", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 15.0 },
                    { 134, new DateTime(2020, 9, 2, 9, 9, 46, 498, DateTimeKind.Utc).AddTicks(5194), 0, false, "PID_Ti", 0, 2, "e89e7a0c-ab98-49c6-a53b-e29124e966bf", "", 0, 1200.0 },
                    { 216, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(7306), 0, false, "Rampenzeit Fühler Speicher 1", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 15.0 },
                    { 215, new DateTime(2020, 7, 21, 13, 46, 31, 343, DateTimeKind.Utc).AddTicks(3442), 0, false, "Rampenzeit Fühler TC6 Speicher 4", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 15.0 },
                    { 239, new DateTime(2020, 7, 21, 13, 46, 31, 343, DateTimeKind.Utc).AddTicks(3458), 0, false, "Rampenzeit Fühler Speicher 4", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 15.0 },
                    { 163, new DateTime(2020, 7, 21, 13, 46, 31, 335, DateTimeKind.Utc).AddTicks(3761), 0, false, "PID_MinSetTemp", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 20.0 },
                    { 220, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(8345), 0, false, "Rampenzeit Fühler Speicher 4", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 15.0 },
                    { 219, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(8339), 0, false, "Rampenzeit Freigabe HK5 Betrieb", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 58.0 },
                    { 221, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(7539), 0, false, "Rampenzeit Freigabe HK1 Betrieb", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 58.0 },
                    { 234, new DateTime(2020, 7, 21, 13, 46, 31, 343, DateTimeKind.Utc).AddTicks(3535), 0, false, "PID_DFValue_F4", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 5.0 },
                    { 197, new DateTime(2020, 8, 26, 6, 45, 30, 963, DateTimeKind.Utc).AddTicks(8018), 0, false, "PID_NachlaufFreigeben_HK5", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 1.0 },
                    { 252, new DateTime(2020, 8, 26, 6, 45, 30, 967, DateTimeKind.Utc).AddTicks(576), 0, false, "PID_NachlaufFreigeben_HK6", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 1.0 },
                    { 246, new DateTime(2020, 8, 24, 14, 13, 44, 485, DateTimeKind.Utc).AddTicks(3639), 0, false, "IdentifyAnalogOutput_A9", 0, 1, "6c15ba0c-8f09-4661-96c6-bc0b0f97881c", "", 0, 0.0 },
                    { 198, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(6836), 0, false, "PID_hystB", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 5.0 },
                    { 245, new DateTime(2020, 8, 19, 12, 21, 29, 661, DateTimeKind.Utc).AddTicks(8103), 0, false, "PID_ValveRunTime", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 25.0 },
                    { 233, new DateTime(2020, 7, 21, 13, 46, 31, 343, DateTimeKind.Utc).AddTicks(3569), 0, false, "PID_FixV_F3", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 100.0 },
                    { 232, new DateTime(2020, 8, 19, 12, 21, 29, 661, DateTimeKind.Utc).AddTicks(8093), 0, false, "PID_DutyCycle", 0, 115, "8ae3908c-fb87-4185-9ef7-25bd34d43b53", "", 0, 50.0 },
                    { 231, new DateTime(2020, 7, 21, 13, 46, 31, 343, DateTimeKind.Utc).AddTicks(3579), 0, false, "PID_FixV_F4", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 100.0 },
                    { 230, new DateTime(2020, 8, 24, 14, 19, 1, 576, DateTimeKind.Utc).AddTicks(8110), 0, false, "PID_FixV_F2", 0, 1, "e4bfaa9b-fde7-4194-b792-6d554a18a0e3", "", 0, 40.0 },
                    { 244, new DateTime(2020, 8, 24, 14, 13, 30, 477, DateTimeKind.Utc).AddTicks(6618), 0, false, "IdentifyAnalogOutput_A8", 0, 1, "6c15ba0c-8f09-4661-96c6-bc0b0f97881c", "", 0, 0.0 },
                    { 243, new DateTime(2020, 8, 24, 14, 13, 24, 493, DateTimeKind.Utc).AddTicks(4462), 0, false, "IdentifyAnalogOutput_A7", 0, 1, "6c15ba0c-8f09-4661-96c6-bc0b0f97881c", "", 0, 0.0 },
                    { 247, new DateTime(2020, 7, 21, 13, 46, 31, 335, DateTimeKind.Utc).AddTicks(3756), 0, false, "PID_Vn", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 500.0 },
                    { 242, new DateTime(2020, 8, 24, 14, 13, 12, 541, DateTimeKind.Utc).AddTicks(6448), 0, false, "IdentifyAnalogOutput_A6", 0, 1, "6c15ba0c-8f09-4661-96c6-bc0b0f97881c", "", 0, 0.0 },
                    { 241, new DateTime(2020, 8, 24, 14, 13, 1, 577, DateTimeKind.Utc).AddTicks(8610), 0, false, "IdentifyAnalogOutput_A5", 0, 1, "6c15ba0c-8f09-4661-96c6-bc0b0f97881c", "", 0, 0.0 },
                    { 199, new DateTime(2020, 7, 21, 13, 46, 31, 343, DateTimeKind.Utc).AddTicks(3427), 0, false, "Rampenzeit Fühler Speicher 3", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 15.0 },
                    { 240, new DateTime(2020, 9, 8, 13, 24, 1, 957, DateTimeKind.Utc).AddTicks(7905), 0, false, "PID_HYST", 0, 55, "2f9fa295-55b5-43f9-9378-82b18b8ad98b", "", 0, 20.0 },
                    { 164, new DateTime(2020, 7, 21, 13, 46, 31, 343, DateTimeKind.Utc).AddTicks(4022), 0, false, "PID_Offset_BWW", 0, 16, "88ce20f0-c0e0-4877-ba18-493fff470ba7", "", 0, 10.0 }
                });

            // Non-unique composite index over device, channel and key. It shares its name with the
            // table, which MySQL allows because index names are scoped to their table. It must
            // stay non-unique because the seed already repeats a triple: ids 139, 144, 145 and 172
            // all hold device 115, channel 0 and 'PID_OT_MH_Rückmeldung_Freigabe HK1 Betrieb', so
            // a unique index would fail to build. By the leftmost-prefix rule, lookups on
            // id_shl_device alone, or on device plus channel, can use this index, but lookups on
            // device_value_key alone cannot. The utf8 key column adds at most 150 bytes (50
            // characters times 3) per entry.
            migrationBuilder.CreateIndex(
                name: "device_value_change_history",
                table: "device_value_change_history",
                columns: new[] { "id_shl_device", "id_shl_channel", "device_value_key" });

            // Single-column index on change_datetime. It is built after the seed insert, so it
            // covers those rows as well. It lets range filters and ordering on change time read
            // the index instead of scanning the whole table. It is non-unique, and the seed
            // already repeats a timestamp: ids 236 and 255 carry the same datetime, ticks
            // included.
            migrationBuilder.CreateIndex(
                name: "device_value_change_datetime",
                table: "device_value_change_history",
                column: "change_datetime");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up by dropping both tables. Dropping a table also removes its indexes and
            // every row in it, including rows written after the seed, so rolling back loses that
            // history. No separate index drop or seed-data delete is needed first, and running Up
            // again recreates the tables empty apart from the seed rows.
            migrationBuilder.DropTable(
                name: "app_login_history");

            // Neither table declares a foreign key to the other, so the order of the two drops is
            // not constrained. If a table that references device_value_change_history is ever
            // added, its drop has to come before this one.
            migrationBuilder.DropTable(
                name: "device_value_change_history");
        }
    }
}
