/*
 * Declares the foreign-key relationships of several device entities for an EF Core migration's
 * model, using string type names and navigation names rather than CLR types. Each private method
 * takes the EntityTypeBuilder of one dependent entity, sets its HasOne relationships, and then
 * registers the matching navigations. Every relationship here except the icon link cascades
 * deletes from the principal to the dependent rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
	/// <inheritdoc />
	public partial class AddedIconsForWebWidgetDevice : Migration
	{
		/// <summary>
		/// HasConstraintName pins the database name of this foreign key instead of letting EF Core
		/// derive one, so it must match the constraint that exists in the database.
		/// </summary>
		private void ConfigureDeviceValueConfigProfile(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			b.HasOne("GALNOTO.Database.DAL.Models.DeviceProfile", "DeviceProfile").WithMany("Values").HasForeignKey("DeviceProfileId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired().HasConstraintName("FK_DeviceValueConfig_DeviceProfile_new");
			b.Navigation("DeviceProfile");
			b.Navigation("DeviceProfile");
		}

		private void ConfigureDeviceValueChange(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			// A row depends on two principals at once, and deleting either the change or the
			// change config removes it.
			b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueChange", "Change").WithMany("Values").HasForeignKey("ChangeId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired();
			b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueChangeConfig", "DeviceValueConfig").WithMany("Values").HasForeignKey("DeviceValueConfigId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired();
			b.Navigation("Change");
			b.Navigation("DeviceValueConfig");
		}

		private void ConfigureDeviceProfileValues(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			// This relationship is not marked required, unlike the Entries link below, yet
			// deleting a profile still cascades to these rows.
			b.HasOne("GALNOTO.Database.DAL.Models.DeviceProfile", "DeviceProfile").WithMany("Values").HasForeignKey("DeviceProfileId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
			b.Navigation("DeviceProfile");
		}

		private void ConfigureDeviceProfileEntries(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			// Deleting a DeviceProfile removes its Entries rows through DeviceProfileId.
			b.HasOne("GALNOTO.Database.DAL.Models.DeviceProfile", "DeviceProfile").WithMany("Entries").HasForeignKey("DeviceProfileId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired();
			b.Navigation("DeviceProfile");
		}

		private void ConfigureDeviceValueChangesConfig(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			// Each change config row needs a DeviceValueConfig and is removed with it.
			b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueConfig", "DeviceValueConfig").WithMany("DeviceValueChangesConfig").HasForeignKey("DeviceValueConfigId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired();
			b.Navigation("DeviceValueConfig");
		}

		private void ConfigureDeviceValueWithChangesConfig(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			// For a one-to-one link, HasForeignKey takes the dependent entity name, here
			// "AUDeviceValueWithChangesConfig", which holds FirstValueId.
			b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueWithChangesConfig", "FirstValue").WithOne("FirstValueConfig").HasForeignKey("AUDeviceValueWithChangesConfig", "FirstValueId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired();
			b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueConfig", "FirstValueConfig").WithMany("DeviceValueWithChangesFirstValueConfig").HasForeignKey("FirstValueConfigDeviceId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired().HasConstraintName("FK_DeviceValueWithChangesConfig_DEVICEVALUECONFIG_YbFRkBfLcJm");
			b.Navigation("FirstValue");
			b.Navigation("FirstValueConfig");
		}

		private void ConfigureDeviceValueEnumOptions(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			// Deleting a DeviceValueConfig cascades to the EnumOptions rows keyed by
			// DeviceValueConfigId.
			b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueConfig", "DeviceValueConfig").WithMany("EnumOptions").HasForeignKey("DeviceValueConfigId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
			b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueConfig", "DeviceValueConfig").WithMany("EnumOptions").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired();
			b.Navigation("DeviceValueConfig");
			b.Navigation("DeviceValueConfig");
		}

		private void ConfigureWebWidgetDeviceIcon(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			// With no OnDelete or IsRequired, EF Core's conventions set requiredness and delete
			// behaviour from the IconId property.
			b.HasOne("GALNOTO.Database.DAL.Models.IconsForWebWidgetDevice", "Icon").WithMany("WebWidgetDevices").HasForeignKey("IconId");
			b.Navigation("Icon");
		}
	}
}
