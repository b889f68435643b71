using System;
using System.Linq;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.Database.DAL.Configurations
{
    /// <summary>
    /// shl$device_datapoint references its role: every EDatapointRole value the devices store needs a
    /// row. The rows the seed above does not have are added under the role's name.
    /// </summary>
    internal static class ShlDeviceDatapointRoleEnumSeed
    {
        internal static void AddMissing(EntityTypeBuilder<ShlDeviceDatapointRole> builder)
        {
            var seeded = builder.Metadata.GetSeedData().Select(row => (int)row[nameof(ShlDeviceDatapointRole.Id)]).ToHashSet();
            foreach (var value in Enum.GetValues<EDatapointRole>().Select(role => (int)role).Distinct().Where(id => !seeded.Contains(id)).OrderBy(id => id))
                builder.HasData(new ShlDeviceDatapointRole { Id = value, Name = Enum.GetName(typeof(EDatapointRole), value) });
        }
    }
}
