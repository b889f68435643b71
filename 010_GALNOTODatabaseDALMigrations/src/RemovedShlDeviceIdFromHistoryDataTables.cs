/*
 * Moves the history tables off a direct device id: for every history_data and binary_history_data
 * row, Up fills shl_device_guid with the guid of the device reached through the row's data record,
 * its entry and that entry's shl_device_id. It then removes the foreign key, column and index for
 * the old shl_device_id in both tables. Down re-adds those columns, foreign keys and indexes but
 * fills in no values.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Removed shl_device_id from the history_data and binary_history_data tables. 
    /// Instead changed it to reference the shl_device in the actual data table.
    /// </summary>
    [DbContext(typeof(Models.YouviEntities))]
    [Migration("20230621083835_RemovedShlDeviceIdFromHistoryDataTables")]
    public class RemovedShlDeviceIdFromHistoryDataTables : Migration
    {
        /// <summary>
        /// Correlated subquery run once per history_data row: data_id leads to data, then entry,
        /// then shl_device. When no chain matches, the scalar subquery yields NULL, so that row's
        /// shl_device_guid is set to NULL.
        /// </summary>
        private readonly string historyDataPopulateGuid = @"
                UPDATE 
                    history_data hist
                SET
                    shl_device_guid = (SELECT 
                                            dev.guid 
                                        FROM 
                                            shl_device dev 
                                            JOIN entry e ON dev.id = e.shl_device_id
                                            JOIN data d ON e.id = d.entry_id
                                        WHERE 
                                            hist.data_id = d.id);";

        /// <summary>
        /// Same backfill as the history_data query, except the chain runs through binary_data
        /// instead of data.
        /// </summary>
        private readonly string binaryHistoryDataPopulateGuid = @"
                UPDATE 
                    binary_history_data bhist
                SET
                    shl_device_guid = (SELECT 
                                            dev.guid 
                                        FROM 
                                            shl_device dev 
                                            JOIN entry e ON dev.id = e.shl_device_id
                                            JOIN binary_data d ON e.id = d.entry_id
                                        WHERE 
                                            bhist.data_id = d.id);";


        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The backfill reads entry.shl_device_id, not the history column dropped below, so it
            // gets its values from the entry rather than from the column being removed.
            migrationBuilder.Sql(historyDataPopulateGuid);
            
            // The constraint references shl_device_id, so it is removed before that column.
            migrationBuilder.DropForeignKey(
                name: "FK_history_data_shl_device_shl_device_id",
                table: "history_data");

            migrationBuilder.DropColumn(
                name: "shl_device_id",
                table: "history_data");

            
            migrationBuilder.Sql(binaryHistoryDataPopulateGuid);

            // Same sequence as for history_data: backfill first, then the constraint, then the
            // column.
            migrationBuilder.DropForeignKey(
                name: "FK_binary_history_data_shl_device_shl_device_id",
                table: "binary_history_data");

            migrationBuilder.DropColumn(
                name: "shl_device_id",
                table: "binary_history_data");

            migrationBuilder.DropIndex(
                name: "IX_history_data_shl_device_id",
                table: "history_data");

            migrationBuilder.DropIndex(
                name: "IX_binary_history_data_shl_device_id",
                table: "binary_history_data");
        }

        /// <summary>
        /// The restored shl_device_id columns stay NULL after rollback because nothing copies the
        /// guid back into an id, and shl_device_guid itself is left in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Nullable, because existing rows get no value and a non-null column with no default
            // could not be added to a filled table.
            migrationBuilder.AddColumn<int>(
                name: "shl_device_id",
                table: "history_data",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "shl_device_id",
                table: "binary_history_data",
                type: "int",
                nullable: true);

            // Added only after the columns exist, pointing at shl_device.id; NULL values pass the
            // constraint.
            migrationBuilder.AddForeignKey(
                name: "FK_history_data_shl_device_shl_device_id",
                table: "history_data",
                column: "shl_device_id",
                principalTable: "shl_device",
                principalColumn: "id");

            migrationBuilder.AddForeignKey(
                name: "FK_binary_history_data_shl_device_shl_device_id",
                table: "binary_history_data",
                column: "shl_device_id",
                principalTable: "shl_device",
                principalColumn: "id");

            migrationBuilder.CreateIndex(
                name: "IX_history_data_shl_device_id",
                table: "history_data",
                column: "shl_device_id");

            migrationBuilder.CreateIndex(
                name: "IX_binary_history_data_shl_device_id",
                table: "binary_history_data",
                column: "shl_device_id");
        }
    }
}
