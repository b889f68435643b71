/*
 * Ties each TP-UART device row to one KNX adapter settings row through KnxAdapterSettingsId, so a
 * settings row reaches its TP-UART devices through KnxAdapterTpUartDevices under a fixed
 * constraint name.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class KnxAdapterTpUartDeviceConfig : IEntityTypeConfiguration<KnxAdapterTpUartDevice>
    {
        public void Configure(EntityTypeBuilder<KnxAdapterTpUartDevice> builder)
        {
            builder.HasOne(e => e.KnxAdapterSettings).WithMany(e => e.KnxAdapterTpUartDevices).HasForeignKey(e => e.KnxAdapterSettingsId).HasConstraintName("FK_KnxAdapterTpUartDevice_KnxAdapterSettings");
        }
    }
}
