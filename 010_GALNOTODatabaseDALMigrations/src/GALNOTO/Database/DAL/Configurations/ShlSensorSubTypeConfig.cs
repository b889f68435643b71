/*
 * Seeds the sensor subtype lookup table with three rows whose names come from ESensorSubType
 * member names, which ties the stored text to that enum.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.Database.DAL.Configurations
{
    public class ShlSensorSubTypeConfig : IEntityTypeConfiguration<ShlSensorSubType>
    {
        public void Configure(EntityTypeBuilder<ShlSensorSubType> builder)
        {
            builder.HasData(new ShlSensorSubType[] {
                    new ShlSensorSubType 
                    { 
                        Id = 1, 
                        Name = ESensorSubType.Illuminance.ToString(),
                    }
                });

            builder.HasData(new ShlSensorSubType[] {
                    new ShlSensorSubType
                    {
                        // The Id is a literal and is not taken from the enum.
                        Id = 4,
                        Name = ESensorSubType.Misc.ToString(),
                    }
                });

            builder.HasData(new ShlSensorSubType[] {
                    new ShlSensorSubType
                    {
                        Id = 13,
                        Name = ESensorSubType.Color.ToString(),
                    }
                });
        }
    }
}
