using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Migration to flatten group functions.
    /// This changes the behavior of group functions from checking "any selected" 
    /// to checking "all selected" for all function lines.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20251204000000_FlattenGroupFunctions")]
    public partial class FlattenGroupFunctions : Migration
    {
        /// <summary>
        /// Applies the migration to flatten group functions.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Note: This uses raw SQL for MySQL-specific operations
            var sql = @"
                -- Backup existing data
                CREATE TABLE IF NOT EXISTS FunctionLineDeviceBackup AS 
                SELECT * FROM FunctionLineDevice;
                
                CREATE TABLE IF NOT EXISTS FunctionLineDataPointBackup AS 
                SELECT * FROM FunctionLineDataPoint;
                
                -- Delete existing associations of group function lines (flatten to 'or')
                DELETE FROM FunctionLineDataPoint WHERE FunctionLine IN (SELECT fl.Id FROM FunctionLine fl INNER JOIN Function f ON fl.FunctionNavigationId = f.Id WHERE f.Type = 5);
                DELETE FROM FunctionLineDevice WHERE FunctionLine IN (SELECT fl.Id FROM FunctionLine fl INNER JOIN Function f ON fl.FunctionNavigationId = f.Id WHERE f.Type = 5);
                
                -- Copy device associations from group devices
                INSERT INTO FunctionLineDevice (FunctionLine, Device)
                SELECT DISTINCT fl.Id, gd.Device
                FROM FunctionLine fl
                INNER JOIN Function f ON fl.FunctionNavigationId = f.Id
                INNER JOIN Functions fs ON fl.FunctionsNavigationId = fs.Id
                INNER JOIN FunctionGroup fg ON fs.FunctionGroup = fg.Id
                INNER JOIN GroupFunctionDevices gd ON fg.Id = gd.FunctionGroup
                WHERE f.Type = 5;
                
                -- Copy datapoint associations from group devices
                INSERT INTO FunctionLineDataPoint (FunctionLine, Datapoint)
                SELECT DISTINCT fl.Id, dp.Id
                FROM FunctionLine fl
                INNER JOIN Function f ON fl.FunctionNavigationId = f.Id
                INNER JOIN Functions fs ON fl.FunctionsNavigationId = fs.Id
                INNER JOIN FunctionGroup fg ON fs.FunctionGroup = fg.Id
                INNER JOIN GroupFunctionDevices gd ON fg.Id = gd.FunctionGroup
                INNER JOIN Datapoint dp ON dp.DeviceNavigationId = gd.Device
                INNER JOIN Functions fs_dp ON fs_dp.Id = fl.FunctionsNavigationId
                INNER JOIN UiGroup ug ON fs_dp.UiGroup = ug.Id
                WHERE f.Type = 5 AND (ug.DataType = dp.DataType OR fl.Datapoint IS NOT NULL);
            ";

            // The whole script runs as one batch in the order written. The backup tables are
            // filled before the deletes, so taking them away loses the only copy Down restores
            // from. CREATE TABLE IF NOT EXISTS leaves an existing backup untouched, so a second
            // run keeps the first snapshot. Only lines whose Function has Type 5 get new device and datapoint
            // rows. A datapoint is linked when its DataType equals the UI group's DataType, or for
            // every datapoint of the group's devices when the line already has its own Datapoint.
            // DISTINCT stops duplicate pairs when a device appears under a group more than once.
            migrationBuilder.Sql(sql);
        }

        /// <summary>
        /// Rolls back the migration to restore the old "any" behavior.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Restore from backup
            var sql = @"
                -- Remove flattened associations
                DELETE FROM FunctionLineDataPoint;
                DELETE FROM FunctionLineDevice;
                
                -- Restore from backup
                INSERT INTO FunctionLineDevice 
                SELECT * FROM FunctionLineDeviceBackup;
                
                INSERT INTO FunctionLineDataPoint 
                SELECT * FROM FunctionLineDataPointBackup;
                
                -- Clean up backup tables
                DROP TABLE IF EXISTS FunctionLineDataPointBackup;
                DROP TABLE IF EXISTS FunctionLineDeviceBackup;
            ";

            // Deletes come before the inserts so restored rows cannot collide with flattened ones.
            // INSERT ... SELECT * relies on the backup tables having the same column order as the
            // live tables. The backups are dropped only after both restores.
            migrationBuilder.Sql(sql);
        }
    }
}
