/*
 * An Entity Framework Core migration that renames schema objects on the YouviEntities database and
 * adds six rows to ApplicationConfigKeys. Up renames the DeveValue column to DeviceValue1 in
 * DeviceValue, DeviceValueChange and Mirroring, moves DeviceValueChange to DeviceValueChange1 with
 * its three indexes, and moves GlobalLightLastMode to GlobalVisuDeviceLastMode with its ThemeMode
 * column and primary key name. Down undoes each step in the same order and then deletes the six
 * rows by ApplicationConfigKeyId. Inside each table group the table rename comes first, so every
 * later call in that group must name the table by its new name.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(Models.YouviEntities))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20200427110101_RenamingFromThemeModeToVisuDevice")]
    public partial class RenamingFromThemeModeToVisuDevice : Migration
    {
        /// <summary>
        /// Applies the renames per table, then inserts keys 1 to 6 with their text values in a
        /// single InsertData call.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            
            // DeviceValue
            migrationBuilder.RenameColumn(name: "DeveValue", table: "DeviceValue", newName: "DeviceValue1");

            // DeviceValueChange
            migrationBuilder.RenameTable(name: "DeviceValueChange", newName: "DeviceValueChange1");
            // The table was renamed on the line above, so the column is addressed under
            // DeviceValueChange1; the old name would no longer match a table.
            migrationBuilder.RenameColumn(name: "DeveValue", table: "DeviceValueChange1", newName: "DeviceValue1");

            // DeviceValueChange1
            migrationBuilder.RenameIndex(table: "DeviceValueChange1", name: "IX_DeviceValueChange_DeviceValueName", newName: "IX_DeviceValueChange1_DeviceValueName");
            // Only the index names change, swapping the DeviceValueChange prefix for
            // DeviceValueChange1 so they match the new table name.
            migrationBuilder.RenameIndex(table: "DeviceValueChange1", name: "IX_DeviceValueChange_SourceId_DeviceValueName", newName: "IX_DeviceValueChange1_SourceId_DeviceValueName");
            // The old and new names of this index differ only in the table prefix, like the two
            // above.
            migrationBuilder.RenameIndex(table: "DeviceValueChange1", name: "IX_DeviceValueChange_SourceId_DeviceValueName_TimesChanged", newName: "IX_DeviceValueChange1_SourceId_DeviceValueName_TimesChanged");

            // GlobalLightMode
            migrationBuilder.RenameColumn(name: "ActualthemeMode", table: "GlobalLightMode", newName: "ActualVisuDevice");

            // GlobalLightLastMode
            migrationBuilder.RenameTable(name: "GlobalLightLastMode", newName: "GlobalVisuDeviceLastMode"); // GlobalLightLastMode
            // ThemeMode is addressed under GlobalVisuDeviceLastMode because the table rename has
            // already run.
            migrationBuilder.RenameColumn(name: "ThemeMode", table: "GlobalVisuDeviceLastMode", newName: "VisuDevice");

            // The key name follows the PK_ plus table name pattern, so it is renamed to match
            // GlobalVisuDeviceLastMode.
            migrationBuilder.RenameIndex(table: "GlobalVisuDeviceLastMode", name: "PK_GlobalLightLastMode", newName: "PK_GlobalVisuDeviceLastMode");


            // Mirroriing
            migrationBuilder.RenameColumn(name: "DeveValue", table: "Mirroring", newName: "DeviceValue1");


            // ApplicationConfigKeys
            migrationBuilder.InsertData(
                table: "ApplicationConfigKeys",
                columns: new[] { "ApplicationConfigKeyId", "Key" },
                values: new object[,]
                {
                    { 1, "ReducedDaylightModeWithoutSensor" },
                    { 2, "NormalModeLockedOrByFault" },
                    { 3, "DimmingModeWithLocation" },
                    { 4, "DimmingModeWithoutLocation" },
                    { 5, "DimmingModeOffshore" },
                    { 6, "DimmingModeOffshoreWithoutLocation" }
                });
        }

        /// <summary>
        /// Reverses Up step by step: each table is renamed back first, and the column and index
        /// renames that follow use the restored table name.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            
            // DeviceValue
            migrationBuilder.RenameColumn(name: "DeviceValue1", table: "DeviceValue", newName: "DeveValue");

            // DeviceValueChange
            migrationBuilder.RenameTable(name: "DeviceValueChange1", newName: "DeviceValueChange");
            // DeviceValueChange1 is already back to DeviceValueChange here, so the column is
            // addressed by the restored name.
            migrationBuilder.RenameColumn(name: "DeviceValue1", table: "DeviceValueChange", newName: "DeveValue");

            // DeviceValueChange1
            migrationBuilder.RenameIndex(table: "DeviceValueChange", name: "IX_DeviceValueChange1_DeviceValueName", newName: "IX_DeviceValueChange_DeviceValueName");
            // Index names get their DeviceValueChange prefix back; the table argument is the
            // restored name.
            migrationBuilder.RenameIndex(table: "DeviceValueChange", name: "IX_DeviceValueChange1_SourceId_DeviceValueName", newName: "IX_DeviceValueChange_SourceId_DeviceValueName");
            // The last index of the three is restored in the same way.
            migrationBuilder.RenameIndex(table: "DeviceValueChange", name: "IX_DeviceValueChange1_SourceId_DeviceValueName_TimesChanged", newName: "IX_DeviceValueChange_SourceId_DeviceValueName_TimesChanged");

            // GlobalLightMode
            migrationBuilder.RenameColumn(name: "ActualVisuDevice", table: "GlobalLightMode", newName: "ActualthemeMode");


            // GlobalLightLastMode
            migrationBuilder.RenameTable(name: "GlobalVisuDeviceLastMode", newName: "GlobalLightLastMode"); // GlobalLightLastMode
            // GlobalVisuDeviceLastMode was just renamed back, so VisuDevice is looked up under
            // GlobalLightLastMode.
            migrationBuilder.RenameColumn(name: "VisuDevice", table: "GlobalLightLastMode", newName: "ThemeMode");

            // Puts the key name back to PK_GlobalLightLastMode to match the restored table name.
            migrationBuilder.RenameIndex(table: "GlobalLightLastMode", name: "PK_GlobalVisuDeviceLastMode", newName: "PK_GlobalLightLastMode");

            // Mirroriing
            migrationBuilder.RenameColumn(name: "DeviceValue1", table: "Mirroring", newName: "DeveValue");


            // ApplicationConfigKeys
            migrationBuilder.DeleteData(
                table: "ApplicationConfigKeys",
                keyColumn: "ApplicationConfigKeyId",
                keyValue: 1);

            // Each DeleteData removes one row by ApplicationConfigKeyId; the ids 1 to 6 match the
            // rows that Up inserts.
            migrationBuilder.DeleteData(
                table: "ApplicationConfigKeys",
                keyColumn: "ApplicationConfigKeyId",
                keyValue: 2);

            // Removes key 3, DimmingModeWithLocation.
            migrationBuilder.DeleteData(
                table: "ApplicationConfigKeys",
                keyColumn: "ApplicationConfigKeyId",
                keyValue: 3);

            // Removes key 4, DimmingModeWithoutLocation.
            migrationBuilder.DeleteData(
                table: "ApplicationConfigKeys",
                keyColumn: "ApplicationConfigKeyId",
                keyValue: 4);

            // Removes key 5, DimmingModeOffshore.
            migrationBuilder.DeleteData(
                table: "ApplicationConfigKeys",
                keyColumn: "ApplicationConfigKeyId",
                keyValue: 5);

            // Removes key 6, the last row Up inserted, so after Down none of the six seeded ids
            // remain.
            migrationBuilder.DeleteData(
                table: "ApplicationConfigKeys",
                keyColumn: "ApplicationConfigKeyId",
                keyValue: 6);
        }
    }
}
