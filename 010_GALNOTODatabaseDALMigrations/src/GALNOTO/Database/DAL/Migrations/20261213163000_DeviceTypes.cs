using System;
using System.Linq;
using GALNOTO.Database.DAL.Configurations;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// shl$device references its type: every EDeviceType value the devices store needs a row. The rows the seed of
    /// ShlDeviceTypeConfig does not have are added under the type's name.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20261213163000_DeviceTypes")]
    public partial class DeviceTypes : Migration
    {
        private static int[] MissingIds()
        {
            var seed = new ModelBuilder().Entity<ShlDeviceType>();
            seed.Property(type => type.Id);
            new ShlDeviceTypeConfig().Configure(seed);
            var seeded = seed.Metadata.GetSeedData().Select(row => (int)row[nameof(ShlDeviceType.Id)]).ToHashSet();
            return Enum.GetValues<EDeviceType>().Select(type => (int)type).Distinct().Where(id => !seeded.Contains(id)).OrderBy(id => id).ToArray();
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            foreach (int id in MissingIds())
                migrationBuilder.InsertData(
                    table: "shl$device_type",
                    columns: new[] { "Id", "Name" },
                    columnTypes: new[] { "int", "varchar(500)" },
                    values: new object[] { id, Enum.GetName(typeof(EDeviceType), id) });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            foreach (int id in MissingIds())
                migrationBuilder.DeleteData(
                    table: "shl$device_type",
                    keyColumn: "Id",
                    keyColumnType: "int",
                    keyValue: id);
        }
    }
}
