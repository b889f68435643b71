/*
 * Moves panel-originated events out of device_history_event and into doorintercomevent, all inside
 * one ambient transaction. Up first reads every qualifying (event id, panel state) pair into
 * memory, then looks up the device whose VisuID is 1. For each pair it inserts a doorintercomevent
 * row and reassigns the history event's DeviceID to that device. A failure is logged and not
 * rethrown, so Up returns normally and the scope rolls back the writes.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Transactions;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;
using TaldaLor.Common.Utils.CommonLogging;


#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230210084655_MigrateDataFromHistoryEventToDoorintercomEvent")]
    public partial class MigrateDataFromHistoryEventToDoorintercomEvent : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            try
            {
                // Complete is only reached after every pair succeeds; otherwise disposing the
                // scope discards all inserts and updates together.
                using (var transactionScope = new TransactionScope())
                {
                    using (var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
                    {
                        connection.Open();

                        // The list is fully read and its reader disposed before any further
                        // command runs on this connection, which allows only one open reader at a
                        // time.
                        var panelEntries = ReadPanelIdsFromHistory(connection);

                        using var command = new MySqlCommand("select DeviceID from device where VisuID = 1", connection);
                        // If the query finds no row, ExecuteScalar returns null and
                        // Convert.ToInt32 yields 0, so events are then reassigned to DeviceID 0.
                        var visuDevice = Convert.ToInt32(command.ExecuteScalar());

                        foreach (var entry in panelEntries)
                        {
                            InsertPanelIdIntoDoorintercomEvent(connection, entry.id, entry.panelId, visuDevice);
                        }
                    }

                    transactionScope.Complete();
                }
            }
            catch (MySqlException exception)
            {
                log.Error("Failed to migrate data from device_history_event to doorintercom", exception);
            }
            catch (Exception exception)
            {
                log.Error("Failed to migrate data from device_history_event to doorintercom", exception);
            }
        }

        /// <summary>
        /// Runs the insert and then the update for one event; both use the caller's connection and
        /// so share its transaction.
        /// </summary>
        private void InsertPanelIdIntoDoorintercomEvent(MySqlConnection connection, int eventId, string panelId, int deviceId)
        {
            using (var insertCommand = new MySqlCommand(@"
INSERT INTO doorintercomevent (DeviceId,
								Status,
								PanelId)
						VALUES (@eventId,
								'Entering',
								@panelId);", connection))
            {
                // The event id fills the DeviceId column, and the panel's state text fills
                // PanelId.
                insertCommand.Parameters.AddWithValue("eventId", eventId);
                insertCommand.Parameters.AddWithValue("panelId", panelId);
                insertCommand.ExecuteNonQuery();
            }

            using (var deleteConnection = new MySqlCommand(@"
update device_history_event
   set DeviceID = @deviceId
where
	deviceHistoryEventID = @eventId;", connection))
            {
                deleteConnection.Parameters.AddWithValue("deviceId", deviceId);
                deleteConnection.Parameters.AddWithValue("eventId", eventId);
                deleteConnection.ExecuteNonQuery();
            }
        }

        private ICollection<(int id, string panelId)> ReadPanelIdsFromHistory(MySqlConnection connection)
        {
            var panelIds = new List<(int id, string panelId)>();

            using var selectCommand = connection.CreateCommand();
           

            // Visu devices (visuId 1) are excluded, so events already moved to that device match
            // no longer. Distinct applies to the (id, state) pair: an event linked to two panel
            // statuses, say 'A' and 'B', yields two pairs and two inserts.
            selectCommand.CommandText =
@"select distinct deviceHistoryEventID, mac.state 
	from device_history_event dhe 
		inner join device d on dhe.deviceId = d.deviceId 
		inner join device_value_change_status mac on dhe.device_value_change_status_id = mac.device_value_change_status_id 
		where mac.context = 'panel' and mac.state != 'Denied' and d.visuId != 1;";
            using var reader = selectCommand.ExecuteReader();

            while (reader.Read())
            {
                panelIds.Add((Convert.ToInt32(reader["deviceHistoryEventID"]), reader["state"].ToString()));
            }

            return panelIds;
        }

        /// <summary>
        /// Nothing is undone, so copied rows and reassigned DeviceIDs stay.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
