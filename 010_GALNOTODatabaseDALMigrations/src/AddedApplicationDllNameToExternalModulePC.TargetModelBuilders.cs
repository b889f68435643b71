/*
 * Describes, through Entity Framework Core entity builders, the target schema that this migration
 * builds for three entity types named by string: an update period lookup table with seeded rows, a
 * period entry keyed by Id with an index on its length in milliseconds, and a telegram history
 * table. Each method receives an EntityTypeBuilder from its caller and sets properties, key and
 * table name on it. The methods keep no state, so they can run in any order.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

public partial class AddedApplicationDllNameToExternalModulePC : Migration
{
	private sealed partial class TargetModelBuilders
	{
		/// <summary>
		/// Configures update_period as a lookup table with an integer Id key and a required name of
		/// at most 177 characters.
		/// </summary>
		internal void ConfigureUpdatePeriod(EntityTypeBuilder b)
		{
			b.Property<int>("Id");
			b.Property<string>("PresentationName").IsRequired().HasMaxLength(177);
			b.HasKey("Id");
			Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "update_period");
			// Seeds 38 rows with Ids 0 through 37. Migrations match seed rows by Id, so changing
			// an Id or a name here changes the data operations generated for the table. Names
			// repeat across Ids, so a name does not pick out a single row; for example, "Fast (1
			// min)" appears at Ids 2 and 8.
			b.HasData(
				new { Id = 0, PresentationName = "Not specified" },
				new { Id = 1, PresentationName = "Near to realtime (30 sec)" },
				new { Id = 2, PresentationName = "Fast (1 min)" },
				new { Id = 3, PresentationName = "Medium fast (5 min)" },
				new { Id = 4, PresentationName = "Medium (10 min)" },
				new { Id = 5, PresentationName = "Medium slow (15 min)" },
				new { Id = 6, PresentationName = "Slow (30 min)" },
				new { Id = 7, PresentationName = "Very slow (1 hour)" },
				new { Id = 8, PresentationName = "Fast (1 min)" },
				new { Id = 9, PresentationName = "Daily (24h)" },
				new { Id = 10, PresentationName = "Medium fast (5 min)" },
				new { Id = 11, PresentationName = "Very slow (1 hour)" },
				new { Id = 12, PresentationName = "Very fast (10 sec)" },
				new { Id = 13, PresentationName = "Medium (10 min)" },
				new { Id = 14, PresentationName = "Near to realtime (30 sec)" },
				new { Id = 15, PresentationName = "Medium slow (15 min)" },
				new { Id = 16, PresentationName = "Near to realtime (30 sec)" },
				new { Id = 17, PresentationName = "UPERIOD_NEAR_TO_REALTIME_30SEC" },
				new { Id = 18, PresentationName = "UPERIOD_FAST_1MIN" },
				new { Id = 19, PresentationName = "UPERIOD_MEDIUM_FAST_5MIN" },
				new { Id = 20, PresentationName = "UPERIOD_MEDIUM_10MIN" },
				new { Id = 21, PresentationName = "UPERIOD_MEDIUM_SLOW_15MIN" },
				new { Id = 22, PresentationName = "UPERIOD_SLOW_30MIN" },
				new { Id = 23, PresentationName = "UPERIOD_VERY_SLOW_1H" },
				new { Id = 24, PresentationName = "UPERIOD_NOT_SPECIFIED" },
				new { Id = 25, PresentationName = "UPERIOD_FAST_1MIN" },
				new { Id = 26, PresentationName = "UPERIOD_DAILY_24H" },
				new { Id = 27, PresentationName = "UPERIOD_MEDIUM_FAST_5MIN" },
				new { Id = 28, PresentationName = "UPERIOD_VERY_SLOW_1H" },
				new { Id = 29, PresentationName = "UPERIOD_VERY_FAST_10SEC" },
				new { Id = 30, PresentationName = "UPERIOD_MEDIUM_10MIN" },
				new { Id = 31, PresentationName = "UPERIOD_NEAR_TO_REALTIME_30SEC" },
				new { Id = 32, PresentationName = "UPERIOD_MEDIUM_SLOW_15MIN" },
				new { Id = 33, PresentationName = "UPERIOD_NEAR_TO_REALTIME_30SEC" },
				new { Id = 34, PresentationName = "UPERIOD_UNNAMED_1" },
				new { Id = 35, PresentationName = "UPERIOD_UNNAMED_2" },
				new { Id = 36, PresentationName = "UPERIOD_UNNAMED_3" },
				new { Id = 37, PresentationName = "UPERIOD_UNNAMED_4" });
		}

		/// <summary>
		/// Maps a second entity type to the same update_period table and adds an integer PeriodMs
		/// column with a non-unique index for lookups by period length.
		/// </summary>
		internal void ConfigurePeriodEntry(EntityTypeBuilder b)
		{
			b.Property<int>("Id");
			b.Property<int>("PeriodMs");
			b.HasKey("Id");
			b.HasIndex("PeriodMs");
			Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "update_period");
		}

		internal void ConfigureTelegramHistory(EntityTypeBuilder b)
		{
			b.Property<int>("Id");
			// The 16-bit short property is stored in a column typed smallint(6), a
			// provider-specific type string passed to the database as written.
			b.Property<short>("LastMdcsTelegramId").HasColumnType("smallint(6)");
			b.HasKey("Id");
			Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "telegram_history");
		}
	}
}
