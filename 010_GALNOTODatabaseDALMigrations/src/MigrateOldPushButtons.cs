/*
 * Converts legacy button rows staged in temp_shl_push_buttons_groupaddress_trigger into new item
 * types and button-data rows when the migration runs Up. Up opens its own MySqlConnection and
 * loads three row sets into lists before any write runs. It then hands each row to one of the
 * Insert methods. Each Insert method runs in its own transaction: it retypes the device's
 * shl_itemdata row, then adds rows to shl_custombuttondata and shl_actionbuttondata, and for some
 * kinds to their _masterdata tables. New ids come from LastCustomButtonId and LastActionButtonId
 * inside that same transaction. A MySqlException inside an Insert rolls back only that device,
 * while any other failure ends Up at its outer catch, which logs it and does not rethrow.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using System;
using System.Collections.Generic;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220713125516_MigrateOldPushButtons")]
    public partial class MigrateOldPushButtons : Migration
    {
        /// <summary>
        /// Item type written to shl_itemdata by both InsertTriggerButton and
        /// InsertLogicActionButton.
        /// </summary>
        private int shlActionOnPressTypeId;
        /// <summary>
        /// Custom device type given to trigger buttons by Up and to push buttons inside
        /// InsertPushButton.
        /// </summary>
        private int shlGroupAddressButtonTypeId;


        protected override void Up(MigrationBuilder migrationBuilder)
        {
            try
            {
                // Statements run directly on this connection while Up executes, not through
                // migrationBuilder operations, and the using disposes the connection when Up
                // leaves the try block.
                using var con = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString);
                con.Open();

                // Each reader is drained into a list and closed before the next step, because a
                // MySqlConnection cannot run the insert commands while a data reader is still open
                // on it.
                var shlLogicStateButtonDevices = ReadLogicStateButtonDevices(con);
                var shlTriggerButtonDevices = ReadTriggerButtonDevices(con);
                var shlPushButtonDevices = ReadOldPushButtonDevices(con);

                // Tuple positions follow the SELECT column order in ReadTriggerButtonDevices;
                // Item4, the group-address id, is read there but not taken here.
                foreach (var btn in shlTriggerButtonDevices)
                {
                    var deviceId = btn.Item1;
                    var deviceName = btn.Item3;
                    var ga = btn.Item2;
                    var definedValue = btn.Item5;
                    var onValueDescriptor = btn.Item6;
                    var offValueDescriptor = btn.Item7;
                    var logicActionId = btn.Item8;
                    var isVisuCreated = btn.Item9;

                    // The checks run in this order, so a row whose description_on read as 'false'
                    // becomes a logic-action button even when its value is also set. NULL columns
                    // come back as empty strings, so a NULL description_on falls through to the
                    // value check.
                    if (!string.IsNullOrEmpty(onValueDescriptor))
                    {
                        // Arguments bind by position: deviceName fills onValueDescriptor, the
                        // group-address name fills offValueDescriptor, isVisuCreated fills
                        // buttonIconId, and the trailing number fills the isVisuCreated parameter,
                        // which is written as shl_actionbuttondata.actiontype_id.
                        InsertLogicActionButton(con, deviceId, logicActionId, deviceName, ga, isVisuCreated, 6); // (SHL_ACTIONTYPE_ACTIONBUTTON, SHL_ACTIONBUTTONTYPE_SETLOGICACTION) => 6
                    }
                    else if (!string.IsNullOrEmpty(definedValue))
                    {
                        // 'True' in any letter case becomes "1", and "1" passes through unchanged.
                        // InsertTriggerButton runs int.Parse on this value, so a text value would
                        // throw there. The device name and group-address name land in the
                        // ondescriptor and offdescriptor columns by position.
                        InsertTriggerButton(con, deviceId, string.Equals(definedValue, "True", StringComparison.OrdinalIgnoreCase) ? "1" : definedValue, deviceName, ga, shlGroupAddressButtonTypeId, isVisuCreated);
                    }
                    else if (!string.IsNullOrEmpty(offValueDescriptor))
                    {
                        // Reached only when description_on and value both read as empty strings.
                        InsertLogicActionButton(con, deviceId, logicActionId, deviceName, ga, isVisuCreated, 0);// (SHL_ACTIONTYPE_LOGIC, SHL_ACTIONLOGICTYPE_SETLOGICACTION) => 0
                    }
                    else
                    {
                        // Reached when description_on, value and description_off all read empty.
                        // actiontype_ref then serves as the defined value and must parse as an
                        // integer.
                        InsertTriggerButton(con, deviceId, logicActionId, deviceName, ga, shlGroupAddressButtonTypeId, isVisuCreated);
                    }
                }

                // Logic-state rows are written after all trigger rows. That order matters because
                // every Insert takes its new custom button id from the current maximum.
                foreach (var btn in shlLogicStateButtonDevices)
                {
                    var deviceId = btn.Item1;
                    var logicStateId = btn.Item2;
                    var onDescriptor = btn.Item3;
                    var offDescriptor = btn.Item4;
                    InsertLogicStateButton(con, deviceId, logicStateId, onDescriptor, offDescriptor);
                }

                // Each id read by ReadOldPushButtonDevices is used directly as the shl_itemdata id
                // to retype.
                foreach (int device in shlPushButtonDevices)
                {
                    InsertPushButton(con, device);
                }

                // Runs only after all three loops have finished writing their rows.
                UpdateOldPushButtonsDeviceType(con);


                // Dropped last because all three readers query the staging table. If an exception
                // leaves the try early, this step is skipped and the tables remain.
                DropTempTables(con);
            }
            catch (MySqlException ex)
            {
                // The exception is logged but not rethrown, so Up returns normally.
                log.Error($"{GetType().FullName} - Up", ex);
            }
            catch (Exception ex)
            {
                // Also catches non-database failures, such as a FormatException from int.Parse or
                // a cast failure in a reader, which escape the Insert methods' MySqlException
                // handlers.
                log.Error($"{GetType().FullName} - Up", ex);
            }
        }

        /// <summary>
        /// Empty, so reverting this migration leaves the converted rows and retyped items
        /// unchanged.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Yields (device_id, value, description_on, description_off) for rows with logictype_id 6.
        /// A NULL or non-numeric value makes Convert.ToInt32 throw, and Up's outer catch then logs
        /// it before any insert has run.
        /// </summary>
        private ICollection<(int, int, string, string)> ReadLogicStateButtonDevices(MySqlConnection connection)
        {
            ICollection<(int, int, string, string)> devices = new List<(int, int, string, string)>();
            using (var cmd = connection.CreateCommand())
            {
                cmd.CommandText = @"SELECT device_id, value, description_on, description_off
                                    FROM temp_shl_push_buttons_groupaddress_trigger 
                                    WHERE logictype_id = 6";

                using var rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    devices.Add((Convert.ToInt32(rdr["device_id"]),
                                 Convert.ToInt32(rdr["value"]),
                                 rdr["description_on"].ToString(),
                                 rdr["description_off"].ToString()));
                }
            }

            return devices;
        }

        private ICollection<(int, string, string, int, string, string, string, string, int)> ReadTriggerButtonDevices(MySqlConnection connection)
        {
            ICollection<(int, string, string, int, string, string, string, string, int)> devices = new List<(int, string, string, int, string, string, string, string, int)>();
            using (var cmd = connection.CreateCommand())
            {
                // Requiring ga.address <> '' also drops staged rows that found no match in
                // shl_groupaddress, since the joined NULL fails the comparison. Rows come back
                // ordered by device_id.
                cmd.CommandText = @"SELECT device_id, ga.name as groupAddress, device_name, ga.id as groupAddressId, value, description_on, description_off, actiontype_ref, isvisucreated
                                    FROM temp_shl_push_buttons_groupaddress_trigger As t
                                    left join shl_groupaddress as ga on t.ga_address = ga.address WHERE (logictype_id = 3 or logictype_id = 5) and ga.address <> '' and (description_on is null or description_on = 'false') and (description_off is null or description_off = 'true') and (t.value = '1' or t.value = 'True') order by device_id asc;";

                using var rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    // Item9 falls back to shlButtonIconId when isvisucreated is NULL. Every other
                    // string column turns NULL into an empty string through ToString.
                    devices.Add((Convert.ToInt32(rdr["device_id"]),
                                 rdr["groupAddress"].ToString(),
                                 rdr["device_name"].ToString(),
                                 Convert.ToInt32(rdr["groupAddressId"]),
                                 rdr["value"].ToString(),
                                 rdr["description_on"].ToString(),
                                 rdr["description_off"].ToString(),
                                 rdr["actiontype_ref"].ToString(),
                                 rdr.IsDBNull(rdr.GetOrdinal("isvisucreated")) ? shlButtonIconId : Convert.ToInt32(rdr["isvisucreated"])));
                }
            }
            return devices;
        }

        /// <summary>
        /// Collects the id column, not device_id, of staged rows matching both filters.
        /// </summary>
        private ICollection<int> ReadOldPushButtonDevices(MySqlConnection connection)
        {
            ICollection<int> devices = new List<int>();
            using (var cmd = connection.CreateCommand())
            {
                cmd.CommandText = @"SELECT id 
                                    FROM temp_shl_push_buttons_groupaddress_trigger 
                                    WHERE logictype_id = 'book' AND notation = 'push_button';";

                using var rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    devices.Add(Convert.ToInt32(rdr["id"]));
                }
            }

            return devices;
        }

        /// <summary>
        /// Retypes the device to shlToggleTypeId and writes paired custom button and action button
        /// rows, plus their _masterdata copies, all in one transaction.
        /// </summary>
        private void InsertLogicStateButton(MySqlConnection connection, int deviceId, int logicStateId, string onDescriptor, string offDescriptor)
        {
            // Every command below is given this transaction, including the id lookups.
            // MySqlConnector rejects a command on a connection that has an open transaction unless
            // the command is enlisted in it.
            var transactionInsert = connection.BeginTransaction();

            try
            {
                // 1. Set shl_itemdata item type
                using var cmdUpdateItemData = new MySqlCommand(
                    @"UPDATE shl_itemdata SET itemtype_id = @itemTypeId WHERE id = @deviceId", connection, transactionInsert);
                cmdUpdateItemData.Parameters.AddWithValue("@deviceId", deviceId);
                cmdUpdateItemData.Parameters.AddWithValue("@itemTypeId", shlToggleTypeId);
                cmdUpdateItemData.ExecuteNonQuery();

                // 2. Insert into shl_custombuttondata table
                var customButtonDataId = LastCustomButtonId(connection, transactionInsert) + 1;

                // The new id is the current maximum plus one. For example, a table whose highest
                // id is 41 gets row 42, and the _masterdata insert reuses 42.
                using var insertCustomButtonCommand = new MySqlCommand(
                    @"INSERT INTO shl_custombuttondata (id, customdevicetype_id,  ondescriptor, iconid, hasError, offdescriptor)
                      VALUES(@lastDeviceId, @buttonTypeId, @descriptionOn, @iconId, 0, @descriptionOff);", connection, transactionInsert);
                insertCustomButtonCommand.Parameters.AddWithValue("@lastDeviceId", customButtonDataId);
                insertCustomButtonCommand.Parameters.AddWithValue("@buttonTypeId", shlLogicStateButtonTypeId);
                insertCustomButtonCommand.Parameters.AddWithValue("@descriptionOn", onDescriptor);
                insertCustomButtonCommand.Parameters.AddWithValue("@iconId", shlButtonIconId);
                insertCustomButtonCommand.Parameters.AddWithValue("@descriptionOff", offDescriptor);
                insertCustomButtonCommand.ExecuteNonQuery();

                // 3. Insert into shl_actionbuttondata table
                var actionButtonDataId = LastActionButtonId(connection, transactionInsert);

                using var cmdInsertActionButton = new MySqlCommand(
                    @"INSERT INTO shl_actionbuttondata (actiondata_id, actiontype_id, actionbuttontype_id, actionplcaddress, actionbuttondata_logic_state_id, actionbuttondata_operation)
                      VALUES(@lastActionButtonDataId, @shl_logic_state_type_id, @logicStateId, 1, 0)", connection, transactionInsert);
                cmdInsertActionButton.Parameters.AddWithValue("@lastActionButtonDataId", actionButtonDataId);
                cmdInsertActionButton.Parameters.AddWithValue("@logicStateId", logicStateId);
                cmdInsertActionButton.ExecuteNonQuery();

                // Shares customButtonDataId with the shl_custombuttondata row, so both tables hold
                // the same id for this device.
                using var insertCustomButtonCommandMasterData = new MySqlCommand(
                    @"INSERT INTO shl_custombuttondata_masterdata (id, custombuttondatatype_id,  iconid, ondescriptor, offdescriptor)
                      VALUES(@lastDeviceId, @buttonTypeId, @iconId, @descriptionOn,  @descriptionOff);", connection, transactionInsert);
                insertCustomButtonCommandMasterData.Parameters.AddWithValue("@lastDeviceId", customButtonDataId);
                insertCustomButtonCommandMasterData.Parameters.AddWithValue("@buttonTypeId", shlLogicStateButtonTypeId);
                insertCustomButtonCommandMasterData.Parameters.AddWithValue("@descriptionOn", onDescriptor);
                insertCustomButtonCommandMasterData.Parameters.AddWithValue("@iconId", shlButtonIconId);
                insertCustomButtonCommandMasterData.Parameters.AddWithValue("@descriptionOff", offDescriptor);
                insertCustomButtonCommandMasterData.ExecuteNonQuery();

                // Read again inside the transaction, so the result takes in the
                // shl_actionbuttondata row inserted above.
                actionButtonDataId = LastActionButtonId(connection, transactionInsert);

                using var cmdInsertActionButtonMasterData = new MySqlCommand(
                    @"INSERT INTO shl_actionbuttondata_masterdata (actiondata_id, actiontype_id, actionbuttontype_id, shl_logicstate_id)
                      VALUES(@lastActionButtonDataId, @shl_logic_state_type_id, @logicStateId, 0)", connection, transactionInsert);
                cmdInsertActionButtonMasterData.Parameters.AddWithValue("@lastActionButtonDataId", actionButtonDataId);
                cmdInsertActionButtonMasterData.Parameters.AddWithValue("@logicStateId", logicStateId);
                cmdInsertActionButtonMasterData.ExecuteNonQuery();

                // Reached only when every statement above has succeeded, so the retype and all
                // inserts for the device land together.
                transactionInsert.Commit();
            }
            catch (MySqlException ex)
            {
                log.Error($"{GetType().FullName} - Error inserting data for: {deviceId}", ex);
                // Undoes the retype and any rows already inserted for this device; Up then moves
                // on to the next device.
                transactionInsert.Rollback();
            }
            finally
            {
                // Runs on every path. A non-MySqlException still reaches this point and then
                // propagates to Up, and the transaction is disposed without a commit.
                transactionInsert.Dispose();
            }
        }

        /// <summary>
        /// Retypes the device to shlActionOnPressAndReleaseTypeId and inserts minimal rows that
        /// carry only ids, the button type and the icon.
        /// </summary>
        private void InsertPushButton(MySqlConnection connection, int deviceId)
        {
            var transactionInsert = connection.BeginTransaction();

            try
            {
                // 1. Set shl_itemdata item type
                using var cmdUpdateItemData = new MySqlCommand(
                    @"UPDATE shl_itemdata SET itemtype_id = @itemTypeId WHERE id = @deviceId;", connection, transactionInsert);
                cmdUpdateItemData.Parameters.AddWithValue("@deviceId", deviceId);
                cmdUpdateItemData.Parameters.AddWithValue("@itemTypeId", shlActionOnPressAndReleaseTypeId);
                cmdUpdateItemData.ExecuteNonQuery();

                // 2. Insert into shl_custombuttondata table
                var customButtonDataId = LastCustomButtonId(connection, transactionInsert) + 1;

                using var insertCustomButtonCommand = new MySqlCommand(
                    @"INSERT INTO shl_custombuttondata (id, customdevicetype_id, iconid) VALUES(@lastDeviceId, @buttonTypeId, @iconId)", connection, transactionInsert);
                insertCustomButtonCommand.Parameters.AddWithValue("@lastDeviceId", customButtonDataId);
                insertCustomButtonCommand.Parameters.AddWithValue("@buttonTypeId", shlGroupAddressButtonTypeId);
                insertCustomButtonCommand.Parameters.AddWithValue("@iconId", shlButtonIconId);
                insertCustomButtonCommand.ExecuteNonQuery();

                // 3. Insert into shl_actionbuttondata table
                var actionButtonDataId = LastActionButtonId(connection, transactionInsert);

                using var cmdInsertActionButton = new MySqlCommand(
                    @"INSERT INTO shl_actionbuttondata (actiondata_id) VALUES(@lastActionButtonDataId)", connection, transactionInsert);
                cmdInsertActionButton.Parameters.AddWithValue("@lastActionButtonDataId", actionButtonDataId);
                cmdInsertActionButton.ExecuteNonQuery();

                // Reuses customButtonDataId, so the custom button row and its _masterdata row
                // share one id.
                using var insertCustomButtonCommandMasterData = new MySqlCommand(
                    @"INSERT INTO shl_custombuttondata_masterdata (id, custombuttondatatype_id, iconid) VALUES(@lastDeviceId, @buttonTypeId, @iconId)", connection, transactionInsert);
                insertCustomButtonCommandMasterData.Parameters.AddWithValue("@lastDeviceId", customButtonDataId);
                insertCustomButtonCommandMasterData.Parameters.AddWithValue("@iconId", shlButtonIconId);
                insertCustomButtonCommandMasterData.Parameters.AddWithValue("@buttonTypeId", shlGroupAddressButtonTypeId);
                insertCustomButtonCommandMasterData.ExecuteNonQuery();

                // Fetched again so the _masterdata row takes its id after the shl_actionbuttondata
                // insert.
                actionButtonDataId = LastActionButtonId(connection, transactionInsert);

                using var cmdInsertActionButtonMasterData = new MySqlCommand(
                    @"INSERT INTO shl_actionbuttondata_masterdata (actiondata_id) VALUES(@lastActionButtonDataId)", connection, transactionInsert);
                cmdInsertActionButtonMasterData.Parameters.AddWithValue("@lastActionButtonDataId", actionButtonDataId);
                cmdInsertActionButtonMasterData.ExecuteNonQuery();

                transactionInsert.Commit();
            }
            catch (MySqlException ex)
            {
                log.Error($"{GetType().FullName} - Error inserting data for: {deviceId}", ex);
                transactionInsert.Rollback();
            }
            finally
            {
                transactionInsert.Dispose();
            }
        }

        /// <summary>
        /// Retypes the device to shlActionOnPressTypeId and writes a custom button row plus an
        /// action row holding the parsed defined value. No _masterdata rows are written here.
        /// </summary>
        private void InsertTriggerButton(MySqlConnection connection, int deviceId, string definedValue, string onValueDescriptor, string offValueDescriptor, int actionButtonType, int buttonIconId)
        {
            var transactionInsert = connection.BeginTransaction();

            try
            {
                // 1. Set shl_itemdata item type
                using var cmdUpdateItemData = new MySqlCommand(
                    @"UPDATE shl_itemdata SET itemtype_id = @itemTypeId WHERE id = @deviceId;", connection, transactionInsert);
                cmdUpdateItemData.Parameters.AddWithValue("@deviceId", deviceId);
                cmdUpdateItemData.Parameters.AddWithValue("@itemTypeId", shlActionOnPressTypeId);
                cmdUpdateItemData.ExecuteNonQuery();

                // 2. Insert into shl_custombuttondata table
                var customButtonDataId = LastCustomButtonId(connection, transactionInsert) + 1;

                // haserror is written as 0 here, while InsertLogicActionButton writes 1.
                using var insertCustomButtonCommand = new MySqlCommand(
                    @"INSERT INTO shl_custombuttondata (id, ondescriptor, customdevicetype_id, iconid, offdescriptor, haserror) VALUES(@lastDeviceId, @onDescriptor, @buttonTypeId, @iconId, @offDescriptor, 0)", connection, transactionInsert);
                insertCustomButtonCommand.Parameters.AddWithValue("@lastDeviceId", customButtonDataId);
                insertCustomButtonCommand.Parameters.AddWithValue("@buttonTypeId", actionButtonType);
                insertCustomButtonCommand.Parameters.AddWithValue("@onDescriptor", onValueDescriptor);
                insertCustomButtonCommand.Parameters.AddWithValue("@iconId", buttonIconId);
                insertCustomButtonCommand.Parameters.AddWithValue("@offDescriptor", offValueDescriptor);
                insertCustomButtonCommand.ExecuteNonQuery();

                // 3. Insert into shl_actionbuttondata table
                var actionButtonDataId = LastActionButtonId(connection, transactionInsert);

                using var cmdInsertActionButton = new MySqlCommand(
                    @"INSERT INTO shl_actionbuttondata (actiondata_id, defined_value, actiontype_id) VALUES(@LastActionButtonDataId, @definedValue, 2)", connection,
                    transactionInsert);
                cmdInsertActionButton.Parameters.AddWithValue("@LastActionButtonDataId", actionButtonDataId);
                // int.Parse accepts only integer text, so "1" becomes 1. A FormatException is not
                // a MySqlException: it skips the rollback branch, and the finally disposes the
                // uncommitted transaction.
                cmdInsertActionButton.Parameters.AddWithValue("@definedValue", int.Parse(definedValue));
                cmdInsertActionButton.ExecuteNonQuery();

                transactionInsert.Commit();
            }
            catch (MySqlException ex)
            {
                log.Error($"{GetType().FullName} - Error inserting data for: {deviceId}", ex);
                transactionInsert.Rollback();
            }
            finally
            {
                transactionInsert.Dispose();
            }
        }

        /// <summary>
        /// Writes a custom button of type shlLogicActionButtonTypeId and an action row whose
        /// actionplcaddress is the parsed logicActionId. Both are inside one transaction.
        /// </summary>
        private void InsertLogicActionButton(MySqlConnection connection, int deviceId, string logicActionId, string onValueDescriptor, string offValueDescriptor, int buttonIconId, int isVisuCreated)
        {
            var transactionInsert = connection.BeginTransaction();

            try
            {
                // 1. Set shl_itemdata item type
                using var cmdUpdateItemData = new MySqlCommand(
                    @"UPDATE shl_itemdata SET itemtype_id = @itemTypeId WHERE id = @deviceId;", connection, transactionInsert);
                cmdUpdateItemData.Parameters.AddWithValue("@deviceId", deviceId);
                cmdUpdateItemData.Parameters.AddWithValue("@itemTypeId", shlActionOnPressTypeId);
                cmdUpdateItemData.ExecuteNonQuery();

                // 2. Insert into shl_custombuttondata table
                var customButtonDataId = LastCustomButtonId(connection, transactionInsert) + 1;

                using var insertCustomButtonCommand = new MySqlCommand(
                    @"INSERT INTO shl_custombuttondata (id, iconid, ondescriptor, offdescriptor, customdevicetype_id, haserror) VALUES(@lastDeviceId, @iconId, @onDescriptor, @offDescriptor, @buttonTypeId, 1)", connection, transactionInsert);
                insertCustomButtonCommand.Parameters.AddWithValue("@lastDeviceId", customButtonDataId);
                insertCustomButtonCommand.Parameters.AddWithValue("@buttonTypeId", shlLogicActionButtonTypeId);
                insertCustomButtonCommand.Parameters.AddWithValue("@iconId", buttonIconId);
                insertCustomButtonCommand.Parameters.AddWithValue("@onDescriptor", onValueDescriptor);
                insertCustomButtonCommand.Parameters.AddWithValue("@offDescriptor", offValueDescriptor);
                insertCustomButtonCommand.ExecuteNonQuery();

                // 3. Insert into shl_actionbuttondata table
                var actionButtonDataId = LastActionButtonId(connection, transactionInsert);

                using var cmdInsertActionButton = new MySqlCommand(
                    @"INSERT INTO shl_actionbuttondata (actiondata_id, actiontype_id, actionplcaddress) VALUES(@lastActionButtonDataId, @forActionTypeId, @logicActionId)", connection,
                    transactionInsert);
                cmdInsertActionButton.Parameters.AddWithValue("@lastActionButtonDataId", actionButtonDataId);
                // logicActionId comes from actiontype_ref. A NULL there reads as an empty string,
                // and int.Parse then throws, which ends Up at its outer catch.
                cmdInsertActionButton.Parameters.AddWithValue("@logicActionId", int.Parse(logicActionId));
                // The isVisuCreated parameter is stored as actiontype_id. Up passes 6 or 0 here,
                // so for example a call with 6 writes actiontype_id 6.
                cmdInsertActionButton.Parameters.AddWithValue("@forActionTypeId", isVisuCreated);
                cmdInsertActionButton.ExecuteNonQuery();

                transactionInsert.Commit();
            }
            catch (MySqlException ex)
            {
                log.Error($"{GetType().FullName} - Error inserting data for: {deviceId}", ex);
                transactionInsert.Rollback();
            }
            finally
            {
                transactionInsert.Dispose();
            }
        }

        /// <summary>
        /// Returns the current maximum id, or 0 when shl_custombuttondata is empty. The command is
        /// enlisted in the given transaction.
        /// </summary>
        private int LastCustomButtonId(MySqlConnection connection, MySqlTransaction transaction)
        {
            // Callers add one to the result, so an empty table yields id 1. Because the query runs
            // inside the caller's transaction, it also sees rows that transaction inserted
            // earlier.
            using var lastCustomButtonDataId = new MySqlCommand(
                @"SELECT IFNULL(MAX(id), 0) FROM shl_custombuttondata;", connection, transaction);
            return Convert.ToInt32(lastCustomButtonDataId.ExecuteScalar());
        }

        /// <summary>
        /// Returns the highest actiondata_id in shl_actionbuttondata, or 0 for an empty table. It
        /// reads within the caller's transaction, and callers use the result without adding one.
        /// </summary>
        private int LastActionButtonId(MySqlConnection connection, MySqlTransaction transaction)
        {
            using var lastActionButtonDataId = new MySqlCommand(
                @"SELECT IFNULL(MAX(actiondata_id), 0) FROM shl_actionbuttondata;", connection, transaction);
            return Convert.ToInt32(lastActionButtonDataId.ExecuteScalar());
        }
    }
}
