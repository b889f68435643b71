/*
 * Links each numeric sensor setup to one numeric sensor type, with many setups per type, keyed by
 * ShlNumericSensorTypeId.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    class NumericSensorConfig : IEntityTypeConfiguration<ShlNumericSensorSetup>
    {
        public void Configure(EntityTypeBuilder<ShlNumericSensorSetup> builder)
        {
            // The constraint name is emitted into migrations as written, so editing it renames the
            // database foreign key.
            builder.HasOne(ns => ns.ShlNumericSensorType).WithMany(ns => ns.ShlNumericSensorsSetup).HasForeignKey(ns => ns.ShlNumericSensorTypeId).HasConstraintName("FK_ShlNumericSensor_to_ShlNumericSensorType");
        }
    }
}
