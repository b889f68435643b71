/*
 * Two static helpers configure entity shapes for this migration. One maps the Icon table with an
 * integer key, a required name of at most 30 characters and 38 seed rows. The other maps
 * DeviceValueChange with an indexed DeviceTypeValueId column. Both take an untyped
 * EntityTypeBuilder, so each property is named by a string that must match the column name
 * exactly.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class removeDuplicatedIconAddChristmas : Migration
    {
        private static void BuildIcon(EntityTypeBuilder b)
		{
			b.Property<int>("Id");

			// Every seeded name below is under this 30-character limit.
			b.Property<string>("Name")
				.IsRequired()
				.HasMaxLength(30);

			b.HasKey("Id");

			b.ToTable("Icon");

			// Seed rows are matched by their explicit Id, so ids must stay unique. The 38 rows run
			// from 0 to 37 with no gaps.
			b.HasData(
				new { Id = 0, Name = "Bedroom 01" },
				new { Id = 1, Name = "Bedroom 02" },
				new { Id = 2, Name = "Bedroom 03" },
				new { Id = 3, Name = "HiFi" },
				new { Id = 4, Name = "Kitchen 01" },
				new { Id = 5, Name = "Kitchen 02" },
				new { Id = 6, Name = "Living" },
				new { Id = 7, Name = "Living 02" },
				new { Id = 8, Name = "Living 03" },
				new { Id = 9, Name = "Sofa" },
				new { Id = 10, Name = "TV" },
				new { Id = 11, Name = "TV 02" },
				new { Id = 12, Name = "Winter 01" },
				new { Id = 13, Name = "Winter 02" },
				new { Id = 14, Name = "Handcart" },
				new { Id = 15, Name = "Home" },
				new { Id = 16, Name = "Music" },
				new { Id = 17, Name = "Cloud" },
				new { Id = 18, Name = "Water" },
				new { Id = 19, Name = "Ellipse" },
				new { Id = 20, Name = "Wine" },
				new { Id = 21, Name = "Bed" },
				new { Id = 22, Name = "Clock" },
				new { Id = 23, Name = "Party" },
				new { Id = 24, Name = "Wallet" },
				new { Id = 25, Name = "Wifi" },
				new { Id = 26, Name = "Bed Double" },
				new { Id = 27, Name = "Christmas 01" },
				new { Id = 28, Name = "Christmas 02" },
				new { Id = 29, Name = "Christmas 03" },
				new { Id = 30, Name = "Christmas 04" },
				new { Id = 31, Name = "Christmas 05" },
				new { Id = 32, Name = "Easter" },
				new { Id = 33, Name = "Party Birthday" },
				new { Id = 34, Name = "Party Disco" },
				new { Id = 35, Name = "Shutters close" },
				new { Id = 36, Name = "Shutters open" },
				new { Id = 37, Name = "Dark blue" });
		}

		private static void BuildDeviceValueChange(EntityTypeBuilder b)
		{
			b.Property<int>("Id");

			b.Property<int>("DeviceTypeValueId");

			b.HasKey("Id");

			// No IsUnique call is made, so several rows may share one DeviceTypeValueId.
			b.HasIndex("DeviceTypeValueId");

			b.ToTable("DeviceValueChange");
		}
	}
}
