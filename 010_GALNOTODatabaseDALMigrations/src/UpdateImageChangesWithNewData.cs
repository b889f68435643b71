/*
 * Repoints every room's icon to a row of the Image table, chosen by the room's current Icon_Id,
 * then has EF create an `icons` table and drop `Images`. Up reads all rooms into memory over its
 * own MySqlConnection, then UpdateRoomsImage looks up one image per room and updates that room
 * straight away. The migrationBuilder.Sql calls only queue statements for EF to run after Up
 * returns, so the direct reads and updates happen before the table is created or dropped. No Down
 * steps are defined.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240103133004_UpdateImageChangesWithNewData")]
    public partial class UpdateImageChangesWithNewData : Migration
    {
        /// <inheritdoc />
        
        protected override void Up(MigrationBuilder migrationBuilder)
        {

            ICollection<(int, string, int)> rooms = new List<(int, string, int)>();
            
            // This connection works outside EF's migration connection and transaction, so its
            // updates commit on their own.
            using (var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
            {
                connection.Open();
                // Rooms are buffered into a list so ReadRooms' reader is closed before other
                // commands run on the same connection.
                rooms = ReadRooms(connection);

                migrationBuilder.Sql(
                    $@"CREATE TABLE `icons` (
                    `Id` int NOT NULL AUTO_INCREMENT,
                    `Name` varchar(64) CHARACTER SET utf8mb3 NULL,
                    `Resource_Name` varchar(64) CHARACTER SET utf8mb3 NOT NULL,
                    PRIMARY KEY (`Id`)
                    ) ENGINE=InnoDB AUTO_INCREMENT={1011} DEFAULT CHARSET=utf8mb3;",
                    suppressTransaction: false);

                UpdateRoomsImage(rooms, connection);

                migrationBuilder.Sql($"DROP TABLE `Images`",false);

                connection.Close();
            }
        }

        private ICollection<(int,string,int)> ReadRooms(MySqlConnection connection)
        {
            ICollection<(int,string,int)> rooms = new List<(int, string,int)>();
            using var command = connection.CreateCommand();
            command.CommandText =
                $@"Select Room.Id,Room.Name,Room.Icon_Id from Room";

            using MySqlDataReader reader = command.ExecuteReader();

            while (reader.Read())
            {
                // Each row needs a non-null Icon_Id, since Convert.ToInt32 cannot turn a database
                // NULL into an int.
                rooms.Add((Convert.ToInt32(reader["Id"]), reader["Name"].ToString(), Convert.ToInt32(reader["Icon_Id"])));
            }

            return rooms;
        }

        /// <summary>
        /// Returns the Id of the first Image row whose Resource_Name matches, or 0 when none does.
        /// </summary>
        private int FindImageByResourceName(string name, MySqlConnection connection)
        {
            using var command = new MySqlCommand("SELECT Image.Id from Image WHERE Image.Resource_Name = @name",
                connection);

            command.Parameters.AddWithValue("@name", name);
            using MySqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                // Returning inside the loop still disposes the reader through the using
                // declaration, which frees the connection for the next command.
                return Convert.ToInt32(reader["Id"]);
            }

            return 0;
        }

        private void UpdateRoomsImage(ICollection<(int, string, int)> rooms, MySqlConnection connection)
        {

            // Keys are the rooms' old Icon_Id values and values are Image resource names; for
            // example, a room with Icon_Id 151 looks up "room_type_01".
            IDictionary<int, string> roomImages = new Dictionary<int, string>()
            {
                { 151, "room_type_01" },
                { 152, "room_type_02" },
                { 132, "room_type_03" },
                { 158, "room_type_04" },
                { 188, "room_type_05" },
                { 153, "room_type_06" },
                { 136, "room_type_07" },
                { 190, "room_type_08" },
                { 166, "room_type_09" },
                { 165, "room_type_10" },
                { 139, "room_type_11" },
                { 154, "room_type_12" },
                { 159, "room_type_13" },
                { 134, "room_type_14" },
                { 189, "room_type_15" },
                { 176, "room_type_16" }
            };


            foreach (var room in rooms)
            {
                int icon = 0;

                if (roomImages.ContainsKey(room.Item3))
                {
                    icon = FindImageByResourceName(roomImages[room.Item3], connection);
                }
                else
                {
                    // Any Icon_Id missing from the map falls back to "room_type_08", the same name
                    // that 190 maps to.
                    icon = FindImageByResourceName("room_type_08", connection);
                }
                

                using var command = connection.CreateCommand();
                command.CommandText =
                    $@"UPDATE `Room` SET `Icon_Id`= {icon} WHERE `Id` = {room.Item1}";

                command.ExecuteNonQuery();

            }
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
