/*
 * Rebuilds the groupfunctions table around a new integer Id key, adds DeviceId and LeadingGroup,
 * and fills the gfgroupfunctiongroup and gfgroupfunctiontype lookup tables, the second from CSV
 * records read through DataMigration.ReadFile. The order matters. The old key is dropped first,
 * and the new columns arrive holding 0 in every row. The SQL block then numbers the rows and
 * creates a devices row with id 0. Only after that are the new key and the cascading foreign key
 * to devices added. Down restores GroupFunctionCommand as the key and empties both lookup tables.
 */
using MySqlConnector;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using GALNOTO.Database.DAL.Models;
using DESDKDefinitions.GroupAndSceneCalls;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class FlattenGroupFunctions : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // MySQL allows one primary key per table, so PK_groupfunctions must be dropped before
            // it is re-created on Id at the end of Up.
            migrationBuilder.DropPrimaryKey(
                name: "PK_groupfunctions",
                table: "groupfunctions");

            // Every existing row gets Id 0 here; the numbering in the SQL block must run before
            // AddPrimaryKey, or the repeated zeros would violate the new key.
            migrationBuilder.AddColumn<int>(
                name: "Id",
                table: "groupfunctions",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:ColumnOrder", 0);

            // All existing rows point at device 0; the SQL block inserts a devices row with id 0
            // so these rows have a parent when the foreign key is added.
            migrationBuilder.AddColumn<int>(
                name: "DeviceId",
                table: "groupfunctions",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("Relational:ColumnOrder", 6);

            // LeadingGroup only receives its default of 0; nothing else in this migration sets it.
            migrationBuilder.AddColumn<int>(
                name: "LeadingGroup",
                table: "groupfunctions",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // The CSV path is relative and uses a backslash separator.
            var path = @"Resources\gfGroupFunctionDataMigrationTables.csv";
            // The file is read while Up builds its operations, which EF Core also does when it
            // only generates a script, so the CSV must be present then too; the default ';'
            // delimiter applies.
            var records = DataMigration.ReadFile<groupfunctions>(path);

            // REPLACE INTO deletes a row with the same key before inserting, so a rerun leaves
            // exactly these rows with ids 0, 1, 2, 4 and 5 instead of failing on duplicates.
            migrationBuilder.Sql(
                $@"REPLACE INTO `gfgroupfunctiongroup` (`Id`, `GroupName`, `GroupDescription`, `Icon`, `Priority`) VALUES
                (0, 'Load', 'Energy demand monitoring', '', 0),
                (1, 'Generation', 'Performance monitoring', '', 0),
                (2, 'Space', 'Ventilator and weather data monitoring', '', 0),
                (4, 'Ventilation', 'Access and weather control', '', 0),
                (5, 'Rain', 'Access and weather control', '', 0);                    
            ");

            // Each CSV record becomes one tuple of a single multi-row REPLACE. Null text fields
            // become empty strings and are escaped with MySqlHelper.EscapeString before quoting.
            // GroupFunctionGroup and AttributeFunction are written as quoted literals, while
            // GroupFunctionType and Position are written bare. An empty CSV leaves nothing after
            // VALUES, which MySQL rejects.
            migrationBuilder.Sql(
                $@"REPLACE INTO `gfgroupfunctiontype` (`Id`, `FormatName`, `FormatDescription`, `Icon`, `GroupId`, `AttributeFunctionId`, `Position`) VALUES
                {string.Join(",", records.Select(o => $"({o.GroupFunctionType}, '{MySqlHelper.EscapeString(o.Name ?? string.Empty)}', '{MySqlHelper.EscapeString(o.Description ?? string.Empty)}', '{MySqlHelper.EscapeString(o.Icon ?? string.Empty)}', '{o.GroupFunctionGroup}', '{o.AttributeFunction}', {o.Position})"))}
            ");
            // Each UPDATE numbers rows through @i in whatever order MySQL visits them: from @i = 1
            // the rows get 2, 3, 4 and so on, while groupfunctions starts from 0 and gets 1, 2, 3.
            // NULL device ids in hagroupfunctions and hagrouptype are set to the same device 0.
            migrationBuilder.Sql(
                $@"
                use galnoto;
                START TRANSACTION;
                REPLACE INTO `devices` (`id`, `serialNumber`, `subnetId`, `deviceId`) VALUES (0, '999969999999', 250, 255);

                set @i = 1; update gfgroupassignment g set g.id = @i := @i + 1;
                set @i = 1; update gfscene s set s.SceneId = @i := @i + 1;
                set @i = 1; update gfscenesequence s set s.Id = @i := @i + 1;
                set @i = 0; update groupfunctions f set f.Id = @i := @i + 1;

                UPDATE `hagroupfunctions` SET `deviceId` = '0' WHERE `DeviceID` IS NULL;
                UPDATE `hagrouptype` SET `DeviceId` = '0' WHERE `DeviceId` IS NULL;
            ");

            // Valid only after the SQL block has given every row a distinct Id.
            migrationBuilder.AddPrimaryKey(
                name: "PK_groupfunctions",
                table: "groupfunctions",
                column: "Id");

            // Index on DeviceId for the foreign key below; Down drops the foreign key before this
            // index.
            migrationBuilder.CreateIndex(
                name: "FK_device_groupfunctions_device",
                table: "groupfunctions",
                column: "DeviceId");

            // With Cascade, deleting a devices row also deletes its groupfunctions rows, so
            // deleting device 0 would remove every row still holding the default.
            migrationBuilder.AddForeignKey(
                name: "FK_device_groupfunctions_groupfunctions_device",
                table: "groupfunctions",
                column: "DeviceId",
                principalTable: "devices",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key goes first because MySQL refuses to drop an index that a foreign key
            // still uses.
            migrationBuilder.DropForeignKey(
                name: "FK_device_groupfunctions_groupfunctions_device",
                table: "groupfunctions");

            // The key on Id is dropped before the Id column itself.
            migrationBuilder.DropPrimaryKey(
                name: "PK_groupfunctions",
                table: "groupfunctions");

            migrationBuilder.DropIndex(
                name: "FK_device_groupfunctions_device",
                table: "groupfunctions");

            // Dropping Id, DeviceId and LeadingGroup discards the numbering and device links set
            // by Up.
            migrationBuilder.DropColumn(
                name: "Id",
                table: "groupfunctions");

            migrationBuilder.DropColumn(
                name: "DeviceId",
                table: "groupfunctions");

            migrationBuilder.DropColumn(
                name: "LeadingGroup",
                table: "groupfunctions");

            // Restoring this key needs GroupFunctionCommand values to be unique and non-null at
            // this point.
            migrationBuilder.AddPrimaryKey(
                name: "PK_groupfunctions",
                table: "groupfunctions",
                column: "GroupFunctionCommand");

            // Both lookup tables are emptied completely, not only of the rows Up wrote; the
            // devices row with id 0 and the renumbered ids in other tables remain.
            migrationBuilder.Sql(
                $@"DELETE FROM `galnoto`.`gfgroupfunctiontype`;
                DELETE FROM `galnoto`.`gfgroupfunctiongroup`;
            ");
        }
    }

    /// <summary>
    /// Helper that loads typed records from a delimited file for data migrations.
    /// </summary>
    public static class DataMigration
    {
        /// <summary>
        /// Passes path and delimiter straight to IOTools.QueryDataFromFile and returns its sequence
        /// unchanged; the delimiter is a single byte, ';' by default, and T needs a parameterless
        /// constructor.
        /// </summary>
        static public IEnumerable<T> ReadFile<T>(string path, byte delimiter = (byte)';') where T : new()
        {
            var sequence = IOTools.QueryDataFromFile<T>(path, delimiter);
            return sequence;
        }
    }
}
