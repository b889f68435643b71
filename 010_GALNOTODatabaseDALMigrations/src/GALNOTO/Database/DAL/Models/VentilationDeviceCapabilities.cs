/*
 * Maps capability entries to a table through Entity Framework Core, keyed on a device id together
 * with a dictionary key, so one device can hold many entries but each key only once. The entity
 * class declares defaults and attribute limits, and the configuration class repeats those limits
 * with explicit column types: byte arrays become varbinary(256), text becomes varchar of its
 * limit, and numbers become int or double. Most numeric settings start at zero, while a few carry
 * non-zero defaults such as 2000 and 30.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models
{
    public class VentilationDeviceCapabilities
    {
        #region Properties
        /// <summary>
        /// The composite key itself is declared with HasKey in the configuration below, where this
        /// column comes first.
        /// </summary>
        [Key, Column(Order = 0)]
        public int VentilationDeviceId { get; set; }
        
        [Key, Column(Order = 1), StringLength(60)]
        public string DictKey { get; set; }
        /// <summary>
        /// Limited to 20 characters, shorter than its 60-character key, in both the attribute and
        /// the varchar(20) column.
        /// </summary>
        [Required, StringLength(20)]
        public string DictValue { get; set; }
        public int Instance { get; set; }
        [Required, StringLength(60)]
        public string Name { get; set; } = string.Empty;
        [Required, StringLength(256)]
        public byte[] Bit { get; set; } = Array.Empty<byte>();
        [Required, StringLength(60)]
        public string Bitstring { get; set; } = string.Empty;
        public int FromRange { get; set; } = 0;
        /// <summary>
        /// The column is MySQL datetime, whose range reaches the year 9999, so DateTime.MaxValue
        /// truncated to whole seconds can be stored there.
        /// </summary>
        public DateTime MaxDate { get; set; } = new DateTime(9999, 12, 31, 23, 59, 59);
        public int MaximumSelectable { get; set; } = 0;
        public int MinimumSelectable { get; set; } = 0;
        public int MinSwitchinterval { get; set; } = 2000;
        public int Number { get; set; } = 0;
        [Required, StringLength(256)]
        public byte[] Speed { get; set; } = Array.Empty<byte>();
        [Required, StringLength(60)]
        public string Speedstring { get; set; } = string.Empty;
        public int SpeedType { get; set; } = 0;
        public int StaticPressure { get; set; } = 0;
        [Required, StringLength(256)]
        public byte[] Tariff { get; set; } = Array.Empty<byte>();
        [Required, StringLength(60)]
        public string Technologytype { get; set; } = string.Empty;
        public int ToRange { get; set; } = 0;
        public int Type { get; set; } = 0;
        public double RaArcsDeltaForTempSensors { get; set; }
        public int RaCoolingModeOffIfTsupplyBelow { get; set; }
        public int RaCoolingModeOnIfToutsideAbove { get; set; }
        public int RaFilterMonitoringOn { get; set; } = 30;
        #endregion Properties
    }

    class VentilationDeviceCapabilitiesConfiguration : IEntityTypeConfiguration<VentilationDeviceCapabilities>
    {
        public void Configure(EntityTypeBuilder<VentilationDeviceCapabilities> builder)
        {
            builder.ToTable(nameof(VentilationDeviceCapabilities));

            // With this key, a second entry for the same device id and DictKey, for example device
            // 3 with one key twice, is rejected as a duplicate.
            builder.HasKey(p => new { p.VentilationDeviceId, p.DictKey });

            builder.Property(p => p.Bit).IsRequired().HasMaxLength(256).HasColumnType("varbinary(256)");

            builder.Property(p => p.Bitstring).IsRequired().HasMaxLength(60).HasColumnType("varchar(60)");

            builder.Property(p => p.DictKey).IsRequired().HasMaxLength(60).HasColumnType("varchar(60)");

            builder.Property(p => p.DictValue).IsRequired().HasMaxLength(20).HasColumnType("varchar(20)");

            builder.Property(p => p.FromRange).HasColumnType("int");

            builder.Property(p => p.Instance).HasColumnType("int");

            builder.Property(p => p.MaximumSelectable).HasColumnType("int");

            builder.Property(p => p.MaxDate).HasColumnType("datetime");

            builder.Property(p => p.MinimumSelectable).HasColumnType("int");

            builder.Property(p => p.MinSwitchinterval).HasColumnType("int");

            builder.Property(p => p.Name).IsRequired().HasMaxLength(60).HasColumnType("varchar(60)");

            builder.Property(p => p.Number).HasColumnType("int");
            
            // The only floating-point column; its default is 0 because the property has no
            // initializer.
            builder.Property(p => p.RaArcsDeltaForTempSensors).HasColumnType("double");
            
            builder.Property(p => p.RaCoolingModeOffIfTsupplyBelow).HasColumnType("int");
            
            builder.Property(p => p.RaCoolingModeOnIfToutsideAbove).HasColumnType("int");
            
            builder.Property(p => p.RaFilterMonitoringOn).HasColumnType("int");
            
            builder.Property(p => p.Speed).IsRequired().HasMaxLength(256).HasColumnType("varbinary(256)");
            
            builder.Property(p => p.Speedstring).IsRequired().HasMaxLength(60).HasColumnType("varchar(60)");
            
            builder.Property(p => p.SpeedType).HasColumnType("int");
            
            builder.Property(p => p.StaticPressure).HasColumnType("int");
            
            builder.Property(p => p.Tariff).IsRequired().HasMaxLength(256).HasColumnType("varbinary(256)");
            
            builder.Property(p => p.Technologytype).IsRequired().HasMaxLength(60).HasColumnType("varchar(60)");
            
            builder.Property(p => p.ToRange).HasColumnType("int");
            
            // Type and the other int properties configured here without IsRequired are
            // non-nullable value types, so they map to NOT NULL columns by convention anyway.
            builder.Property(p => p.Type).HasColumnType("int");
        }
    }
}
