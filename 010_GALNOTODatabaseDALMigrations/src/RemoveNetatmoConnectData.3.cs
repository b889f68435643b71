/*
 * Resets seven lookup tables to fixed contents when the migration is applied. Up sends one raw SQL
 * batch per table through MigrationBuilder.Sql. Each batch first deletes every row in its table,
 * then inserts the full list with explicit Id values starting at 0, so the result is the same
 * whatever the table held before. The batches touch separate tables and do not depend on one
 * another's order. Down issues no operations, so reverting past this migration leaves the seeded
 * rows in place.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220826092357_RemoveNetatmoConnectData")]
    public partial class RemoveNetatmoConnectData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Six rows, Ids 0 to 5, each giving a device kind with its system prefix in
            // deviceType. The shortname column repeats (Switch for Ids 1 and 2, Shutter for 0 and
            // 3, Device for 4 and 5), so only Id or deviceType tells rows apart.
            migrationBuilder.Sql("DELETE FROM PCid2HvlDeviceType;\r\nINSERT INTO PCid2HvlDeviceType(Id, deviceType, shortname, LongName) VALUES(0, 'ShsShutter', 'Shutter', 'Shelly: Shutter');\r\nINSERT INTO PCid2HvlDeviceType(Id, deviceType, shortname, LongName) VALUES(1, 'ShsSwitch', 'Switch', 'Shelly: Switch');\r\nINSERT INTO PCid2HvlDeviceType(Id, deviceType, shortname, LongName) VALUES(2, 'KsSwitch', 'Switch', 'KNX: Switch');\r\nINSERT INTO PCid2HvlDeviceType(Id, deviceType, shortname, LongName) VALUES(3, 'KsShutter', 'Shutter', 'KNX: Shutter');\r\nINSERT INTO PCid2HvlDeviceType(Id, deviceType, shortname, LongName) VALUES(4, 'ShsDevice', 'Device', 'Shelly: Device');\r\nINSERT INTO PCid2HvlDeviceType(Id, deviceType, shortname, LongName) VALUES(5, 'KsDevice', 'Device', 'KNX: Device');\r\n");

            // Three providers, Ids 0 to 2. The DELETE has no WHERE clause, so it removes any
            // provider row not in this list, and no Id of 3 or above remains in this table after
            // Up.
            migrationBuilder.Sql("DELETE FROM PCid2ProviderType;\r\nINSERT INTO PCid2ProviderType(Id, ProviderType, ShortName, LongName) VALUES(0, 'WebIoProvider', 'WebIo', 'WebIo: Cloud-IO provider');\r\nINSERT INTO PCid2ProviderType(Id, ProviderType, ShortName, LongName) VALUES(1, 'ShsProvider', 'ShellyProvider', 'Shelly Local-IO provider');\r\nINSERT INTO PCid2ProviderType(Id, ProviderType, ShortName, LongName) VALUES(2, 'KsProvider', 'KnxProvider', 'KNX Local-IO provider');\r\n");

            // Two units, Celsius at Id 0 and Fahrenheit at Id 1. The Symbol values contain a
            // degree sign, so the column's character set must hold non-ASCII text for the symbols
            // to be stored as written.
            migrationBuilder.Sql("DELETE FROM PCtempUnits;\r\nINSERT INTO PCtempUnits(Id, Name, Symbol, dbaName) VALUES(0, 'Celsius', '°C', 'TemperatureS');\r\nINSERT INTO PCtempUnits(Id, Name, Symbol, dbaName) VALUES(1, 'Fahrenheit', '°F', 'TemperatureS-F');\r\n");

            // Nine rows, Ids 0 to 8. For most rows deviceType, shortname and LongName hold the
            // same text. TempOffset is shortened to TOffset in shortname, so code matching on
            // shortname must use that form. The TCRemote rows differ only in LongName beyond their
            // names.
            migrationBuilder.Sql("DELETE FROM PCid2KsDeviceType;\r\nINSERT INTO PCid2KsDeviceType(Id, deviceType, shortname, LongName) VALUES(0, 'Switch', 'Switch', 'Switch');\r\nINSERT INTO PCid2KsDeviceType(Id, deviceType, shortname, LongName) VALUES(1, 'Dimm', 'Dimm', 'Dimm');\r\nINSERT INTO PCid2KsDeviceType(Id, deviceType, shortname, LongName) VALUES(2, 'Shutter', 'Shutter', 'Shutter');\r\nINSERT INTO PCid2KsDeviceType(Id, deviceType, shortname, LongName) VALUES(3, 'DimmRGB', 'DimmRGB', 'DimmRGB');\r\nINSERT INTO PCid2KsDeviceType(Id, deviceType, shortname, LongName) VALUES(4, 'Temperature', 'Temperature', 'Temperature');\r\nINSERT INTO PCid2KsDeviceType(Id, deviceType, shortname, LongName) VALUES(5, 'TempOffset', 'TOffset', 'Temperature offset');\r\nINSERT INTO PCid2KsDeviceType(Id, deviceType, shortname, LongName) VALUES(6, 'Presence', 'Presence', 'Presence');\r\nINSERT INTO PCid2KsDeviceType(Id, deviceType, shortname, LongName) VALUES(7, 'TCRemote3', 'TCRemote3', 'TC Remote (3 buttons)');\r\nINSERT INTO PCid2KsDeviceType(Id, deviceType, shortname, LongName) VALUES(8, 'TCRemote4', 'TCRemote4', 'TC Remote (4 buttons)');\r\n");

            // Eleven icons, Ids 0 to 10. TextColor and BgColor are six-digit hex strings with no
            // leading '#', and every row uses 000000 for TextColor. Description holds German text
            // with umlauts while Name spells them out in ASCII, e.g. Id 1 is Partlybewoelkt
            // against Teilweise bewölkt.
            migrationBuilder.Sql("DELETE FROM PCweatherIcons;\r\nINSERT INTO PCweatherIcons (Id, Name, TextColor, BgColor, Description) VALUES(0, 'Sunshine', '000000', 'C1BB53', 'Sonnenschein');\r\nINSERT INTO PCweatherIcons (Id, Name, TextColor, BgColor, Description) VALUES(1, 'Partlybewoelkt', '000000', 'BEB457', 'Teilweise bewölkt');\r\nINSERT INTO PCweatherIcons (Id, Name, TextColor, BgColor, Description) VALUES(2, 'Mostlybewoelkt', '000000', 'AFAD59', 'Meistens bewölkt');\r\nINSERT INTO PCweatherIcons (Id, Name, TextColor, BgColor, Description) VALUES(3, 'Clouds', '000000', 'A5A5A5', 'Bewölkt');\r\nINSERT INTO PCweatherIcons (Id, Name, TextColor, BgColor, Description) VALUES(4, 'Veraenderlichbewoelkt', '000000', '787A70', 'Veränderlich bewölkt');\r\nINSERT INTO PCweatherIcons (Id, Name, TextColor, BgColor, Description) VALUES(5, 'Ueberwiegendbewoelkt', '000000', '667550', 'Überwiegend bewölkt');\r\nINSERT INTO PCweatherIcons (Id, Name, TextColor, BgColor, Description) VALUES(6, 'Schuettregen', '000000', '8697AE', 'Schüttregen');\r\nINSERT INTO PCweatherIcons (Id, Name, TextColor, BgColor, Description) VALUES(7, 'Regen', '000000', '6D8098', 'Regen');\r\nINSERT INTO PCweatherIcons (Id, Name, TextColor, BgColor, Description) VALUES(8, 'ZeitweiseRegen', '000000', '58728A', 'Zeitweise Regen');\r\nINSERT INTO PCweatherIcons (Id, Name, TextColor, BgColor, Description) VALUES(9, 'UeberwiegendSonnig', '000000', 'BFCE58', 'Überwiegend sonnig');\r\nINSERT INTO PCweatherIcons (Id, Name, TextColor, BgColor, Description) VALUES(10, 'Unbewoelkt', '000000', 'BEB214', 'Unbewölkt');\r\n");

            // Four themes, Ids 0 to 3. In each row themeType and ShortName are identical, and
            // LongName puts a hyphen between the two colour words, e.g. Id 2 VioletBlue becomes
            // Violet-Blue.
            migrationBuilder.Sql("DELETE FROM PCid2ThemeType;\r\nINSERT INTO PCid2ThemeType(Id, themeType, ShortName, LongName) VALUES(0, 'WhiteBlue', 'WhiteBlue', 'White-Blue');\r\nINSERT INTO PCid2ThemeType(Id, themeType, ShortName, LongName) VALUES(1, 'WhiteYellow', 'WhiteYellow', 'White-Yellow');\r\nINSERT INTO PCid2ThemeType(Id, themeType, ShortName, LongName) VALUES(2, 'VioletBlue', 'VioletBlue', 'Violet-Blue');\r\nINSERT INTO PCid2ThemeType(Id, themeType, ShortName, LongName) VALUES(3, 'DarkYellow', 'DarkYellow', 'Dark-Yellow');\r\n");

            // Thirteen rows, Ids 0 to 12, the largest of the batches. Against PCid2KsDeviceType,
            // Ids 0, 1, 2 and 4 carry the same deviceType values, but Id 3 is DimmRGBW here and
            // DimmRGB there, and Ids 5 onward differ. A mapping between the two tables therefore
            // cannot rely on matching Ids.
            migrationBuilder.Sql("DELETE FROM PCid2ShsDeviceType;\r\nINSERT INTO PCid2ShsDeviceType(Id, deviceType, shortname, LongName) VALUES(0, 'Switch', 'Switch', 'Switch');\r\nINSERT INTO PCid2ShsDeviceType(Id, deviceType, shortname, LongName) VALUES(1, 'Dimm', 'Dimm', 'Dimm');\r\nINSERT INTO PCid2ShsDeviceType(Id, deviceType, shortname, LongName) VALUES(2, 'Shutter', 'Shutter', 'Shutter');\r\nINSERT INTO PCid2ShsDeviceType(Id, deviceType, shortname, LongName) VALUES(3, 'DimmRGBW', 'DimmRGBW', 'Dimm RGBW');\r\nINSERT INTO PCid2ShsDeviceType(Id, deviceType, shortname, LongName) VALUES(4, 'Temperature', 'Temperature', 'Temperature');\r\nINSERT INTO PCid2ShsDeviceType(Id, deviceType, shortname, LongName) VALUES(5, 'TempHumidity', 'TempHumidity', 'Temperature and humidity');\r\nINSERT INTO PCid2ShsDeviceType(Id, deviceType, shortname, LongName) VALUES(6, 'Humidity', 'Humidity', 'Humidity');\r\nINSERT INTO PCid2ShsDeviceType(Id, deviceType, shortname, LongName) VALUES(7, 'Motion', 'Motion', 'Motion');\r\nINSERT INTO PCid2ShsDeviceType(Id, deviceType, shortname, LongName) VALUES(8, 'ButtonSwitch', 'ButtonSwitch', 'Button');\r\nINSERT INTO PCid2ShsDeviceType(Id, deviceType, shortname, LongName) VALUES(9, 'HTRadiator', 'HTRadiator', 'Thermostat');\r\nINSERT INTO PCid2ShsDeviceType(Id, deviceType, shortname, LongName) VALUES(10, 'SMDoorWindow', 'SMDoorWindow', 'Door/Window sensor');\r\nINSERT INTO PCid2ShsDeviceType(Id, deviceType, shortname, LongName) VALUES(11, 'SMFlood', 'SMFlood', 'Flood sensor');\r\nINSERT INTO PCid2ShsDeviceType(Id, deviceType, shortname, LongName) VALUES(12, 'CORemote', 'CORemote', 'CO IndoorRemote');\r\n");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
