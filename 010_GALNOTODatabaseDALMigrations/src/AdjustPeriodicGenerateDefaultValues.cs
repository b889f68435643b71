/*
 * Gives columns of periodic_protocol_generate database defaults, so rows inserted without those
 * fields still get set values. Each AlterColumn repeats the column's type and NOT NULL setting
 * next to its old CLR and SQL types. The effective change is therefore the default, plus the
 * switch to a signed int for attach_version_history. The table created by
 * AddPeriodicDateTimeTelegrams must exist before this step runs.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230710084340_AdjustPeriodicGenerateDefaultValues")]
    public partial class AdjustPeriodicGenerateDefaultValues : Migration
    {
        /// <summary>
        /// A default applies only to inserts that leave the column out; existing rows keep the
        /// values they already hold.
        /// </summary>
        protected override void Up(MigrationBuilder b)
        {
            // Moves attach_version_history from unsigned to signed int with default 1. Its range
            // becomes -2147483648 to 2147483647 instead of 0 to 4294967295.
            b.AlterColumn<int>(
                name: "attach_version_history",
                table: "periodic_protocol_generate",
                type: "int",
                nullable: false,
                defaultValue: 1,
                oldClrType: typeof(uint),
                oldType: "int unsigned");

            // send_no_db_alert, send_db_needs_init_alert and send_db_unhealthy_alert all default
            // to true, so a new row that omits them has all three alerts switched on.
            b.AlterColumn<bool>(
                name: "send_no_db_alert",
                table: "periodic_protocol_generate",
                type: "bit",
                nullable: false,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "bit");

            b.AlterColumn<bool>(
                name: "send_db_needs_init_alert",
                table: "periodic_protocol_generate",
                type: "bit",
                nullable: false,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "bit");

            b.AlterColumn<bool>(
                name: "send_db_unhealthy_alert",
                table: "periodic_protocol_generate",
                type: "bit",
                nullable: false,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "bit");

            // device_history, program_history and datapoint_history default to false, so history
            // sections are off unless a row sets them.
            b.AlterColumn<bool>(
                name: "device_history",
                table: "periodic_protocol_generate",
                type: "bit",
                nullable: false,
                defaultValue: false,
                oldClrType: typeof(bool),
                oldType: "bit");

            // The SQL type stays smallint unsigned, which holds 0 to 65535, so the default 1300
            // fits. program_limit and datapoint_limit below get the same default.
            b.AlterColumn<uint>(
                name: "device_limit",
                table: "periodic_protocol_generate",
                type: "smallint unsigned",
                nullable: false,
                defaultValue: 1300,
                oldClrType: typeof(ushort),
                oldType: "smallint unsigned");

            b.AlterColumn<bool>(
                name: "program_history",
                table: "periodic_protocol_generate",
                type: "bit",
                nullable: false,
                defaultValue: false,
                oldClrType: typeof(bool),
                oldType: "bit");

            b.AlterColumn<uint>(
                name: "program_limit",
                table: "periodic_protocol_generate",
                type: "smallint unsigned",
                nullable: false,
                defaultValue: 1300,
                oldClrType: typeof(ushort),
                oldType: "smallint unsigned");

            b.AlterColumn<bool>(
                name: "datapoint_history",
                table: "periodic_protocol_generate",
                type: "bit",
                nullable: false,
                defaultValue: false,
                oldClrType: typeof(bool),
                oldType: "bit");

            b.AlterColumn<uint>(
                name: "datapoint_limit",
                table: "periodic_protocol_generate",
                type: "smallint unsigned",
                nullable: false,
                defaultValue: 1300,
                oldClrType: typeof(ushort),
                oldType: "smallint unsigned");
        }

        protected override void Down(MigrationBuilder b)
        {

        }
    }
}
