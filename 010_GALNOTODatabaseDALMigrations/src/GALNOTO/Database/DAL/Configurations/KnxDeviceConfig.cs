using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations;

/// <summary>
/// Devices are removed together with their building part or line.
/// </summary>
internal class KnxDeviceConfig : IEntityTypeConfiguration<KnxDevice>
{
    /// <summary>
    /// Deleting a building part cascades to all of its devices.
    /// </summary>
    public void Configure(EntityTypeBuilder<KnxDevice> builder)
    {
        //Configure Old MariaDB defined relationships        
        builder
            .HasOne(knxDevice => knxDevice.KnxBuildingPart)                     //Assign KnxBuildingPart property in KnxDevice entity
            .WithMany(knxBuildingPart => knxBuildingPart.KnxDevices)            //Assign DTO that will hold collection in BuildingPart
            .OnDelete(DeleteBehavior.Cascade);
        // Deleting a line also cascades, so a device goes when either parent is deleted.
        builder
            .HasOne(knxDevice => knxDevice.KnxLine)                             //Assign KnxLine property in KnxDevice entity
            .WithMany(knxLine => knxLine.KnxDevices)                            //Assign DTO that will hold collection in KnxLine
            .OnDelete(DeleteBehavior.Cascade);
    }
}
