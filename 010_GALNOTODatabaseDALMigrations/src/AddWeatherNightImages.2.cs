/*
 * Declares the EF Core model for eight MySQL tables as static helpers on the migration class. Each
 * helper takes one EntityTypeBuilder and sets that table's key, identity column, column types and
 * indexes, and four of them also add seed rows. The helpers share no state. Some call Property
 * twice with the same column name. The second call returns the builder for the property already
 * declared, so it adds settings such as the MySQL identity strategy to that column rather than
 * creating a new one.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20251219134530_AddWeatherNightImages")]
    public partial class AddWeatherNightImages : Migration
    {
        /// <summary>
        /// Maps the HourlyMode lookup table: an identity integer key and a required description of
        /// up to 177 characters, plus four fixed rows.
        /// </summary>
        private static void ConfigureHourlyMode(EntityTypeBuilder b)
        {
            b.Property<int>("HourlyModeId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            b.HasKey("HourlyModeId");

            b.ToTable("HourlyMode");

            b.Property<string>("Description")
                .IsRequired()
                .HasMaxLength(177)
                .HasColumnType("VARCHAR(177)");

            // Reopens the key property declared above and makes MySQL generate it as an
            // auto-increment identity column.
            b.Property<int>("HourlyModeId")
            .UseMySqlIdentityColumn();

            // Seed rows must give explicit key values even though the column is an identity.
            // Migrations compare these rows against the model snapshot to insert, update or delete
            // them. Description is required, so every row supplies one.
            b.HasData(
                new { HourlyModeId = 1, Description = "Fixed time of day" },
                new { HourlyModeId = 2, Description = "Timer" },
                new { HourlyModeId = 3, Description = "Astro Clock" },
                new { HourlyModeId = 4, Description = "Schedule" }
            );
        }

        /// <summary>
        /// Maps the Screens table with an identity key and a required description of up to 179
        /// characters. It adds no seed rows.
        /// </summary>
        private static void ConfigureScreens(EntityTypeBuilder b)
        {
            b.Property<int>("ScreenId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            b.HasKey("ScreenId");

            b.ToTable("Screens");

            b.Property<int>("ScreenId")
            .UseMySqlIdentityColumn();

            b.Property<string>("Description")
                .IsRequired()
                .HasMaxLength(179)
                .HasColumnType("VARCHAR(179)");

            b.HasIndex("ScreenId");
        }

        /// <summary>
        /// Maps PlayingMode, whose rows link a ScreenId and a MediaCategoryId, both plain int
        /// columns. The steps are not in declaration order: the ScreenId index is declared before
        /// the ScreenId column, and the key comes last.
        /// </summary>
        private static void ConfigurePlayingMode(EntityTypeBuilder b)
        {
            b.Property<int>("PlayingModeId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            b.HasIndex("ScreenId");

            b.Property<int>("MediaCategoryId")
                .HasColumnType("int");

            b.ToTable("PlayingMode");

            // Without IsRequired and with nullable annotations disabled, this string maps to a
            // nullable VARCHAR(177) column.
            b.Property<string>("Description")
                .HasMaxLength(177)
                .HasColumnType("VARCHAR(177)");

            b.Property<int>("ScreenId")
                .HasColumnType("int");

            b.Property<int>("PlayingModeId")
            .UseMySqlIdentityColumn();

            b.HasKey("PlayingModeId");
        }

        /// <summary>
        /// Maps the RepeatingCycle lookup table and seeds four cycle descriptions with keys 1 to 4.
        /// </summary>
        private static void ConfigureRepeatingCycle(EntityTypeBuilder b)
        {
            b.Property<int>("RepeatingCycleId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            b.HasKey("RepeatingCycleId");

            b.ToTable("RepeatingCycle");

            b.Property<int>("RepeatingCycleId")
            .UseMySqlIdentityColumn();

            b.Property<string>("Description")
                .IsRequired()
                .HasMaxLength(177)
                .HasColumnType("VARCHAR(177)");

            b.HasData(
                new { RepeatingCycleId = 1, Description = "Daily" },
                new { RepeatingCycleId = 2, Description = "Weekdays only" },
                new { RepeatingCycleId = 3, Description = "Weekends only" },
                new { RepeatingCycleId = 4, Description = "Generated" }
            );
        }

        /// <summary>
        /// Maps the LogType lookup table. Its key is declared three times, once each for
        /// generation, the identity strategy and the column type, and all three apply to one
        /// column.
        /// </summary>
        private static void ConfigureLogType(EntityTypeBuilder b)
        {
            b.Property<int>("LogTypeId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            b.Property<int>("LogTypeId")
            .UseMySqlIdentityColumn();

            b.HasKey("LogTypeId");

            b.HasIndex("LogTypeId");

            b.ToTable("LogType");

            b.Property<string>("Description")
                .IsRequired()
                .HasMaxLength(179)
                .HasColumnType("VARCHAR(179)");

            // Seeds three log granularities with keys 1 to 3. A later migration that changes these
            // rows changes the stored data.
            b.HasData(
                          new { LogTypeId = 1, Description = "Hourly" },
                          new { LogTypeId = 2, Description = "Daily" },
                          new { LogTypeId = 3, Description = "Monthly" }
                );

            b.Property<int>("LogTypeId")
            .HasColumnType("int");
        }

        /// <summary>
        /// Maps InfoBoardLine with two seeded lines, keys 1 and 2. Description is required and
        /// holds up to 174 characters.
        /// </summary>
        private static void ConfigureInfoBoardLine(EntityTypeBuilder b)
        {
            b.Property<int>("InfoBoardLineId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            b.HasKey("InfoBoardLineId");

            b.ToTable("InfoBoardLine");

            b.Property<string>("Description")
                .IsRequired()
                .HasMaxLength(174)
                .HasColumnType("VARCHAR(174)");

            b.Property<int>("InfoBoardLineId")
            .UseMySqlIdentityColumn();

            b.HasData(
                new { InfoBoardLineId = 1, Description = "Line1" },
                new { InfoBoardLineId = 2, Description = "Line2" }
            );
        }

        /// <summary>
        /// Maps InfoModes. Each mode carries an InfoBoardLineId, which is indexed, and a ScreenId.
        /// Name, Description and Icon are optional strings with different length caps.
        /// </summary>
        private static void ConfigureInfoModes(EntityTypeBuilder b)
        {
            b.Property<int>("InfoModeId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            b.HasKey("InfoModeId");

            b.Property<int>("InfoBoardLineId")
                .HasColumnType("int");

            b.Property<string>("Name")
                .HasMaxLength(179)
                .HasColumnType("VARCHAR(179)");

            b.HasIndex("InfoBoardLineId");

            b.Property<int>("InfoModeId")
            .UseMySqlIdentityColumn();

            b.ToTable("InfoModes");

            b.Property<string>("Description")
                .HasMaxLength(177)
                .HasColumnType("VARCHAR(177)");

            b.Property<string>("Icon")
                .HasMaxLength(178)
                .HasColumnType("VARCHAR(178)");

            b.Property<int>("ScreenId")
                .HasColumnType("int");
        }

        /// <summary>
        /// Maps InfoBoardMessage: a title of up to 174 characters, a message body of up to 256
        /// characters, a display duration and an indexed InfoModeId.
        /// </summary>
        private static void ConfigureInfoBoardMessage(EntityTypeBuilder b)
        {
            b.Property<int>("InfoBoardMessageId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            // A ulong maps to MySQL bigint unsigned, so durations range from 0 to
            // 18446744073709551615 and negative values cannot be stored.
            b.Property<ulong>("DisplayDuration")
                .HasColumnType("bigint unsigned");

            b.HasKey("InfoBoardMessageId");

            b.Property<int>("InfoBoardMessageId")
            .UseMySqlIdentityColumn();

            b.ToTable("InfoBoardMessage");

            b.Property<string>("Message")
                .HasMaxLength(256)
                .HasColumnType("VARCHAR(256)");

            b.Property<string>("Title")
                .HasMaxLength(174)
                .HasColumnType("VARCHAR(174)");

            // Indexes InfoModeId before the column is typed just below. Both calls refer to the
            // same int column.
            b.HasIndex("InfoModeId");

            b.Property<int>("InfoModeId")
            .HasColumnType("int");
        }
    }
}
