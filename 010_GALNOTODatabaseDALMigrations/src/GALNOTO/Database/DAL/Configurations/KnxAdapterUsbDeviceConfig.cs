/*
 * Ties each USB device row to one KNX adapter settings row through KnxAdapterSettingsId, and the
 * settings side reaches them through KnxAdapterUsbDevices, next to its TP-UART list.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class KnxAdapterUsbDeviceConfig : IEntityTypeConfiguration<KnxAdapterUsbDevice>
    {
        public void Configure(EntityTypeBuilder<KnxAdapterUsbDevice> builder)
        {
            builder.HasOne(e => e.KnxAdapterSettings).WithMany(e => e.KnxAdapterUsbDevices).HasForeignKey(e => e.KnxAdapterSettingsId).HasConstraintName("FK_KnxAdapterUsbDevice_KnxAdapterSettings");
        }
    }
}
