/*
 * Maps ventilation devices to their own table through Entity Framework Core, each with a
 * database-generated integer key and a required name of at most 60 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;

namespace GALNOTO.Database.DAL.Models
{
    public class VentilationDevice
    {
        #region Properties
        [Key]
        public int Id { get; set; }
        [Required, StringLength(60)]
        public string Name { get; set; } = string.Empty;
        #endregion Properties
    }

    class VentilationDeviceConfiguration : IEntityTypeConfiguration<VentilationDevice>
    {
        public void Configure(EntityTypeBuilder<VentilationDevice> builder)
        {
            builder.ToTable(nameof(VentilationDevice));

            builder.Property(p => p.Id).ValueGeneratedOnAdd().HasColumnType("int");

            builder.Property(p => p.Name).IsRequired().HasMaxLength(60).HasColumnType("varchar(60)");

            builder.HasKey(p => p.Id);
        }
    }
}
