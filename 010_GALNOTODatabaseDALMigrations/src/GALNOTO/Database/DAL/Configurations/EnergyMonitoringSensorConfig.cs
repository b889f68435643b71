/*
 * Configures the link entity between an energy monitoring and a sensor as a many-to-many join for
 * Entity Framework Core, with each row pointing at one of each.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    public class EnergyMonitoringSensorConfig : IEntityTypeConfiguration<ShlEnergyMonitoringSensor>
    {
        public void Configure(EntityTypeBuilder<ShlEnergyMonitoringSensor> builder)
        {
            // The composite key makes each monitoring and sensor pair unique, so one sensor can't
            // be linked twice to the same monitoring.
            builder.HasKey(s => new { s.EnergyMonitoringId, s.SensorId });

            builder.HasOne(s => s.EnergyMonitoring)
                .WithMany(d => d.ShlDeviceEnergyMonitorings)
                .HasForeignKey(s => s.EnergyMonitoringId);

            builder.HasOne(s => s.Sensor)
                .WithMany(d => d.ShlDeviceSensors)
                .HasForeignKey(s => s.SensorId);
        }
    }
}
