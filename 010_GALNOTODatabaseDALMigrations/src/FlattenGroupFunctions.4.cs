/*
 * Rewrites the device hierarchy stored in MySQL when the migration is applied, working on its own
 * open connection rather than through the migration builder. Up first reads three snapshots of the
 * old tables. It then computes a flattened parent-child list in which each parent points straight
 * at its leaf descendants, and the room of every device, found by walking up its parents. Only
 * after all reads finish does it drop a foreign key and insert the computed rows, so every read
 * sees the tables unchanged. The helpers keep no state; the connection is passed into each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    // ncrunch: no coverage start
    [DbContext(typeof(YouviEntities))]
    [Migration("20200522120020_FlattenGroupFunctions")]
    public partial class FlattenGroupFunctions : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Tuple element names here differ from those the read methods return; C# converts
            // tuples by position, so only element order matters.
            ICollection<(int parentId, int childId, int gfId)>? oldDeviceParentChildStructure;
            ICollection<(int roomId, int deviceId)>? oldChildrenOfRooms;
            ICollection<(int gfId, int functionId, int level)>? customGroupFunctionRelations;

            // global execution statement
            using var conn = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString);
            // The connection is opened once and reused by every read and insert below; the using
            // declaration disposes it when Up returns.
            conn.Open();

            // read old device hierarchy from sql script
            oldDeviceParentChildStructure = ReadDeviceParentChildStructure(conn);

            // read old oldBuildingPartStructure structure from sql script
            oldChildrenOfRooms = ReadBuildingPartDevicesStructure(conn);

            // get old existing custom group function relations
            customGroupFunctionRelations = ReadCustomGroupFunctionRelations(conn);

            // Flattening works on the rows as read, so it must run before any insert changes the
            // table.
            var newDevicesParentChildStructure = UpdateDeviceParentChildStructure(oldDeviceParentChildStructure)
                .ToList();
            // Rooms are resolved from the unflattened rows, so intermediate group functions also
            // get a room. Except drops pairs already stored and, being a set operation, also
            // removes duplicates, so each new (room, device) pair is inserted once.
            var newDevicesInRooms = UpdateBuildingPartDevicesStructure(oldDeviceParentChildStructure, oldChildrenOfRooms)
                .Except(oldChildrenOfRooms)
                .ToList();

            // deletion of foreign key constraint
            ExecuteNonQueryCommand("ALTER TABLE `group_function_shl_device` DROP CONSTRAINT `group_function_shl_device_ibfk_3`;", conn);

            // insert new structure: deviceparentchild (delete not needed) and buildingpartdevices
            // use group function parent child hierarchy and insert as device parent child hierarchy
            var newRelationInsertStatement = @"INSERT INTO `group_function_shl_device` (`GroupFunction_Id`, `Parent_Id`, `Child_Id`) VALUES (@GroupFunctionId, @ParentId, @ChildId)";
            // Deconstruction is positional: the first tuple element goes to Parent_Id, the second
            // to Child_Id, and the third, which the read methods fill from the Level column, is
            // written as GroupFunction_Id. The custom relations were read from this same table and
            // are inserted again here.
            foreach (var (parentId, childId, gfId) in newDevicesParentChildStructure.Concat(customGroupFunctionRelations))
            {
                // A fresh parameterised command is built per row and disposed at the end of each
                // iteration.
                using var insertCommand = new MySqlCommand(newRelationInsertStatement, conn);
                insertCommand.Parameters.AddWithValue("@GroupFunctionId", gfId);
                insertCommand.Parameters.AddWithValue("@ParentId", parentId);
                insertCommand.Parameters.AddWithValue("@ChildId", childId);
                insertCommand.ExecuteNonQuery();
            }

            var newRoomInsertStatement = @"INSERT INTO `group_function_building_part_shl_device` (`BuildingPart_Id`, `Devices_Id`) VALUES (@RoomId, @DeviceId)";
            foreach (var (roomId, deviceId) in newDevicesInRooms)
            {
                using var insertCommand = new MySqlCommand(newRoomInsertStatement, conn);
                insertCommand.Parameters.AddWithValue("@RoomId", roomId);
                insertCommand.Parameters.AddWithValue("@DeviceId", deviceId);
                insertCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Left empty, so rolling back leaves the inserted rows and the dropped constraint in
        /// place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Determines the room of a device by walking up its parent group functions.
        /// </summary>
        /// <param name="deviceId"> The device whose room should be found</param>
        /// <param name="oldDevicesStructure">The flat hierarchy device structure, including hierarchy level</param>
        /// <param name="devicesInRooms">The old hierarchy including rooms and the devices flat list</param>
        private int FindRoomId(int deviceId, ICollection<(int groupFunctionId, int deviceId, int level)> oldDevicesStructure, ICollection<(int roomId, int deviceId)> devicesInRooms)
        {
            var currentDeviceId = deviceId;
            // Climbs one parent per pass until the current id appears in the room list, e.g.
            // device 7 under group 3 assigned to room 10 returns 10 after one step.
            while (!devicesInRooms.Any(dr => dr.deviceId == currentDeviceId))
            {
                // Single throws if the current id has no parent row or more than one, so every
                // device must reach a room through a unique chain.
                currentDeviceId = oldDevicesStructure.Single(x => x.deviceId == currentDeviceId).groupFunctionId;
            }

            return devicesInRooms.Single(x => x.deviceId == currentDeviceId).roomId;
        }

        private IEnumerable<(int buildingPartId, int devicesId)> UpdateBuildingPartDevicesStructure(ICollection<(int groupFunctionId, int deviceId, int level)> oldDevicesStructure, ICollection<(int roomId, int deviceId)> devicesInRooms)
        {
            // Yields one pair per row, so a device appearing in several rows is resolved several
            // times; the caller's Except removes the repeats.
            foreach (var (_, deviceId, _) in oldDevicesStructure)
            {
                var roomId = FindRoomId(deviceId, oldDevicesStructure, devicesInRooms);
                yield return (roomId, deviceId);
            }
        }

        private ICollection<(int gfId, int deviceId, int level)> UpdateDeviceParentChildStructure(ICollection<(int gfId, int deviceId, int level)> devicesParentChildStructure)
        {
            // Flattens the tree under each distinct parent, then Distinct removes identical
            // triples produced when subtrees overlap.
            return devicesParentChildStructure
                .Select(x => x.gfId)
                .Distinct()
                .SelectMany(parentId => GetFlatRows(parentId, devicesParentChildStructure))
                .Distinct()
                .ToList();
        }

        public static IEnumerable<(int gfId, int deviceId, int level)> GetFlatRows(int parentId, IEnumerable<(int gfId, int deviceId, int level)> source)
        {
            var flatrows = new List<(int gfId, int deviceId, int level)>();
            foreach (var item in source.Where(o => o.gfId == parentId))
            {
                // A child that is itself some row's parent is not kept; its leaves are pulled up
                // instead. E.g. rows (1,2,0), (2,3,1), (2,4,1) give (1,3,1) and (1,4,1) for parent
                // 1, each keeping the leaf row's level.
                if (!source.Any(d => d.gfId == item.deviceId))
                    flatrows.Add(item);
                else
                {
                    // Recursion has no depth guard, so it relies on the stored hierarchy having no
                    // cycles.
                    flatrows.AddRange(GetFlatRows(item.deviceId, source).Select(o => (parentId, o.deviceId, o.level)));
                }
            }
            return flatrows;
        }

        private void ExecuteNonQueryCommand(string commandText, MySqlConnection connection)
        {
            // Runs the text as is, with no parameters, on the caller's connection.
            using var command = connection.CreateCommand();
            command.CommandText = commandText;
            command.ExecuteNonQuery();
        }

        private ICollection<(int gfId, int deviceId, int level)> ReadDeviceParentChildStructure(MySqlConnection connection)
        {
            ICollection<(int gfId, int deviceId, int level)> result = new List<(int gfId, int deviceId, int level)>();
            using var command = connection.CreateCommand();
            // Reads every row of the relation table, whatever kind of parent it has.
            command.CommandText = @"select g.Parent_Id as GroupFunctionId, g.Child_Id as DeviceId, g.Level from group_function_shl_device g";
            using var reader = command.ExecuteReader();
            while (reader.Read())
            {
                // Convert.ToInt32 throws on a database NULL, so any NULL in these columns aborts
                // the migration.
                result.Add((Convert.ToInt32(reader["GroupFunctionId"]), Convert.ToInt32(reader["DeviceId"]), Convert.ToInt32(reader["Level"])));
            }

            return result;
        }

        private ICollection<(int gfId, int functionId, int level)> ReadCustomGroupFunctionRelations(MySqlConnection connection)
        {
            // get old existing custom group function relations
            ICollection<(int gfId, int functionId, int level)> result = new List<(int gfId, int functionId, int level)>();
            using var command = connection.CreateCommand();
            // Keeps only rows whose parent id is a function id and not a group function id.
            command.CommandText = @"select g.Parent_Id as GroupFunctionId, g.Child_Id as FunctionId, g.Level from group_function_shl_device g where g.Parent_Id not in (select gs.Id from group_function gs) AND g.Parent_Id IN (select gi.Id from function gi)";
            using var reader = command.ExecuteReader();
            while (reader.Read())
            {
                result.Add((Convert.ToInt32(reader["GroupFunctionId"]), Convert.ToInt32(reader["FunctionId"]), Convert.ToInt32(reader["Level"])));
            }

            return result;
        }

        private ICollection<(int roomId, int deviceId)> ReadBuildingPartDevicesStructure(MySqlConnection connection)
        {
            //get oldBuildingPartStructure structure
            ICollection<(int roomId, int deviceId)> result = new List<(int roomId, int deviceId)>();
            using var command = connection.CreateCommand();
            // Reads the existing room assignments, which FindRoomId uses as the stopping points of
            // its upward walk.
            command.CommandText = @"select bpd.BuildingPart_Id as BuildingPartId, bpd.Devices_Id as DeviceId from group_function_building_part_shl_device bpd";
            using var reader = command.ExecuteReader();
            while (reader.Read())
            {
                result.Add((Convert.ToInt32(reader["BuildingPartId"]), Convert.ToInt32(reader["DeviceId"])));
            }

            return result;
        }
    }
    // ncrunch: no coverage end
}
