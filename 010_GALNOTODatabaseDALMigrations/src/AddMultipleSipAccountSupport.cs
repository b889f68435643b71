/*
 * Adds a DeviceSipAccount table for SIP settings keyed by an entity id and device type, and seeds
 * it from existing DoorIntercom16 rows. Up queues the table and index creation on the migration
 * builder, then opens its own MySQL connection to read current door intercom and panel ids right
 * away. For every panel and intercom pair it queues an INSERT that copies that intercom's SIP
 * columns. The queued steps run in order after Up returns. Down drops the table, and with it the
 * seeded rows.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    using System;
    using System.Collections.Generic;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;
    using MySqlConnector;
    using GALNOTO.Database.DAL.Helpers;
    using GALNOTO.Database.DAL.Models;

    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220805072527_AddMultipleSipAccountSupport")]
    public partial class AddMultipleSipAccountSupport : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // FriendlyName defaults to 'DEVICE:' and IsMainDeviceSIPAccount defaults to 0 when an
            // insert leaves them out.
            migrationBuilder.CreateTable(
                name: "DeviceSipAccount",
                columns: table => new
                {
                    SipAccountId = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    EntityId = table.Column<int>(type: "int(11)", nullable: true, comment: ""),
                    DeviceType = table.Column<int>(type: "int(11)", nullable: true, comment: ""),
                    FriendlyName = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false, defaultValueSql: "'DEVICE:'"),
                    SIPIPAddress = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    SIPPort = table.Column<int>(type: "int(11)", nullable: true),
                    SIPDomain = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    SIPPassword = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    IsMainDeviceSIPAccount = table.Column<bool>(type: "bit(1)", nullable: false, defaultValueSql: "b'0'")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceSipAccount", x => x.SipAccountId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The unique index allows at most one account per EntityId and DeviceType pair, so
            // running the seeding INSERT again for the same intercom would fail.
            migrationBuilder.CreateIndex(
                name: "FK_DeviceSipAccount_Device_idx",
                table: "DeviceSipAccount",
                columns: new[] { "EntityId", "DeviceType" },
                unique: true);

            using MySqlConnection connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString);
            // The ids are read through a separate connection when Up is called, so they reflect
            // the database before any queued operation of this migration has run.
            connection.Open();
            ICollection<int> DoorIntercomDeviceIds = ReadDoorIntercomDeviceIds(connection);
            // With 2 panels and 3 intercoms, 6 INSERT statements are queued. Each one copies only
            // a row whose id and PanelId both match, so pairs with the wrong panel insert nothing.
            foreach (int panelId in ReadPanelIds(connection))
            {
                foreach (int doorIntercomDeviceId in DoorIntercomDeviceIds)
                {
                    // Each copied row gets DeviceType 1 and is marked as the main SIP account of
                    // its intercom.
                    migrationBuilder.Sql(
                        $@"INSERT INTO `HBS`.`DeviceSipAccount` 
	                    (EntityId, DeviceType, FriendlyName, SIPIPAddress, SIPPort, SIPDomain, SIPPassword, IsMainDeviceSIPAccount) 
                        SELECT `DoorIntercom16Id`, 1, 'DEVICE:', `SIPIPAddress`, `SIPPort`, `SIPDomain`, `SIPPassword`, 1 
                        FROM DoorIntercom16 WHERE DoorIntercom16Id={doorIntercomDeviceId} AND PanelId = {panelId}");
                }
            }
            connection.Close();
        }

        /// <summary>
        /// Dropping the table also removes its index and all seeded rows. DoorIntercom16 keeps its
        /// own SIP columns, since Up only read from them.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "DeviceSipAccount");
        }

        /// <summary>
        /// Loads every DoorIntercom16Id into memory before the reader closes, so the caller can
        /// loop over the ids more than once.
        /// </summary>
        private ICollection<int> ReadDoorIntercomDeviceIds(MySqlConnection connection)
        {
            ICollection<int> doorIntercomDeviceIds = new List<int>();
            using (MySqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandText = "SELECT DoorIntercom16Id FROM DoorIntercom16";
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Convert.ToInt32 throws on a DBNull value, so a null id stops the
                        // migration here.
                        doorIntercomDeviceIds.Add(Convert.ToInt32(reader["DoorIntercom16Id"]));
                    }
                    return doorIntercomDeviceIds;
                }
            }
        }

        /// <summary>
        /// Same pattern as ReadDoorIntercomDeviceIds, but reads every PanelId from the Panel table.
        /// </summary>
        private ICollection<int> ReadPanelIds(MySqlConnection connection)
        {
            ICollection<int> panelIds = new List<int>();
            using (MySqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandText = "SELECT PanelId FROM Panel";
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        panelIds.Add(Convert.ToInt32(reader["PanelId"]));
                    }
                    return panelIds;
                }
            }
        }
    }
}
