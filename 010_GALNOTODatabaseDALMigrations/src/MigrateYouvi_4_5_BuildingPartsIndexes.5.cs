/*
 * Applies an Entity Framework Core schema and seed-data step for the MySQL database behind
 * YouviEntities, and reverses it in Down. Up adds two nullable unsigned bigint columns to
 * shl_device and restates four existing column types without MySQL display widths. It also swaps
 * the device type IDs of seed rows 7 and 12 and gives both a constraint string, inserts rows 29
 * and 55, and creates two indexes on shl_device. Down undoes these steps, dropping the indexes
 * before removing any rows or columns.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240122112529_MigrateYouvi_4_5_BuildingPartsIndexes")]
    public partial class MigrateYouvi_4_5_BuildingPartsIndexes : Migration
    {
        /// <summary>
        /// Run by the migration tooling when the database is moved forward past this migration id;
        /// the steps execute in the order written.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Going from int(11) to int only drops the MySQL display width, so stored values and
            // nullability stay as they are; the same change is made for shl_measurement_prober
            // below.
            migrationBuilder.AlterColumn<int>(
                name: "COL_REF_OBJECT",
                table: "shl_graphic_objects",
                type: "int",
                nullable: true,
                oldClrType: typeof(int?),
                oldType: "int(11)",
                oldNullable: true);

            migrationBuilder.AlterColumn<int>(
                name: "COL_REF_OBJECT",
                table: "shl_measurement_prober",
                type: "int",
                nullable: true,
                oldClrType: typeof(int?),
                oldType: "int(11)",
                oldNullable: true);

            // Both new columns are nullable and have no default, so every existing shl_device row
            // gets NULL in them.
            migrationBuilder.AddColumn<ulong>(
                name: "COL_CURRENT_CONTROLLER_VALUES_",
                table: "shl_device",
                type: "bigint unsigned",
                nullable: true);

            migrationBuilder.AddColumn<ulong>(
                name: "COL_PENDING_CONTROLLER_VALUES_",
                table: "shl_device",
                type: "bigint unsigned",
                nullable: true);

            // The column stays NOT NULL; only the declared type text loses its (20) width, the
            // same as for COL_MAX_PAYLOAD_IN_BIT below.
            migrationBuilder.AlterColumn<ulong>(
                name: "COL_OCCUPIED_BANDWIDTH_IN_BIT",
                table: "shl_device",
                type: "bigint unsigned",
                nullable: false,
                oldClrType: typeof(ulong),
                oldType: "bigint(20) unsigned");

            migrationBuilder.AlterColumn<ulong>(
                name: "COL_MAX_PAYLOAD_IN_BIT",
                table: "shl_device",
                type: "bigint unsigned",
                nullable: false,
                oldClrType: typeof(ulong),
                oldType: "bigint(20) unsigned");

            // Together with the next call, this swaps the IDs of rows 7 and 12: row 7 goes from
            // SARAC3F-S to SARAC3F-R with SLAVES>0, and row 12 goes the other way with SLAVES=0.
            migrationBuilder.UpdateData(
                table: "shl_ref_shl_device_type",
                keyColumn: "COL_OBJECT",
                keyValue: 7,
                columns: new[] { "COL_DEVICE_TYPE_CONSTRAINTS", "COL_DEVICE_TYPE_ID" },
                values: new object[] { "SLAVES>0", "SARAC3F-R" });

            migrationBuilder.UpdateData(
                table: "shl_ref_shl_device_type",
                keyColumn: "COL_OBJECT",
                keyValue: 12,
                columns: new[] { "COL_DEVICE_TYPE_CONSTRAINTS", "COL_DEVICE_TYPE_ID" },
                values: new object[] { "SLAVES=0", "SARAC3F-S" });

            // COL_OBJECT is given explicitly, so the insert fails if a row keyed 29 or 55 already
            // exists. The pair follows the pattern of rows 7 and 12: the -S type gets SLAVES=0 and
            // the -R type gets SLAVES>0.
            migrationBuilder.InsertData(
                table: "shl_ref_shl_device_type",
                columns: new[] { "COL_OBJECT", "COL_DEVICE_TYPE_CONSTRAINTS", "COL_DEVICE_TYPE_DESCRIPTION", "COL_DEVICE_TYPE_ID", "COL_VENDOR_DESCRIPTION", "COL_VENDOR_ID" },
                values: new object[] { 29, "SLAVES=0", "rotary encoder module as single with 4 channels", "SARPR2F-S", "Siemens AG", "100" });

            migrationBuilder.InsertData(
                table: "shl_ref_shl_device_type",
                columns: new[] { "COL_OBJECT", "COL_DEVICE_TYPE_CONSTRAINTS", "COL_DEVICE_TYPE_DESCRIPTION", "COL_DEVICE_TYPE_ID", "COL_VENDOR_DESCRIPTION", "COL_VENDOR_ID" },
                values: new object[] { 55, "SLAVES>0", "rotary encoder module as base module with 0-3 subcomponents", "SARPR2F-R", "Siemens AG", "100" });

            // Because the index is unique, creating it fails if existing shl_device rows share a
            // non-NULL COL_INPUT_FILTER_PARAM_SET_ value; MySQL still accepts several NULLs.
            migrationBuilder.CreateIndex(
                name: "IDX_DEVICE_INPUT_FILTER_PARAM_SET_NAME",
                table: "shl_device",
                column: "COL_INPUT_FILTER_PARAM_SET_",
                unique: true);

            // This index is not unique, so duplicate watchdog references are allowed.
            migrationBuilder.CreateIndex(
                name: "IDX_DEVICE_WATCHDOG_TIME",
                table: "shl_device",
                column: "COL_WATCHDOG_TIME_REF_");
        }

        /// <summary>
        /// Run when the database is rolled back below this migration; it restores the schema and
        /// seed rows that Up changed.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The indexes are dropped before any rows or columns are touched, which reverses the
            // order in which Up created them.
            migrationBuilder.DropIndex(
                name: "IDX_DEVICE_INPUT_FILTER_PARAM_SET_NAME",
                table: "shl_device");

            migrationBuilder.DropIndex(
                name: "IDX_DEVICE_WATCHDOG_TIME",
                table: "shl_device");

            // Rows 29 and 55 are removed by key, and so are any edits made to them after Up ran.
            migrationBuilder.DeleteData(
                table: "shl_ref_shl_device_type",
                keyColumn: "COL_OBJECT",
                keyValue: 29);

            migrationBuilder.DeleteData(
                table: "shl_ref_shl_device_type",
                keyColumn: "COL_OBJECT",
                keyValue: 55);

            // Dropping the controller-value columns discards whatever values were stored in them;
            // they cannot be recovered on a later Up.
            migrationBuilder.DropColumn(
                name: "COL_CURRENT_CONTROLLER_VALUES_",
                table: "shl_device");

            migrationBuilder.DropColumn(
                name: "COL_PENDING_CONTROLLER_VALUES_",
                table: "shl_device");

            // This puts back the int(11) display width; the stored values are not affected.
            migrationBuilder.AlterColumn<int>(
                name: "COL_REF_OBJECT",
                table: "shl_graphic_objects",
                type: "int(11)",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);

            migrationBuilder.AlterColumn<int>(
                name: "COL_REF_OBJECT",
                table: "shl_measurement_prober",
                type: "int(11)",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);

            migrationBuilder.AlterColumn<ulong>(
                name: "COL_OCCUPIED_BANDWIDTH_IN_BIT",
                table: "shl_device",
                type: "bigint(20) unsigned",
                nullable: false,
                oldClrType: typeof(ulong),
                oldType: "bigint unsigned");

            migrationBuilder.AlterColumn<ulong>(
                name: "COL_MAX_PAYLOAD_IN_BIT",
                table: "shl_device",
                type: "bigint(20) unsigned",
                nullable: false,
                oldClrType: typeof(ulong),
                oldType: "bigint unsigned");

            // This swaps the IDs of rows 7 and 12 back and resets both constraint columns to NULL,
            // so any constraint text on these rows is lost.
            migrationBuilder.UpdateData(
                table: "shl_ref_shl_device_type",
                keyColumn: "COL_OBJECT",
                keyValue: 7,
                columns: new[] { "COL_DEVICE_TYPE_CONSTRAINTS", "COL_DEVICE_TYPE_ID" },
                values: new object[] { null, "SARAC3F-S" });

            migrationBuilder.UpdateData(
                table: "shl_ref_shl_device_type",
                keyColumn: "COL_OBJECT",
                keyValue: 12,
                columns: new[] { "COL_DEVICE_TYPE_CONSTRAINTS", "COL_DEVICE_TYPE_ID" },
                values: new object[] { null, "SARAC3F-R" });
        }
    }
}
