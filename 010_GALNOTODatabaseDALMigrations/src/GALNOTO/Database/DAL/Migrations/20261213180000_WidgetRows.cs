using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// 022 creates a device (POST smart-home/device) only for a type whose shl$widget_device row is enabled, and
    /// EnableWidget changes only existing rows. Rows for the device types of the first commit's EDeviceType (Switch to
    /// WebWidget, the types that route builds), enabled; rows for the types switched on only by a licence check
    /// (OptionalDevicesService: IROutput, SmartNavigator) or a widget registration (WidgetService: EibDoorintercom,
    /// EibCameraClient), disabled.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20261213180000_WidgetRows")]
    public partial class WidgetRows : Migration
    {
        private static readonly EDeviceType[] SwitchedOnByCode =
            { EDeviceType.IROutput, EDeviceType.SmartNavigator, EDeviceType.EibDoorintercom, EDeviceType.EibCameraClient };

        private static IEnumerable<(int Id, bool Enabled)> Rows() =>
            Enum.GetValues<EDeviceType>().Where(type => type <= EDeviceType.WebWidget).Select(type => ((int)type, true))
                .Concat(SwitchedOnByCode.Select(type => ((int)type, false)))
                .Distinct().OrderBy(row => row.Item1);

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            foreach (var (id, enabled) in Rows())
                migrationBuilder.InsertData(
                    table: "shl$widget_device",
                    columns: new[] { "ShlDeviceTypeId", "Enabled" },
                    columnTypes: new[] { "int", "tinyint(1)" },
                    values: new object[] { id, enabled });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            foreach (var (id, _) in Rows())
                migrationBuilder.DeleteData(
                    table: "shl$widget_device",
                    keyColumn: "ShlDeviceTypeId",
                    keyColumnType: "int",
                    keyValue: id);
        }
    }
}
