/*
 * Seeds the ShlNumericSensorType table with six fixed Id/Name rows through EF Core's HasData, so
 * migrations add, change or remove rows to match this list. The order of calls does not matter,
 * but each Id must stay unique.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL;

public class ShlNumericSensorGroupType : IEntityTypeConfiguration<ShlNumericSensorType>
{
    public void Configure(EntityTypeBuilder<ShlNumericSensorType> builder)
    {
        builder.HasData(new ShlNumericSensorType { Id = 0, Name = "Undefined/Unknown Type" });
        builder.HasData(new ShlNumericSensorType { Id = 17, Name = "Moisture Domestic" });
        builder.HasData(new ShlNumericSensorType { Id = 4, Name = "PTC General (W/m²)" });
        builder.HasData(new ShlNumericSensorType { Id = 1, Name = "Wind Speed" });
        builder.HasData(new ShlNumericSensorType { Id = 16, Name = "Air Density (kg/m³)" });
        builder.HasData(new ShlNumericSensorType { Id = 13, Name = "CO2" });
    }
}
