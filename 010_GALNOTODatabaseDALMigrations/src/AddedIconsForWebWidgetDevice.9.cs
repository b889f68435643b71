/*
 * Entity Framework Core migration for the YouviEntities context. Going up, it creates two history
 * tables of identical shape, seeds IconCategory with fixed Ids and sizing values, and indexes
 * Icon.IconCategoryId. Going down, it drops those tables, deletes IconCategory rows by Id and
 * drops the index. EF calls Up or Down with a MigrationBuilder that only records operations in
 * call order; the MySQL provider named by the annotations turns them into SQL afterwards. Up and
 * Down share no state: Down reaches what Up made only through literal table names, the index name
 * and the Id values, so renaming any of them in Up means editing Down to match.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20250707140706_AddedIconsForWebWidgetDevice")]
    public partial class AddedIconsForWebWidgetDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates DisclaimerHistory with seven NOT NULL columns and no foreign keys or
            // secondary indexes, so lookups by DisclaimerReadUserId or
            // DisclaimerReadHashIdentifier scan the table unless an index is added later. The
            // IdentityColumn annotation makes MySQL fill Id through AUTO_INCREMENT, so inserts
            // leave it unset. INTEGER and int name the same 32-bit signed type in MySQL, so Id,
            // the user id and the status flag all range from -2147483648 to 2147483647 despite the
            // different spellings. UpdatedAt maps a C# ulong to bigint unsigned, covering 0 to
            // 18446744073709551615.
            migrationBuilder.CreateTable(
                name: "DisclaimerHistory",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DisclaimerReadDescription = table.Column<string>(type: "longtext", nullable: false),
                    DisclaimerReadHashIdentifier = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    UpdatedAt = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    UpdatedText = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DisclaimerReadUserId = table.Column<int>(type: "int", nullable: false),
                    DisclaimerStatusFlag = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Id is the only key, and no unique constraint covers the user id or the hash
                    // identifier, so the same user and hash can be stored any number of times,
                    // told apart only by their generated Id. The trailing table annotation sets
                    // the table default to utf8mb4, and DisclaimerReadDescription takes that
                    // default because it has no CharSet annotation of its own. With up to four
                    // bytes per utf8mb4 character, the varchar(255) column can need 1020 bytes and
                    // the varchar(200) column 800.
                    table.PrimaryKey("PK_DisclaimerHistory", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Creates GlobalMessageReadHistory with the same types, nullability and annotations as
            // DisclaimerHistory, only under MessageRead and MessageStatus names. Here the hash
            // identifier comes before the description, which changes only the column order in the
            // generated CREATE TABLE. EF maps columns by name, so code reading the table is
            // unaffected by that order. A change to one table's sizes or types is not carried to
            // the other; both definitions have to be edited.
            migrationBuilder.CreateTable(
                name: "GlobalMessageReadHistory",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    MessageReadHashIdentifier = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MessageReadDescription = table.Column<string>(type: "longtext", nullable: false),
                    UpdatedAt = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    UpdatedText = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MessageReadUserId = table.Column<int>(type: "int", nullable: false),
                    MessageStatusFlag = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // As with the first table, the key is Id alone and the table default charset
                    // covers MessageReadDescription. Neither CreateTable call refers to the other
                    // table, so the two can run in either order and either table can be dropped on
                    // its own.
                    table.PrimaryKey("PK_GlobalMessageReadHistory", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Inserts IconCategory rows with explicit Ids, so the values are the same in every
            // database the migration runs on and Down can delete them by Id alone; if an Id
            // already exists under a key constraint, the insert fails. Each row lists nine values
            // in the order of the columns array, so {17, "LED", "LED", 75, 1, …, 30, 30, ""} gives
            // Id 17 IconWidth 75, Width 1, IconDefaultHeight 30 and IconDefaultWidth 30. C#
            // rejects a ragged object[,], so a dropped value fails at compile time, but a value
            // placed in the wrong slot compiles and lands in the wrong column.
            migrationBuilder.InsertData(
                table: "IconCategory",
                columns: new[] { "Id", "IconCategoryIdentifier", "IconCategoryText", "IconWidth", "Width", "UpdatedAt", "IconDefaultHeight", "IconDefaultWidth", "UpdatedText" },
                values: new object[,]
                {
                    { 1, "StaticInformation", "Device Properties", 50, 1, 639078806168386597ul, 40, 40, "" },
                    { 4, "SwitchOrPushButton", "Switch or Pushbutton", 75, 1, 639078806168386597ul, 30, 30, "" },
                    { 13, "SingleValue", "Single Value", 75, 1, 639078806168386597ul, 30, 30, "" },
                    { 16, "ModeSelection", "Mode Selection", 75, 1, 639078806168386597ul, 30, 30, "" },
                    { 17, "LED", "LED", 75, 1, 639078806168386597ul, 30, 30, "" },
                    { 18, "Meter", "Meter", 75, 1, 639078806168386597ul, 30, 30, "" },
                    { 19, "Signal", "Signal", 75, 1, 639078806168386597ul, 30, 30, "" },
                    { 20, "Projection", "Projection", 75, 1, 639078806168386597ul, 30, 30, "" },
                    { 21, "Clock", "Clock", 75, 1, 639078806168386597ul, 30, 30, "" },
                    { 22, "Camera", "Camera", 75, 1, 639078806168386597ul, 30, 30, "" },
                    { 23, "Information", "Information", 75, 1, 639078806168386597ul, 30, 30, "" },
                    { 24, "Sensor", "Sensor", 75, 1, 639078806168386597ul, 30, 30, "" },
                    { 25, "Alarm", "Alarm", 75, 1, 639078806168386597ul, 30, 30, "" },
                    { 15, "FiveFunctionBlock", "5 Function Block Buttons", 75, 4, 639078806168386597ul, 38, 38, "" },
                    { 174, "RemoteControlButton", "Remote Control Buttons", 75, 4, 639078806168386597ul, 38, 38, "" },
                    { 173, "DirectorySelectionButton", "Directory Selection Buttons", 75, 4, 639078806168386597ul, 38, 38, "" },
                    { 172, "StairwellButton", "Stairwell Buttons", 75, 4, 639078806168386597ul, 38, 38, "" },
                    { 171, "LightControlButton", "Light Control Buttons", 75, 4, 639078806168386597ul, 38, 38, "" },
                    { 144, "TwoFunctionBlock", "2 Function Block Buttons", 75, 6, 639078806168386597ul, 38, 38, "" },
                    { 170, "StoreWindowButton", "Store Window Buttons", 75, 6, 639078806168386597ul, 38, 38, "" },
                    { 169, "AudioControlButton", "Audio Control Buttons", 75, 6, 639078806168386597ul, 38, 38, "" },
                    { 168, "BlindsControlButton", "Blinds Control Buttons", 75, 7, 639078806168386597ul, 38, 38, "" },
                    { 145, "FourFunctionBlock", "4 Function Block Buttons", 75, 7, 639078806168386597ul, 38, 38, "" },
                    { 175, "EightFunctionBlock", "8 Function Block Buttons", 300, 26, 639078806168386597ul, 116, 116, "" },
                    { 143, "TwoValuesTypeTwoValues", "Sun, Wind", 150, 10, 639078806168386597ul, 78, 78, "" },
                    { 136, "TwoValuesTypeOne", "Dew Point, Humidity, Temp", 150, 10, 639078806168386597ul, 78, 78, "" },
                    { 152, "TwoValuesTypeThree", "Humidity, Temp", 150, 10, 639078806168386597ul, 78, 78, "" },
                    { 139, "TwoValuesTypeFour", "Rain, Wind", 150, 10, 639078806168386597ul, 78, 78, "" },
                    { 151, "TwoValuesTypeFive", "Temp, Wind", 150, 10, 639078806168386597ul, 78, 78, "" },
                    { 158, "TwoValuesTypeSix", "All Types", 150, 10, 639078806168386597ul, 78, 78, "" },
                    { 153, "TwoValuesTypeSeven", "Humidity, Temp, Wind", 150, 10, 639078806168386597ul, 78, 78, "" },
                    { 176, "TwoValuesTypeEight", "Type Three, Type Seven ", 150, 10, 639078806168386597ul, 78, 78, "" },
                    { 155, "TwoValuesTypeNine", "Temp, Wind On / Off", 110, 10, 639078806168386597ul, 58, 58, "" },
                    { 154, "TwoValuesTypeA", "Humidity, Temp On / Off", 110, 10, 639078806168386597ul, 58, 58, "" },
                    { 137, "TwoValuesTypeB", "Rain, Wind On / Off", 115, 10, 639078806168386597ul, 58, 58, "" },
                    { 142, "TwoValuesTypeNumberOfPersons", "Number of Persons", 75, 10, 639078806168386597ul, 58, 58, "" },
                    { 189, "TwoValuesTypeMechanicalValueSet", "Mechanical Value Set", 75, 10, 639078806168386597ul, 58, 58, "" },
                    { 188, "TwoValuesTypeMechanicalValueSetPercentage", "Mechanical Value Set Percentage", 75, 10, 639078806168386597ul, 58, 58, "" },
                    { 187, "TwoValuesTypePercentageValueSet", "Percentage Value Set", 75, 10, 639078806168386597ul, 58, 58, "" },
                    { 159, "TwoValuesTypePrer", "Rain, Wind Enhanced Values", 75, 10, 639078806168386597ul, 58, 58, "" },
                    { 190, "TwoValuesTypeQuantityValueSet", "Quantity Value Set", 75, 10, 639078806168386597ul, 58, 58, "" },
                    { 186, "TwoValuesTypeQuantityValueSetPercentage", "Quantity Value Set Percentage", 75, 10, 639078806168386597ul, 58, 58, "" },
                    { 165, "TwoValuesTypePressureValueSet", "Pressure Value Set", 75, 10, 639078806168386597ul, 58, 58, "" },
                    { 184, "TwoValuesTypeRelativeHumidityValueSet", "Relative Humidity Value Set", 75, 10, 639078806168386597ul, 58, 58, "" },
                    { 132, "TwoValuesTypeTemperatureValueSet", "Temperature Value Set", 75, 10, 639078806168386597ul, 58, 58, "" },
                    { 166, "TwoValuesTypeTypeTripleValueSet", "Triple Value Set", 75, 10, 639078806168386597ul, 58, 58, "" },
                    { 141, "TwoValuesTypeVolumeFlowValueSet", "Volume Flow Value Set", 75, 10, 639078806168386597ul, 58, 58, "" },
                    { 183, "TwoValuesTypeWindSpeedValueSet", "Wind Speed Value Set", 110, 10, 639078806168386597ul, 58, 58, "" },
                    { 157, "TwoValuesTypeAQE", "Air Quality Calculated (AQE)", 110, 13, 639078806168386597ul, 58, 58, "" },
                    { 178, "TwoValuesTypeAQI", "Air Quality Information (AQI)", 110, 13, 639078806168386597ul, 58, 58, "" },
                    { 140, "TwoValuesTypePM", "Particulate Matter", 110, 13, 639078806168386597ul, 58, 58, "" },
                    { 135, "TwoValuesTypeAnaloSetValue", "Analog Set Value", 100, 13, 639078806168386597ul, 58, 58, "" },
                    { 161, "TwoValuesTypeHeatIndexValueSet", "Heat Index Value Set", 100, 13, 639078806168386597ul, 58, 58, "" },
                    { 226, "TwoValuesTypeLightIntensityValueSet", "Light Intensity Value Set", 100, 13, 639078806168386597ul, 58, 58, "" },
                    { 211, "TwoValuesTypeBrightnessValueSet", "Brightness Value Set", 105, 13, 639078806168386597ul, 58, 58, "" },
                    { 200, "TenSensorWithMaxWindow", "Ten Sensors with Max Wind", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 212, "SevenSensorWithAvgWindow", "Seven Sensors with Avg Wind", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 213, "SevenSensorWithInOutWindow", "Seven Sensors with InOut Wind", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 210, "FiveSensorWithMaxWindow", "Five Sensors with Max Wind", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 201, "FiveSensorWithAvgWindow", "Five Sensors with Avg Wind", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 218, "FiveSensorWithInOutWindow", "Five Sensors with InOut Wind", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 204, "ThreeSensorWithMaxWindow", "Three Sensors with Max Wind", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 207, "ThreeSensorWithAvgWindow", "Three Sensors with Avg Wind", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 206, "ThreeSensorWithInOutWindow", "Three Sensors with InOut Wind", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 214, "TenSensorWithInOutWindow", "Ten Sensors with InOut Wind", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 208, "TenSensorWithAvgWindow", "Ten Sensors with Avg Wind", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 202, "FiveSensorWithWideType", "Five Sensors, WideType", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 225, "ThreeSensorWithWideType", "Three Sensors, WideType", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 224, "TenSensorWithWideType", "Ten Sensors, WideType", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 223, "SevenSensorWithWideType", "Seven Sensors, WideType", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 222, "ThreeSensorWithWide", "Three Sensors, Wide", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 237, "FiveSensorsWithWide", "Five Sensors, Wide", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 238, "SevenSensorsWithWide", "Seven Sensors, Wide", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 217, "TenSensorsWithWide", "Ten Sensors, Wide", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 134, "SevenSensorWithMaxWindow", "Seven Sensors with Max Wind", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 216, "SevenSensorWithWideType", "Seven Sensors, WideType", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 215, "ThreeSensorWithAvVmax", "Three Sensors with Avg , Max", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 239, "ThreeSensorWithAvWmax", "Three Sensors with Avg , Max", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 164, "FiveSensorWithAvVmax", "Five Sensors with Avg , Max", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 220, "FiveSensorWithAvWmax", "Five Sensors with Avg , Max", 110, 21, 639078806168386597ul, 120, 100, "" },
                    { 195, "FiveSensorWithInOutWmax", "Five Sensors with InOut , Max", 110, 21, 639078806168386597ul, 120, 100, "" },
                    { 221, "FiveSensorWithRepWmax", "Five Sensors with Rep , Max", 110, 21, 639078806168386597ul, 120, 100, "" },
                    { 219, "TenSensorWithAvVmax", "Ten Sensors with Avg , Max", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 234, "TenSensorWithAvWmax", "Ten Sensors with Avg , Max", 110, 21, 639078806168386597ul, 120, 100, "" },
                    { 197, "TenSensorWithInOutWmax", "Ten Sensors with InOut , Max", 110, 21, 639078806168386597ul, 120, 100, "" },
                    { 252, "TenSensorWithRepWmax", "Ten Sensors with Rep , Max", 110, 21, 639078806168386597ul, 120, 100, "" },
                    { 246, "ThreeSensorWithAvVmaxFriction", "Three Sensors with Avg , Max, Friction", 110, 21, 639078806168386597ul, 120, 100, "" },
                    { 198, "ThreeSensorWithAvWmaxFriction", "Three Sensors with Avg , Max, Friction", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 245, "ThreeSensorWithInOutWmaxFriction", "Three Sensors with InOut , Max, Friction", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 233, "ThreeSensorWithRepWmaxFriction", "Three Sensors with Rep , Max, Friction", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 232, "SevenSensorsWithAvVmax", "Seven Sensors with Avg , Max", 175, 21, 639078806168386597ul, 120, 100, "" },
                    { 231, "SevenSensorsWithAvWmax", "Five Sensors with Avg , Max", 310, 21, 639078806168386597ul, 120, 100, "" },
                    { 230, "SevenSensorsWithAvWmaxFriction", "Seven Sensors with Avg , Max, Friction", 265, 21, 639078806168386597ul, 120, 100, "" },
                    { 244, "SevenSensorsWithInOutWmax", "Seven Sensors with InOut , Max", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 243, "SevenSensorsWithInOutWmaxFriction", "Seven Sensors with InOut , Max, Friction", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 247, "SevenSensorsWithRepWmax", "Seven Sensors with Rep , Max", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 242, "SevenSensorsWithRepWmaxFriction", "Seven Sensors with Rep , Max, Friction", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 203, "FiveSensorWithInOutWmaxFriction", "Five Sensors with InOut , Max, Friction", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 160, "FiveSensorWithAvWmaxFriction", "Five Sensors with Avg , Max, Friction", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 236, "FiveSensorsWithRepWmaxFriction", "Five Sensors with Rep , Max, Friction", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 147, "SevenSensorsWithInOutWmaxFriction", "Seven Sensors with InOut , Max, Friction", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 205, "SevenSensorsWithRepWmaxFriction", "Seven Sensors with Rep , Max, Friction", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 241, "ThreeSensorsWithRepWmaxMinFriction", "Three Sensors with Rep , MaxMin, Friction", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 199, "SevenSensorWithAvVmax", "Seven Sensors with Avg , Max", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 240, "SevenSensorWithAvWmax", "Seven Sensors with Avg , Max", 240, 21, 639078806168386597ul, 120, 100, "" },
                    { 229, "SevenSensorWithAvWmaxFriction", "Seven Sensors with Avg , Max, Friction", 240, 21, 639078806168386597ul, 120, 100, "" }
                });

            // Adds a non-unique index on Icon.IconCategoryId, so finding the icons of one category
            // can seek on the index instead of scanning Icon. Icon and that column must already
            // exist when Up runs, because only the index is created here. The index and the seed
            // insert touch different tables and neither reads the other, so their order within Up
            // does not change the result.
            migrationBuilder.CreateIndex(
                name: "IX_Icon_IconCategoryId",
                table: "Icon",
                column: "IconCategoryId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping DisclaimerHistory discards every row in it. Running Up again recreates the
            // table empty, and its AUTO_INCREMENT Id starts over rather than continuing from the
            // old values.
            migrationBuilder.DropTable(
                name: "DisclaimerHistory");

            // GlobalMessageReadHistory is dropped the same way and loses its data in the same way.
            // Neither dropped table is referenced by the IconCategory deletes or the index drop
            // that follow, so dropping them first does not affect those steps.
            migrationBuilder.DropTable(
                name: "GlobalMessageReadHistory");

            // Each DeleteData emits a DELETE on IconCategory that matches the Id column against
            // keyValue. The key column is given as a string, so a renamed column would show up
            // only when the SQL runs. Id 1 is StaticInformation, the only seeded row with
            // IconWidth 50 and a 40 by 40 default icon size.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 1);

            // Id 4 (SwitchOrPushButton) shares its sizing with Ids 13 and 16 to 25: Width 1,
            // IconWidth 75 and a 30 by 30 default, the smallest default in the seed.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 4);

            // Every seeded row stores the same UpdatedAt constant and the same UpdatedText value,
            // so those two columns cannot tell the seeded rows apart or order them.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 13);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 16);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 17);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 18);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 19);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 20);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 21);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 22);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 23);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 24);

            // Id 25 (Alarm) is the last of the Width 1 rows. Each of them other than Id 1 repeats
            // the same numbers, so resizing that group means editing every one of those rows in
            // Up.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 25);

            // Id 15 (FiveFunctionBlock) is in the Width 4 group with Ids 171 to 174, and all five
            // use IconWidth 75 and a 38 by 38 default.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 15);

            // Id 144 (TwoFunctionBlock) has Width 6, as do 169 and 170, yet it has the same
            // IconWidth 75 and 38 by 38 default as the Width 4 rows. Width and the icon sizes
            // therefore vary independently in this seed.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 144);

            // Id 145 (FourFunctionBlock) and Id 168 are the two Width 7 rows, again at IconWidth
            // 75 with a 38 by 38 default.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 145);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 168);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 169);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 170);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 171);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 172);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 173);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 174);

            // Id 175 (EightFunctionBlock) has Width 26, the largest Width in the seed, with
            // IconWidth 300 and a 116 by 116 default; only Id 231 has a larger IconWidth.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 175);

            // Id 132 (TwoValuesTypeTemperatureValueSet) is a typical Width 10 row: IconWidth 75
            // with a 58 by 58 default, which most of that group uses.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 132);

            // Id 134 (SevenSensorWithMaxWindow) belongs to the Width 21 group, whose rows all
            // store IconDefaultHeight 120 and IconDefaultWidth 100. These are the only seeded rows
            // where the two defaults differ. The columns array lists height before width, so 120
            // is the height and 100 the width.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 134);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 135);

            // Id 136 (TwoValuesTypeOne) is one of the Width 10 rows with IconWidth 150 and a 78 by
            // 78 default; the others are 139, 143, 151, 152, 153, 158 and 176.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 136);

            // Id 137 (TwoValuesTypeB) is the only row with IconWidth 115, paired with the 58 by 58
            // default of the narrower Width 10 rows.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 137);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 139);

            // Id 140 (TwoValuesTypePM) is in the Width 13 group. That group shares the 58 by 58
            // default of the narrower Width 10 rows but uses IconWidth 100, 105 or 110 instead of
            // 75.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 140);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 141);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 142);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 143);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 147);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 150);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 151);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 152);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 153);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 154);

            // Id 155 (TwoValuesTypeNine) is one of three Width 10 rows at IconWidth 110 with a 58
            // by 58 default; 154 and 183 are the other two.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 155);

            // Id 157 (TwoValuesTypeAQE), together with 178 and 140, makes up the IconWidth 110
            // part of the Width 13 group.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 157);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 158);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 159);

            // Id 161 (TwoValuesTypeHeatIndexValueSet) sits at IconWidth 100 in the Width 13 group,
            // as do 135 and 226, while 211 alone uses 105.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 161);

            // Id 164 (FiveSensorWithAvVmax) is one of the Width 21 rows at IconWidth 240, the
            // value most of that group uses.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 164);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 165);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 166);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 176);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 178);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 183);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 184);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 186);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 187);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 188);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 189);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 190);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 191);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 192);

            // Id 195 (FiveSensorWithInOutWmax) is one of seven Width 21 rows at IconWidth 110:
            // 195, 197, 220, 221, 234, 246 and 252. Their IconDefaultHeight and IconDefaultWidth
            // stay at 120 and 100, the same as the 240-wide rows.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 195);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 196);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 197);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 198);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 199);

            // Id 200 (TenSensorWithMaxWindow) is the first Width 21 row in the insert list. That
            // list is not in Id order, which does not matter because each row carries its own Id
            // and each delete here matches on Id alone.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 200);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 201);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 202);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 203);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 204);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 205);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 206);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 207);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 208);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 210);

            // Id 211 (TwoValuesTypeBrightnessValueSet) is the only seeded row with IconWidth 105.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 211);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 212);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 213);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 214);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 215);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 216);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 217);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 218);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 219);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 220);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 221);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 222);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 223);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 224);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 225);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 226);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 227);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 228);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 229);

            // Id 230 (SevenSensorsWithAvWmaxFriction) is the only seeded row with IconWidth 265.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 230);

            // Id 231 has IconWidth 310, the largest in the seed, with the Width 21 group's 120 by
            // 100 default.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 231);

            // Id 232 (SevenSensorsWithAvVmax) is the only seeded row with IconWidth 175.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 232);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 233);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 234);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 235);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 236);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 237);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 238);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 239);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 240);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 241);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 242);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 243);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 244);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 245);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 246);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 247);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 248);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 249);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 250);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 251);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 252);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 136);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 140);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 141);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 142);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 143);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 147);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 150);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 151);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 152);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 153);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 154);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 155);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 157);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 158);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 159);

            // Id 160 (FiveSensorWithAvWmaxFriction) is a Width 21 row at IconWidth 240 with the
            // group's 120 by 100 default.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 160);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 161);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 162);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 164);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 165);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 166);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 174);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 176);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 178);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 183);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 184);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 185);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 186);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 187);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 188);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 189);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 190);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 191);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 192);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 195);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 196);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 197);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 198);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 199);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 200);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 201);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 202);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 203);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 204);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 205);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 206);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 207);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 208);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 210);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 211);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 212);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 213);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 214);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 215);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 216);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 217);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 218);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 219);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 220);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 221);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 222);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 223);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 224);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 225);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 226);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 229);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 230);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 231);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 232);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 233);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 234);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 235);

            // Id 236 (FiveSensorsWithRepWmaxFriction) is likewise a Width 21 row at IconWidth 240.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 236);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 237);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 238);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 239);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 240);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 241);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 242);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 243);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 244);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 245);

            // Id 246 (ThreeSensorWithAvVmaxFriction) is at IconWidth 110, while Id 198 has the
            // same IconCategoryText but IconWidth 240. The display text therefore does not
            // determine a row's sizing.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 246);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 247);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 248);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 249);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 250);

            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 251);

            // Id 252 (TenSensorWithRepWmax) is the highest Id in the seed and sits at IconWidth
            // 110 in the Width 21 group.
            migrationBuilder.DeleteData(
                table: "IconCategory",
                keyColumn: "Id",
                keyValue: 252);

            // Drops the index that Up created last. Nothing else in Down depends on it, so running
            // it before the IconCategory deletes would give the same end state. Dropping it leaves
            // the Icon table and its IconCategoryId column in place.
            migrationBuilder.DropIndex(
                name: "IX_Icon_IconCategoryId",
                table: "Icon");
        }
    }
}
