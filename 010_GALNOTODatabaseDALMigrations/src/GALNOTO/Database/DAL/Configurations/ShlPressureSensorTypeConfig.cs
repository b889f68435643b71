/*
 * Seeds the pressure sensor type lookup table with two rows, Id 0 and Id 1, whose Name values are
 * stored exactly as written.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    public class ShlPressureSensorTypeConfig : IEntityTypeConfiguration<ShlPressureSensorType>
    {
        public void Configure(EntityTypeBuilder<ShlPressureSensorType> builder)
        {
            builder.HasData(new ShlPressureSensorType[] {
                    new ShlPressureSensorType { Id = 0, Name = "Absolut"}
                }) ;

            // Renaming a seeded row here makes the next migration update that row.
            builder.HasData(new ShlPressureSensorType[] {
                    new ShlPressureSensorType { Id = 1, Name = "Differenz"}
                });
        }
    }
}
