/*
 * Applies a seed-data migration: Up rewrites fixed rows in device_collections, devices,
 * double_values and single_values by primary key, and inserts thirteen rows into devices_old_db.
 * Down writes the earlier values back and deletes those same thirteen rows. Every step targets a
 * hard-coded Id, so the tables must already hold those rows for the updates to change anything.
 * UpdateData sets only the listed columns and leaves the others, such as PrimeStoreRefId, as they
 * are. The values written by Up match the HasData seeds declared in BuildTargetModel of the same
 * partial class, so the stored rows and the recorded target model agree after Up.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RGBLightIconChanged : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Up runs when the migration is applied. After the four collection updates, each row's
            // BridgeId equals its own Id. For example, collection 10 moves from BridgeId 30, which
            // Down restores, to BridgeId 10. IsHidden is written as 0UL to match the ulong
            // property mapped to bit(1) in the target model.
            migrationBuilder.UpdateData(
                table: "device_collections",
                keyColumn: "Id",
                keyValue: 10,
                columns: new[] { "BridgeId", "IsHidden", "Name" },
                values: new object[] { 10, 0UL, "Door1" });

            // Collection 20 moves from BridgeId 40 to 20, and its name stays "Relay Houses" in
            // both directions.
            migrationBuilder.UpdateData(
                table: "device_collections",
                keyColumn: "Id",
                keyValue: 20,
                columns: new[] { "BridgeId", "IsHidden", "Name" },
                values: new object[] { 20, 0UL, "Relay Houses" });

            // Collection 30 changes both BridgeId (10 to 30) and name ("Door1" to "Relay Houses").
            // Afterwards collections 20 and 30 share a name; the target model indexes only
            // BridgeId in this table, not Name.
            migrationBuilder.UpdateData(
                table: "device_collections",
                keyColumn: "Id",
                keyValue: 30,
                columns: new[] { "BridgeId", "IsHidden", "Name" },
                values: new object[] { 30, 0UL, "Relay Houses" });

            // Collection 40 changes from BridgeId 20 and name "Relay Houses" to BridgeId 40 and
            // name "Appliances".
            migrationBuilder.UpdateData(
                table: "device_collections",
                keyColumn: "Id",
                keyValue: 40,
                columns: new[] { "BridgeId", "IsHidden", "Name" },
                values: new object[] { 40, 0UL, "Appliances" });

            // Device 10 keeps its links (ConfigDeviceId 10, DevBrokerId 43, DeviceCollectionId
            // 10); only its Name changes, from "Relay Door1" to "Relay Door3". The column list
            // omits MessageBusRefIDDevice and PrimeStoreRefId, so those columns keep whatever the
            // row already holds.
            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 10,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 10, 43, 10, 0, "Relay Door3" });

            // Device 11 likewise changes only its name, from "Relay01" to "Relay03".
            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 11,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 11, 45, 10, 0, "Relay03" });

            // Devices 20 and 21 receive the same values here as in Down, so applying or reverting
            // leaves these rows as the seed defines them.
            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 20,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 20, 43, 20, 0, "SHL XYZ" });

            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 21,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 21, 43, 20, 0, "Ohms" });

            // Unlike most device updates, this one also lists MessageBusRefIDDevice and sets it to
            // 0. The values array is positional, so any column added to the list needs its value
            // at the same index.
            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 30,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDevice", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 30, 43, 30, 0, 0, "Itron30" });

            // Devices 33 through 40 are rewritten with the same values that Up and Down both use.
            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 33,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 33, 43, 30, 0, "Itron33" });

            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 35,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 35, 45, 35, 0, "SHL 35" });

            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 36,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 36, 45, 36, 0, "SHL 36" });

            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 40,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 40, 45, 40, 0, "SHL 40" });

            // Device 44 changes from DeviceCollectionId 7 and name "Cube", as Down holds it, to
            // DeviceCollectionId 44 and name "RGB 44". DevBrokerId stays 30 in both directions,
            // and this update also lists MessageBusRefIDDevice.
            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 44,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDevice", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 44, 30, 44, 0, 0, "RGB 44" });

            // Device 45 changes from DeviceCollectionId 8 and name "Lamp" to DeviceCollectionId 45
            // and name "RGB 45", keeping DevBrokerId 30.
            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 45,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 45, 30, 45, 0, "RGB 45" });

            // Devices 46 and 47 receive identical values in Up and Down.
            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 46,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 46, 45, 46, 0, "SHL 42" });

            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 47,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 47, 45, 47, 0, "SHL 47" });

            // Seeds devices_old_db with thirteen rows in one multi-row insert. Each inner array
            // follows the column list in order, so {44, 44, 44, 10, 0, 0, "RGB 44", 0} gives Id
            // 44, ConfigDeviceId 44, DevBrokerId 44 and DeviceCollectionId 10. Ids are given
            // explicitly, so they must not already exist in the table or the insert fails on the
            // primary key. Down removes exactly these Ids.
            migrationBuilder.InsertData(
                table: "devices_old_db",
                columns: new[] { "Id", "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDevice", "MessageBusRefIDDeviceStatus", "Name", "PrimeStoreRefId" },
                values: new object[,]
                {
                    { 10, 10, 10, 10, 0, 0, "Relay Door1", 0 },
                    { 11, 11, 20, 10, 0, 0, "Relay01", 0 },
                    { 20, 20, 32, 20, 0, 0, "SHL XYZ", 0 },
                    { 21, 21, 35, 20, 0, 0, "Ohms", 0 },
                    { 30, 30, 55, 30, 0, 0, "Itron30", 0 },
                    { 33, 33, 55, 30, 0, 0, "Itron33", 0 },
                    { 35, 35, 30, 30, 0, 0, "SHL 35", 0 },
                    { 36, 36, 25, 30, 0, 0, "SHL 36", 0 },
                    { 40, 40, 32, 40, 0, 0, "SHL 40", 0 },
                    { 44, 44, 44, 10, 0, 0, "RGB 44", 0 },
                    { 45, 45, 34, 20, 0, 0, "RGB 45", 0 },
                    { 46, 46, 33, 20, 0, 0, "SHL 42", 0 },
                    { 47, 47, 25, 20, 0, 0, "SHL 47", 0 }
                });

            // The double_values and single_values updates change only the spacing inside
            // Description: Down holds "1= active , 0 =  inactive" with two spaces, and Up writes
            // one. Name and Values are rewritten unchanged.
            migrationBuilder.UpdateData(
                table: "double_values",
                keyColumn: "Id",
                keyValue: 10,
                columns: new[] { "Description", "Name", "Values" },
                values: new object[] { "1= active , 0 = inactive", "onetowo", "1:0" });

            // Row 20 goes from "0 = inactive, 1 =  active" to a single space before "active".
            migrationBuilder.UpdateData(
                table: "double_values",
                keyColumn: "Id",
                keyValue: 20,
                columns: new[] { "Description", "Name", "Values" },
                values: new object[] { "0 = inactive, 1 =active", "zerotoone", "0:1" });

            // single_values row 10 goes from "Single Value of  1" to "Single Value of 1", and row
            // 15 below does the same for 0.
            migrationBuilder.UpdateData(
                table: "single_values",
                keyColumn: "Id",
                keyValue: 10,
                columns: new[] { "Description", "Name", "Values" },
                values: new object[] { "Single Value of 1", "one", "1" });

            migrationBuilder.UpdateData(
                table: "single_values",
                keyColumn: "Id",
                keyValue: 15,
                columns: new[] { "Description", "Name", "Values" },
                values: new object[] { "Single Value of 0", "zero", "0" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down runs when the migration is reverted and writes the prior collection values
            // back: collection 10 returns to BridgeId 30, 20 to 40, 30 to 10, and 40 to 20.
            migrationBuilder.UpdateData(
                table: "device_collections",
                keyColumn: "Id",
                keyValue: 10,
                columns: new[] { "BridgeId", "IsHidden", "Name" },
                values: new object[] { 30, 0UL, "Door1" });

            migrationBuilder.UpdateData(
                table: "device_collections",
                keyColumn: "Id",
                keyValue: 20,
                columns: new[] { "BridgeId", "IsHidden", "Name" },
                values: new object[] { 40, 0UL, "Relay Houses" });

            // Reverting gives collections 10 and 30 the name "Door1" again, and collections 20 and
            // 40 the name "Relay Houses".
            migrationBuilder.UpdateData(
                table: "device_collections",
                keyColumn: "Id",
                keyValue: 30,
                columns: new[] { "BridgeId", "IsHidden", "Name" },
                values: new object[] { 10, 0UL, "Door1" });

            migrationBuilder.UpdateData(
                table: "device_collections",
                keyColumn: "Id",
                keyValue: 40,
                columns: new[] { "BridgeId", "IsHidden", "Name" },
                values: new object[] { 20, 0UL, "Relay Houses" });

            // Restores the earlier names of devices 10 and 11, "Relay Door1" and "Relay01". Their
            // other listed columns match what Up writes.
            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 10,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 10, 43, 10, 0, "Relay Door1" });

            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 11,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 11, 45, 10, 0, "Relay01" });

            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 20,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 20, 43, 20, 0, "SHL XYZ" });

            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 21,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 21, 43, 20, 0, "Ohms" });

            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 30,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDevice", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 30, 43, 30, 0, 0, "Itron30" });

            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 33,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 33, 43, 30, 0, "Itron33" });

            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 35,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 35, 45, 35, 0, "SHL 35" });

            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 36,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 36, 45, 36, 0, "SHL 36" });

            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 40,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 40, 45, 40, 0, "SHL 40" });

            // Returns device 44 to DeviceCollectionId 7 and name "Cube", and device 45 below to
            // DeviceCollectionId 8 and name "Lamp".
            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 44,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDevice", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 44, 30, 7, 0, 0, "Cube" });

            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 45,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 45, 30, 8, 0, "Lamp" });

            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 46,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 46, 45, 46, 0, "SHL 42" });

            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "Id",
                keyValue: 47,
                columns: new[] { "ConfigDeviceId", "DevBrokerId", "DeviceCollectionId", "MessageBusRefIDDeviceStatus", "Name" },
                values: new object[] { 47, 45, 47, 0, "SHL 47" });

            // Deletes the thirteen rows Up inserted, using the same Id list. Any rows in
            // devices_old_db with other Ids are left in place.
            migrationBuilder.DeleteData(
                table: "devices_old_db",
                keyColumn: "Id",
                keyValues: new object[] { 10, 11, 20, 21, 30, 33, 35, 36, 40, 44, 45, 46, 47 });

            // Puts the two-space descriptions back in double_values and single_values, undoing the
            // spacing change made by Up.
            migrationBuilder.UpdateData(
                table: "double_values",
                keyColumn: "Id",
                keyValue: 10,
                columns: new[] { "Description", "Name", "Values" },
                values: new object[] { "1= active , 0 =  inactive", "onetowo", "1:0" });

            migrationBuilder.UpdateData(
                table: "double_values",
                keyColumn: "Id",
                keyValue: 20,
                columns: new[] { "Description", "Name", "Values" },
                values: new object[] { "0 = inactive, 1 =  active", "zerotoone", "0:1" });

            migrationBuilder.UpdateData(
                table: "single_values",
                keyColumn: "Id",
                keyValue: 10,
                columns: new[] { "Description", "Name", "Values" },
                values: new object[] { "Single Value of  1", "one", "1" });

            migrationBuilder.UpdateData(
                table: "single_values",
                keyColumn: "Id",
                keyValue: 15,
                columns: new[] { "Description", "Name", "Values" },
                values: new object[] { "Single Value of  0", "zero", "0" });
        }
    }
}
