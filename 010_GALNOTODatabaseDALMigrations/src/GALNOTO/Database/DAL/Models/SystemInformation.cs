/*
 * Maps system identity records to their own table through Entity Framework Core, with an integer
 * key and two required 60-character text columns, and seeds one row so migrations insert it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;

namespace GALNOTO.Database.DAL.Models
{
    public class SystemInformation
    {
        #region Properties
        [Key, Required]
        public int Id { get; set; }
        [Required, StringLength(60)]
        public string SystemId { get; set; }
        [Required, StringLength(60)]
        public string SystemName { get; set; }
        #endregion Properties
    }

    class SystemInformationConfiguration : IEntityTypeConfiguration<SystemInformation>
    {
        public void Configure(EntityTypeBuilder<SystemInformation> builder)
        {
            builder.ToTable(nameof(SystemInformation));

            // The database never generates Id, so every row, the seed below included, must supply
            // its own.
            builder.Property(p => p.Id).ValueGeneratedNever().HasColumnType("int");

            builder.Property(p => p.SystemId).IsRequired().HasMaxLength(60).HasColumnType("varchar(60)");

            builder.Property(p => p.SystemName).IsRequired().HasMaxLength(60).HasColumnType("varchar(60)");

            builder.HasKey(p => p.Id);

            // Seed data needs an explicit key; since Id is never generated, the seeded Id of 1 is
            // exactly what the migration writes.
            builder.HasData(new[]
            {
                new SystemInformation() { Id = 1,
                                          SystemId = "7473",
                                          SystemName = "Lunos Lü"
                },
            });
        }
    }
}
