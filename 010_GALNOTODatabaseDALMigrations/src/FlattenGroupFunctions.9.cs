/*
 * Moves device-to-room data from the nested group tree in devicestructure into flat device/room
 * rows in shl_devices_rooms, then reshapes columns, keys and indexes and drops devicestructure. Up
 * loads the tree rows and the room of each device that has no EnumName. For each item, the
 * recursive FindRoomId overloads walk down the tree until they reach a device with a known room.
 * The pairs found become one multi-row INSERT per item. Down restores the columns, constraint,
 * indexes and devicestructure table, refilling the table with one INSERT per row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200522120020_FlattenGroupFunctions")]
    public partial class FlattenGroupFunctions : Migration
    {
        /// <summary>
        /// Lazily yields a (roomId, deviceId) pair for each tree row whose deviceId has no direct
        /// entry in devicesInRooms, placing it in the room of the first descendant that has one.
        /// Rows sharing a deviceId each yield a pair, and room 0 means no descendant was found.
        /// Because this is an iterator, the whole search reruns each time the result is enumerated.
        /// </summary>
        private IEnumerable<(int roomId, int deviceId)> FindDevicesOfRoom(
            ICollection<(int roomId, int deviceId)> devicesInRooms,
            ICollection<(int groupId, int deviceId, int functionId)> oldDevicesStructure)
        {
            var devicesWithoutRoom = oldDevicesStructure
                .Where(x => !devicesInRooms.Any(dr => dr.deviceId == x.deviceId));
            foreach (var x in devicesWithoutRoom)
            {
                var roomId = FindRoomId(x.deviceId, oldDevicesStructure, devicesInRooms);
                yield return (roomId, x.deviceId);
            }
        }

        /// <summary>
        /// Treats parentId as a group id and tries each row under it in order through the tuple
        /// overload, returning the first room found, or 0 when none of them leads to one.
        /// </summary>
        private int FindRoomId(int parentId, ICollection<(int groupId, int deviceId, int functionId)> oldDevicesStructure, ICollection<(int roomId, int deviceId)> devicesInRooms)
        {
            var members = oldDevicesStructure
                .Where(x => x.groupId == parentId)
                .Select(x => (parentId, x.deviceId, x.functionId));
            foreach (var member in members)
            {
                var roomId = FindRoomId(member, oldDevicesStructure, devicesInRooms);
                if (roomId != null)
                    return roomId.Value;
            }
            return 0;
        }

        /// <summary>
        /// Depth-first search that returns the room of item.deviceId if devicesInRooms lists it
        /// (first match wins). Otherwise it recurses into the rows whose groupId is item.deviceId
        /// and returns the first non-null result, and null means no room exists anywhere below.
        /// Example: with rows (1,5,0) and (5,8,0) and device 8 in room 3, item (1,5,0) has no
        /// entry, so child (5,8,0) is tried and 3 is returned.
        /// </summary>
        private int? FindRoomId((int groupId, int deviceId, int functionId) item, ICollection<(int groupId, int deviceId, int functionId)> oldDevicesStructure, ICollection<(int roomId, int deviceId)> devicesInRooms)
        {
            foreach (var deviceInRoom in devicesInRooms)
            {
                if (deviceInRoom.deviceId == item.deviceId)
                    return deviceInRoom.roomId;
            }
            var children = oldDevicesStructure
                .Where(x => x.groupId == item.deviceId);
            foreach (var x in children)
            {
                var roomId = FindRoomId(x, oldDevicesStructure, devicesInRooms);
                if (roomId != null)
                    return roomId;
            }
            return null;
        }

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            var rooms = migrationBuilder.CreateTableUpUsing<devicestructure>();

            // One VALUES tuple holds the quoted device id, the room id, the quoted look location
            // and the insert time from now(). The trailing comma and space after the last tuple
            // are trimmed before the INSERT.
            const string valuePairs = "( '{0}', {1}, '{2}', now() ), ";

            // Null Device_ID and Function_ID become 0 so the tree fits non-nullable tuples; a
            // deviceId of 0 then matches rows whose groupId is 0.
            var oldDevicesStructure = Query<devicestructure>()
                .Select(x => (x.Group_ID, x.Device_ID ?? 0, x.Function_ID ?? 0)).ToList();
            // Only devices without an EnumName count as having a direct room, and a null Room_ID
            // becomes room 0.
            var devicesInRooms = Query<devices>().Where(x => string.IsNullOrEmpty(x.EnumName)).Select(x => (roomId: x.Room_ID ?? 0, deviceId: x.Device_ID)).ToList();
            // Holds the rooms that already got a group row with Device_ID 0, so each room gets at
            // most one such row under the Device_ID, Room_ID unique constraint added below.
            var groupRooms = new HashSet<int>();

            foreach (var item in rooms)
            {
                // A fresh builder per item means each item issues its own INSERT.
                var result = new System.Text.StringBuilder();
                // A negative Room_ID marks a room item; any other value marks a tree row.
                if (item.Room_ID < 0) // room
                {
                    // The full FindDevicesOfRoom search reruns for every room item and is then
                    // filtered to this room. For example, room -3 holding devices 5 and 7 with
                    // Look_Location 2 gives "( '5', -3, '2', now() ), ( '7', -3, '2', now() ), ".
                    var devicesOfRoom = FindDevicesOfRoom(devicesInRooms, oldDevicesStructure);
                    foreach (var d in devicesOfRoom)
                    {
                        if (d.roomId != item.Room_ID)
                            continue;
                        result.AppendFormat(valuePairs, d.deviceId, d.roomId, item.Look_Location);
                    }
                }
                else //deviceStructureItem
                {
                    // The room comes from this row's own device or its first descendant with one;
                    // rows that reach no room produce no insert.
                    var roomId = FindRoomId((item.Group_ID, item.Device_ID ?? 0, item.Function_ID ?? 0), oldDevicesStructure, devicesInRooms);
                    if (roomId == null)
                        continue;
                    // If any tree row uses this item's Room_ID as its Group_ID, the item counts as
                    // a group and is stored as one Device_ID 0 row for its room.
                    if(Query<devicestructure>()
                            .Any(x => x.Group_ID == item.Room_ID))
                    {
                        if (groupRooms.Add(roomId.Value))
                            result.AppendFormat(valuePairs, 0, roomId, item.Look_Location);
                    }
                    else if (item.Device_ID != null)
                    {
                        // Devices that have an EnumName are skipped. A device missing from devices
                        // gives null, which passes the check and is inserted.
                        var device = Query<devices>().FirstOrDefault(x => x.Device_ID == item.Device_ID);
                        if (device?.EnumName != null)
                            continue;
                        result.AppendFormat(valuePairs, item.Device_ID, roomId, item.Look_Location);
                    }
                }
                // Items that built no tuples issue no SQL, so an INSERT never has an empty VALUES
                // list.
                if (result.Length == 0)
                    continue;
                migrationBuilder.Sql($"INSERT INTO `shl_devices_rooms`(`Device_ID`, `Room_ID`, `LookLocation`, `CreateDT`) values {result.ToString().TrimEnd(',', ' ')};");
            }

            // The inserts above list only Device_ID, Room_ID, LookLocation and CreateDT, so they
            // do not use the Group_ID and IsGroup columns dropped here.
            migrationBuilder.DropColumn(
                name: "Group_ID",
                table: "shl_devices_rooms");

            migrationBuilder.DropColumn(
                name: "IsGroup",
                table: "shl_devices_rooms");

            // The rename must come first because the raw ALTER below refers to the column as
            // EnumName. That statement then makes it a nullable VARCHAR(255) placed after Site_ID.
            migrationBuilder.RenameColumn(
                name: "Room_ID",
                table: "shl_devices",
                newName: "EnumName");

            migrationBuilder.Sql(@"ALTER TABLE `shl_devices`
	        CHANGE COLUMN `EnumName` `EnumName` VARCHAR(255) NULL DEFAULT NULL AFTER `Site_ID`;");


            // Device_ID must be non-null before it joins the Device_ID, Room_ID unique constraint;
            // rows inserted above with Device_ID 0 are kept, one per room.
            migrationBuilder.AlterColumn<int>(
                name: "Device_ID",
                table: "shl_devices_rooms",
                type: "int(11)",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int(11)",
                oldNullable: true);

            // Any duplicate (Device_ID, Room_ID) pair left by the inserts would make this step
            // fail.
            migrationBuilder.AddUniqueConstraint(
                name: "Device_Room",
                table: "shl_devices_rooms",
                columns: new[] { "Device_ID", "Room_ID" });

            // Each foreign key is dropped before the index of the same name, because MySQL keeps
            // an index that backs a foreign key. The index for the ibfk_70 key has its own name,
            // shl_p_rel_ibfk_70_idx.
            migrationBuilder.DropForeignKey(
                name: "th_wp_pivx_rel_ibfk_23",
                table: "shl_devices");

            migrationBuilder.DropIndex(
                name: "th_wp_pivx_rel_ibfk_23",
                table: "shl_devices");

            migrationBuilder.DropForeignKey(
                name: "th_wp_pivx_rel_ibfk_24",
                table: "shl_devices");

            migrationBuilder.DropIndex(
                name: "th_wp_pivx_rel_ibfk_24",
                table: "shl_devices");

            migrationBuilder.DropForeignKey(
                name: "th_wp_pivx_rel_ibfk_26",
                table: "shl_devices");

            migrationBuilder.DropIndex(
                name: "th_wp_pivx_rel_ibfk_26",
                table: "shl_devices");

            migrationBuilder.DropForeignKey(
                name: "th_wp_pivx_rel_ibfk_33",
                table: "shl_devices_rooms");

            migrationBuilder.DropIndex(
                name: "th_wp_pivx_rel_ibfk_33",
                table: "shl_devices_rooms");

            migrationBuilder.DropForeignKey(
                name: "th_wp_pivx_rel_ibfk_34",
                table: "shl_devices_rooms");

            migrationBuilder.DropIndex(
                name: "th_wp_pivx_rel_ibfk_34",
                table: "shl_devices_rooms");

            migrationBuilder.DropForeignKey(
                name: "th_wp_pivx_rel_ibfk_36",
                table: "th_devices");

            migrationBuilder.DropIndex(
                name: "th_wp_pivx_rel_ibfk_36",
                table: "th_devices");

            migrationBuilder.DropForeignKey(
                name: "th_wp_pivx_rel_ibfk_37",
                table: "th_devices");

            migrationBuilder.DropIndex(
                name: "th_wp_pivx_rel_ibfk_37",
                table: "th_devices");

            migrationBuilder.DropForeignKey(
                name: "th_wp_pivx_rel_ibfk_70",
                table: "shl_devices");

            migrationBuilder.DropIndex(
                name: "shl_p_rel_ibfk_70_idx",
                table: "shl_devices");

            migrationBuilder.DropForeignKey(
                name: "th_wp_pivx_rel_ibfk_20",
                table: "shl_devices_rooms");

            migrationBuilder.DropIndex(
                name: "th_wp_pivx_rel_ibfk_20",
                table: "shl_devices_rooms");

            // The primary key is dropped and recreated under the same name on Device_Room_ID
            // alone.
            migrationBuilder.DropPrimaryKey(
                name: "DevicesRooms_pk",
                table: "shl_devices_rooms");

            migrationBuilder.AddPrimaryKey(
                name: "DevicesRooms_pk",
                table: "shl_devices_rooms",
                column: "Device_Room_ID");

            // The table is dropped last, once every INSERT built from its rows has been queued.
            migrationBuilder.DropTable(
                name: "devicestructure");
        }

        /// <summary>
        /// Adds back the columns Up dropped, reverts the EnumName rename and the Device_ID change,
        /// removes the unique constraint, then rebuilds devicestructure and its indexes.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<bool>(
                name: "IsGroup",
                table: "shl_devices_rooms",
                type: "bit(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<int>(
                name: "Group_ID",
                table: "shl_devices_rooms",
                type: "int(11)",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "New_Column",
                table: "shl_devices",
                type: "int(11)",
                nullable: true);

            migrationBuilder.RenameColumn(
                name: "EnumName",
                table: "shl_devices",
                newName: "Room_ID");

            // Device_ID becomes nullable again before the unique constraint that includes it is
            // removed.
            migrationBuilder.AlterColumn<int>(
                name: "Device_ID",
                table: "shl_devices_rooms",
                type: "int(11)",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int(11)");

            migrationBuilder.DropUniqueConstraint(
                name: "Device_Room",
                table: "shl_devices_rooms");

            // ID is an auto-increment identity, so the INSERTs below list only Group_ID,
            // Device_ID, Function_ID and Look_Location.
            migrationBuilder.CreateTable(
                name: "devicestructure",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Group_ID = table.Column<int>(nullable: false),
                    Device_ID = table.Column<int>(nullable: true),
                    Function_ID = table.Column<int>(nullable: true),
                    Look_Location = table.Column<short>(nullable: false),
                },
            constraints: table =>
                    {
                        table.PrimaryKey("DeviceStructure_pk", x => x.ID);
                    });

            var rooms = Query<devicestructure>().ToList();

            // An unquoted tuple of group, device, function and look location.
            const string valuePairs = "({0}, {1}, {2}, {3})";

            foreach (var item in rooms)
            {
                // Room_ID fills in for a missing Device_ID or Function_ID. Example: Group_ID 4,
                // Device_ID null, Room_ID -2, Function_ID 9 and Look_Location 1 give (4, -2, 9,
                // 1).
                var groupId = item.Room_ID.ToString();
                var result = string.Format(valuePairs,
                    item.Group_ID,
                    item.Device_ID == null ? groupId : item.Device_ID.ToString(),
                    item.Function_ID == null ? groupId : item.Function_ID.ToString(),
                    item.Look_Location
                );
                // One INSERT is issued per row, in the order the rows were read.
                migrationBuilder.Sql($"INSERT INTO `devicestructure`(`Group_ID`, `Device_ID`, `Function_ID`, `Look_Location`) values {result};");
            }

            // Recreates indexes under the names Up dropped, on the columns and with the uniqueness
            // flags given here.
            migrationBuilder.CreateIndex(
                name: "th_wp_pivx_rel_ibfk_23",
                table: "shl_devices",
                column: "Room_ID",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "th_wp_pivx_rel_ibfk_24",
                table: "shl_devices_rooms",
                column: "Room_ID");

            migrationBuilder.CreateIndex(
                name: "th_wp_pivx_rel_ibfk_26",
                table: "th_devices",
                column: "BridgeNumber_ID");

            migrationBuilder.CreateIndex(
                name: "th_wp_pivx_rel_ibfk_33",
                table: "shl_devices_rooms",
                column: "Device_ID");

            migrationBuilder.CreateIndex(
                name: "th_wp_pivx_rel_ibfk_34",
                table: "shl_devices_rooms",
                column: "Room_ID");

            migrationBuilder.CreateIndex(
                name: "th_wp_pivx_rel_ibfk_36",
                table: "th_devices",
                column: "Device1WirePath",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "th_wp_pivx_rel_ibfk_37",
                table: "th_devices",
                column: "RoomOnTheHill_ID");

            migrationBuilder.CreateIndex(
                name: "shl_p_rel_ibfk_70_idx",
                table: "shl_devices",
                column: "Group_ID",
                unique: true);
        }
    }
}
