/*
 * Maps four entity types onto their database tables for the YouviEntities context: table names,
 * column names, keys, indexes, string length limits and one foreign key. EF Core runs
 * OnModelCreating while it builds the model, and each Entity<T> block configures one type on its
 * own. Calling Property again for the same member returns the same builder, so repeated calls add
 * settings rather than reset them.
 */
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL;

#nullable disable

namespace GALNOTO.Database.DAL.Models
{
    public partial class YouviEntities : DbContext
    {
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ParameterUnitLanguageMapping>(entity =>
            {
                // ValueGeneratedOnAdd lets the database supply the key on insert, so new rows need
                // no key value set in code.
                entity.Property(e => e.ParamUnitLangMapId).ValueGeneratedOnAdd();

                entity.HasKey(e => e.ParamUnitLangMapId);

                entity.ToTable("PARAMETER_UNIT_LANGUAGE_MAPPING");

                entity.Property(e => e.ParamUnitLangMapId).HasColumnName("PARAM_UNIT_LANG_MAP_ID");

                // IsRequired makes the column NOT NULL, and HasMaxLength(10) caps it at 10
                // characters. An 11-character code does not fit this column.
                entity.Property(e => e.LanguageCode)
                    .IsRequired()
                    .HasMaxLength(10)
                    .HasColumnName("LANGUAGE_CODE");

                entity.Property(e => e.LanguageId).HasColumnName("LANGUAGE_ID");

                entity.Property(e => e.ParameterUnitId).HasColumnName("PARAMETER_UNIT_ID");

                // Like LANGUAGE_CODE but with a 200-character cap, and it is also required, so a
                // null name cannot be stored.
                entity.Property(e => e.UnitsNameWithLanguageCode)
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnName("UNITS_NAME_WITH_LANGUAGE_CODE");
            });

            modelBuilder.Entity<HvacDevice>(entity =>
            {
                // The device key is database-generated on insert, as with the mapping table above.
                entity.Property(e => e.DeviceId).ValueGeneratedOnAdd();

                entity.Property(e => e.DeviceDescription).HasMaxLength(255);

                entity.Property(e => e.DeviceNameCommon).HasMaxLength(255);

                entity.Property(e => e.DeviceNameFriendly).HasMaxLength(255);

                // The column name's casing differs from the property name, so the explicit name is
                // needed for the two to match.
                entity.Property(e => e.IpinterfaceId).HasColumnName("IPInterfaceId");

                entity.Property(e => e.NodeId).HasColumnName("NodeId");

                entity.Property(e => e.PluginId).HasColumnName("PluginId");
                entity.Property(e => e.HasError).HasColumnName("HasError");
                // The key is declared after the property settings. The order inside the block does
                // not matter because EF Core combines all the calls into one model.
                entity.HasKey(e => e.DeviceId);

                // Each HasIndex call creates a separate single-column index, so four indexes are
                // defined here.
                entity.HasIndex(e => e.IpinterfaceId);

                entity.HasIndex(e => e.NodeId);

                entity.HasIndex(e => e.PluginDeviceCategoryId);

                entity.HasIndex(e => e.PluginId);

                entity.ToTable("hvac_device");

                // Properties configured earlier get their snake_case column names here. Repeating
                // HasMaxLength(255) keeps the same limit.
                entity.Property(e => e.DeviceId).HasColumnName("device_id");

                entity.Property(e => e.DeviceDescription)
                    .HasMaxLength(255)
                    .HasColumnName("device_description");

                entity.Property(e => e.DeviceNameCommon)
                    .HasMaxLength(255)
                    .HasColumnName("device_name_common");

                entity.Property(e => e.DeviceNameFriendly)
                    .HasMaxLength(255)
                    .HasColumnName("device_name_friendly");

                // The column name matches the earlier call, so this only adds a 255-character
                // limit to NodeId.
                entity.Property(e => e.NodeId)
                    .HasMaxLength(255)
                    .HasColumnName("NodeId");
            });

            modelBuilder.Entity<PluginDeviceCategory>(entity =>
            {
                entity.HasKey(e => e.PluginDeviceCategoryId);

                entity.HasIndex(e => e.PluginId);

                entity.ToTable("plugin_device_category");

                entity.Property(e => e.PluginDeviceCategoryId).HasColumnName("plugin_device_category_id");

                entity.Property(e => e.DeviceCategoryDescription)
                    .HasMaxLength(255)
                    .HasColumnName("device_category_description");

                entity.Property(e => e.DeviceCategoryNameCommon)
                    .HasMaxLength(255)
                    .HasColumnName("device_category_name_common");

                entity.Property(e => e.DeviceCategoryNameFriendly)
                    .HasMaxLength(255)
                    .HasColumnName("device_category_name_friendly");

                entity.Property(e => e.PluginId).HasColumnName("plugin_id");

                // Each category points to one Plugin through PluginId, and a Plugin lists its
                // categories in PluginDeviceCategories. The constraint name is given explicitly so
                // it matches the existing database.
                entity.HasOne(d => d.Plugin)
                    .WithMany(p => p.PluginDeviceCategories)
                    .HasForeignKey(d => d.PluginId)
                    .HasConstraintName("plugin_device_category_FK");
            });

            modelBuilder.Entity<HvacDeviceInstallation>(entity =>
            {
                // The composite key allows a device to appear once per location. A second row with
                // the same device and location pair breaks the key.
                entity.HasKey(e => new { e.DeviceId, e.LocationId });
                entity.ToTable("hvac_device_installation");

                entity.Property(e => e.DeviceId).HasColumnName("device_id");

                entity.Property(e => e.LocationId).HasColumnName("location_id");

                entity.Property(e => e.LocationNameFriendly)
                    .HasMaxLength(255)
                    .HasColumnName("location_name_friendly");
            });
        }
    }
}
