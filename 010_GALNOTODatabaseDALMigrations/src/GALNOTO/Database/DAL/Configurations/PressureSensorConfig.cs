/*
 * Configures, for Entity Framework Core, how a pressure sensor setup links to its sensor type.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations;

public class PressureSensorConfig : IEntityTypeConfiguration<ShlPressureSensorSetup>
{
    public void Configure(EntityTypeBuilder<ShlPressureSensorSetup> builder)
    {
        // One type has many setups, ShlPressureSensorTypeId holds the key, and the database
        // constraint takes the fixed name given.
        builder.HasOne(e => e.ShlPressureSensorType)
            .WithMany(t => t.ShlPressureSensorSetup)
            .HasForeignKey(e => e.ShlPressureSensorTypeId)
            .HasConstraintName("OFK_SplPressureSensorSetup_splPressureSensorType");
    }
}
