/*
 * Removes ams_net_id from arp_table, the nullable column that UpdateReferenceArpRowIpV4Address
 * adds. It then adds three NOT NULL columns to sys_device_class, brightnessSensorClass,
 * messageBusRout and noiseSensorClass, each defaulting to 0. Twenty-two class rows, keyed by
 * TelegramType members, get brightnessSensorClass 1. The same twenty-two rows then get
 * messageBusRout: 1 for AL and BE, 0 for the rest. noiseSensorClass keeps 0 on every row.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class LinkDeviceClassWithMessageBusRout : Migration
    {
        protected override void Up(MigrationBuilder mb)
        {
            // Dropping the column discards its values. This is the only change the migration makes
            // to arp_table.
            mb.DropColumn(
                name: "ams_net_id",
                table: "arp_table");

            // The CLR type is short but the column is stored as int(11). Every value written to it
            // below is therefore cast to (short), and existing rows start at 0.
            mb.AddColumn<short>(
                name: "brightnessSensorClass",
                table: "sys_device_class",
                type: "int(11)",
                nullable: false,
                defaultValue: (short)0);

            // Uses the same short-over-int(11) mapping as brightnessSensorClass, and rows not
            // updated below keep 0.
            mb.AddColumn<short>(
                name: "messageBusRout",
                table: "sys_device_class",
                type: "int(11)",
                nullable: false,
                defaultValue: (short)0);

            // Unlike the two columns above, this one has the int CLR type, and no UpdateData below
            // touches it, so every row holds 0 after Up.
            mb.AddColumn<int>(
                name: "noiseSensorClass",
                table: "sys_device_class",
                type: "int(11)",
                nullable: false,
                defaultValue: 0);

            // The key is a TelegramType member, not a numeric literal, so which row is updated
            // depends on that member's value. Renumbering the enum would point these updates at
            // different rows.
            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.D,
                column: "brightnessSensorClass",
                value: (short)1);

            // Each UpdateData becomes its own UPDATE that sets one column on one row. A key that
            // matches no row leaves the data unchanged.
            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.Z,
                column: "brightnessSensorClass",
                value: (short)1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AB,
                column: "brightnessSensorClass",
                value: (short)1);

            // AL gets brightnessSensorClass 1 here and is one of only two rows later set to
            // messageBusRout 1.
            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AL,
                column: "brightnessSensorClass",
                value: (short)1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.W,
                column: "brightnessSensorClass",
                value: (short)1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.Y,
                column: "brightnessSensorClass",
                value: (short)1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AA,
                column: "brightnessSensorClass",
                value: (short)1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AD,
                column: "brightnessSensorClass",
                value: (short)1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AF,
                column: "brightnessSensorClass",
                value: (short)1);

            // The keys are not in alphabetical order; E, N and X come after AF. Check the whole
            // block when adding or removing a class.
            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.E,
                column: "brightnessSensorClass",
                value: (short)1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.N,
                column: "brightnessSensorClass",
                value: (short)1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.X,
                column: "brightnessSensorClass",
                value: (short)1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AM,
                column: "brightnessSensorClass",
                value: (short)1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AO,
                column: "brightnessSensorClass",
                value: (short)1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AP,
                column: "brightnessSensorClass",
                value: (short)1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AR,
                column: "brightnessSensorClass",
                value: (short)1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AT,
                column: "brightnessSensorClass",
                value: (short)1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AV,
                column: "brightnessSensorClass",
                value: (short)1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AX,
                column: "brightnessSensorClass",
                value: (short)1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AY,
                column: "brightnessSensorClass",
                value: (short)1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.BA,
                column: "brightnessSensorClass",
                value: (short)1);

            // BE closes the brightness block. Any class row not listed keeps 0, so a row inserted
            // later must set the value itself, as AddUKAirplugin does with (short)0.
            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.BE,
                column: "brightnessSensorClass",
                value: (short)1);

            // The messageBusRout block repeats the same twenty-two keys in the same order. Its
            // writes of 0 equal the column default, so only AL and BE end up different from an
            // untouched row.
            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.D,
                column: "messageBusRout",
                value: (short)0);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.Z,
                column: "messageBusRout",
                value: (short)0);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AB,
                column: "messageBusRout",
                value: (short)0);

            // AL is set to 1, one of the two non-default messageBusRout values.
            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AL,
                column: "messageBusRout",
                value: (short)1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.W,
                column: "messageBusRout",
                value: (short)0);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.Y,
                column: "messageBusRout",
                value: (short)0);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AA,
                column: "messageBusRout",
                value: (short)0);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AD,
                column: "messageBusRout",
                value: (short)0);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AF,
                column: "messageBusRout",
                value: (short)0);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.E,
                column: "messageBusRout",
                value: (short)0);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.N,
                column: "messageBusRout",
                value: (short)0);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.X,
                column: "messageBusRout",
                value: (short)0);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AM,
                column: "messageBusRout",
                value: (short)0);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AO,
                column: "messageBusRout",
                value: (short)0);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AP,
                column: "messageBusRout",
                value: (short)0);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AR,
                column: "messageBusRout",
                value: (short)0);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AT,
                column: "messageBusRout",
                value: (short)0);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AV,
                column: "messageBusRout",
                value: (short)0);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AX,
                column: "messageBusRout",
                value: (short)0);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.AY,
                column: "messageBusRout",
                value: (short)0);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.BA,
                column: "messageBusRout",
                value: (short)0);

            // BE is the other row set to 1. After Up, only the AL and BE rows can hold
            // messageBusRout 1.
            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: TelegramType.BE,
                column: "messageBusRout",
                value: (short)1);
        }
    }
}
