/*
 * Describes the database schema that EF Core treats as the state reached once this migration has
 * run. It targets a MySQL-style server: utf8mb4 collation, tinyint(1) for booleans and unsigned
 * integer column types. The method works in two passes over the same entities, named by string.
 * The first pass declares each entity's columns, primary key, indexes and table name, plus one
 * seeded row. The second pass adds the one-to-one and one-to-many links between them. The links
 * can only name properties and keys that the first pass has already declared.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedPercentageTemperatureControlConfigurations : Migration
    {
        /// <summary>
        /// Entities and relationships are named by their full type-name strings rather than by CLR
        /// types. This keeps the recorded schema fixed even if the model classes are later renamed
        /// or reshaped.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The collation becomes the default for tables and text columns. MaxIdentifierLength
            // of 64 makes EF shorten generated key, index and constraint names that would
            // otherwise run longer than 64 characters.
            modelBuilder
                .UseCollation("utf8mb4_unicode_ci")
                .HasAnnotation("ProductVersion", "8.0.6")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // DeviceID is both the primary key and, in the second pass, the foreign key to
            // DeviceValueChange. It has no ValueGeneratedOnAdd, so its value must come from the
            // related row rather than from the database.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceHumidity", b =>
            {
                b.Property<int>("DeviceID")
                    .HasColumnType("int");

                b.Property<int>("Period")
                    .HasColumnType("int");

                b.Property<int>("ConfigID")
                    .HasColumnType("int");

                // Mode has no IsRequired here, so it maps to a nullable varchar(50). The config
                // entities below declare their Mode columns as required.
                b.Property<string>("Mode")
                    .HasColumnType("varchar(50)");

                b.HasKey("DeviceID");

                // Indexes ConfigID for lookups by configuration, even though no relationship in
                // this model uses ConfigID on this entity.
                b.HasIndex("ConfigID");

                b.ToTable("tblDevicesHumidity", (string)null);
            });

            // One configuration row per Humidity device, keyed by DeviceID. Most of its tuning
            // values are nullable, so a row may leave any of them unset.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceHumidityConfig", b =>
            {
                b.Property<int>("DeviceID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("Delay")
                    .HasColumnType("int");

                b.Property<int>("Device")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // A bool? maps to a nullable tinyint(1), so the column can hold true, false or
                // NULL.
                b.Property<bool?>("DynamicPeriodControl")
                    .HasColumnType("tinyint(1)");

                // decimal(65,30) holds up to 65 digits, 30 of them after the decimal point. A
                // tolerance such as 1.5 is therefore stored with 30 fractional digits.
                b.Property<decimal?>("HumidityTolerance")
                    .HasColumnType("decimal(65,30)");

                b.Property<int>("Hysteria")
                    .HasColumnType("int");

                // The JSON property-name annotation repeats the property's own name on each of
                // these four idle and inactive time properties.
                b.Property<int?>("IdleWaterInMinutes")
                    .HasAnnotation("Relational:JsonPropertyName", "IdleWaterInMinutes")
                    .HasColumnType("int");

                b.Property<int?>("IdleWaterInSeconds")
                    .HasAnnotation("Relational:JsonPropertyName", "IdleWaterInSeconds")
                    .HasColumnType("int");

                b.Property<int?>("InactiveTimeInMinutes")
                    .HasAnnotation("Relational:JsonPropertyName", "InactiveTimeInMinutes")
                    .HasColumnType("int");

                b.Property<int?>("InactiveTimeInSeconds")
                    .HasAnnotation("Relational:JsonPropertyName", "InactiveTimeInSeconds")
                    .HasColumnType("int");

                // A uint maps to int unsigned, so MaxOpenTime ranges from 0 to 4294967295 and can
                // never be negative. OnTime below follows the same rule.
                b.Property<uint>("MaxOpenTime")
                    .HasColumnType("int unsigned");

                b.Property<int?>("MaximumTimeInMilliSeconds")
                    .HasColumnType("int");

                // IsRequired plus HasMaxLength(50) makes Mode a NOT NULL varchar(50). Saving a
                // config with a null Mode fails.
                b.Property<string>("Mode")
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50)");

                b.Property<int?>("OffPeriodTime")
                    .HasColumnType("int");

                b.Property<int>("OffTime")
                    .HasColumnType("int");

                b.Property<int?>("OnPeriodTime")
                    .HasColumnType("int");

                b.Property<uint>("OnTime")
                    .HasColumnType("int unsigned");

                // A byte? maps to a nullable tinyint unsigned, so PWMControl holds 0 to 255 or
                // NULL.
                b.Property<byte?>("PWMControl")
                    .HasColumnType("tinyint unsigned");

                b.Property<int?>("Period")
                    .HasColumnType("int");

                b.Property<uint?>("PulseFrequency")
                    .HasColumnType("int unsigned");

                b.Property<decimal?>("TemperatureTolerance")
                    .HasColumnType("decimal(65,30)");

                b.HasKey("DeviceID");

                // Indexes the Device column, which is separate from the DeviceID key.
                b.HasIndex("Device");

                b.ToTable("tblDevicesHumidityConfig", (string)null);
            });

            // Each row is keyed by DeviceFunctionID and points at its owning DeviceHumidityConfig
            // through ConfigID, as wired in the second pass.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceHumidityFunction", b =>
            {
                b.Property<int>("DeviceFunctionID")
                    .HasColumnType("int");

                b.Property<int>("ConfigID")
                    .HasColumnType("int");

                b.Property<string>("TableName")
                    .HasColumnType("varchar(142)");

                b.HasKey("DeviceFunctionID");

                b.HasIndex("ConfigID");

                b.ToTable("tblDevicesHumidityFunctions", (string)null);
            });

            // Configuration for percentage temperature control, one row per device through
            // DeviceID. Unlike the humidity config, almost every setting here is non-nullable, so
            // each row must supply a value for each of them.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DevicePercentageTemperatureControlConfig", b =>
            {
                b.Property<int>("DeviceID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<bool>("AlternatingEnable")
                    .HasColumnType("tinyint(1)");

                b.Property<int>("CycleTimeInMinutes")
                    .HasColumnType("int");

                b.Property<int>("DeadBand")
                    .HasColumnType("int");

                b.Property<int>("Delay")
                    .HasColumnType("int");

                // DeviceId is a separate int property from the key DeviceID and has its own index
                // below.
                b.Property<int>("DeviceId")
                    .HasMaxLength(11)
                    .HasColumnType("int");

                b.Property<int>("Hysteria")
                    .HasColumnType("int");

                b.Property<int>("IdleHeatInMinutes")
                    .HasColumnType("int");

                b.Property<int>("IdleWaterInMinutes")
                    .HasColumnType("int");

                b.Property<int>("InactiveTimeInSeconds")
                    .HasColumnType("int");

                b.Property<string>("Mode")
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50)");

                b.Property<byte?>("PWMControl")
                    .HasColumnType("tinyint unsigned");

                b.Property<int>("Period")
                    .HasColumnType("int");

                b.HasKey("DeviceID");

                b.HasIndex("DeviceId");

                // Indexes Mode so that queries selecting configs by mode avoid a full table scan.
                b.HasIndex("Mode");

                b.ToTable("tblDevicePercentageTemperatureControlConfig", (string)null);
            });

            // A Humidity device record; its DeviceID is the principal key for
            // DeviceHumidityConfig.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Humidity", b =>
            {
                b.Property<int>("DeviceID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<bool>("ActivateHumidityFunctionOnStart")
                    .HasColumnType("tinyint(1)");

                // A required char(2) is a fixed-width column, so a one-character value such as "0"
                // is padded to two characters on storage.
                b.Property<string>("Driver")
                    .IsRequired()
                    .HasMaxLength(2)
                    .HasColumnType("char(2)");

                b.Property<double>("HighVor")
                    .HasColumnType("double");

                b.Property<string>("ShlAddress")
                    .ValueGeneratedOnAdd()
                    .HasMaxLength(22)
                    .HasColumnType("varchar(22)");

                b.Property<string>("ShlName")
                    .ValueGeneratedOnAdd()
                    .HasMaxLength(151)
                    .HasColumnType("varchar(151)");

                b.Property<string>("ShlType")
                    .ValueGeneratedOnAdd()
                    .HasMaxLength(11)
                    .HasColumnType("varchar(11)");

                b.Property<int>("ShlVersion")
                    .HasColumnType("int");

                // A ulong maps to bigint unsigned, so UpdatedOn and Withdrawn range from 0 to
                // 18446744073709551615.
                b.Property<ulong>("UpdatedOn")
                    .HasColumnType("bigint unsigned");

                b.Property<ulong>("Withdrawn")
                    .HasColumnType("bigint unsigned");

                b.Property<double>("WithdrawnLevel")
                    .HasColumnType("double");

                b.HasKey("DeviceID");

                b.ToTable("tblShlDevicesHumidityModels", (string)null);

                // Seeds one row with an explicit key of 29, so EF inserts that exact DeviceID
                // rather than generating one. ShlAddress is not set in the seed, so it takes the
                // column's default. Changing or removing this anonymous object in a later model
                // makes EF emit an update or delete for that row.
                b.HasData(
                    new
                    {
                        DeviceID = 29,
                        ActivateHumidityFunctionOnStart = false,
                        Driver = "0",
                        HighVor = 2337.8999999999996,
                        ShlName = "Humidity",
                        ShlType = "Linden",
                        ShlVersion = 1,
                        UpdatedOn = 0UL,
                        Withdrawn = 0UL,
                        WithdrawnLevel = 0.0
                    });
            });

            // A percentage temperature control device record with the same common Shl, Driver and
            // withdrawal columns as Humidity, plus start and stop temperatures. Its DeviceID is
            // the principal key for DevicePercentageTemperatureControlConfig.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PercentageTemperatureControl", b =>
            {
                b.Property<int>("DeviceID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<bool>("ActivateTemperatureAfterFirstPowerOn")
                    .HasColumnType("tinyint(1)");

                b.Property<string>("Driver")
                    .IsRequired()
                    .HasMaxLength(2)
                    .HasColumnType("char(2)");

                b.Property<double>("StartTemperature")
                    .HasColumnType("double");

                b.Property<double>("StartTemperatureOffset")
                    .HasColumnType("double");

                // StartTemperatureUnit is a nullable tinyint unsigned, holding 0 to 255 or NULL,
                // and is indexed below.
                b.Property<byte?>("StartTemperatureUnit")
                    .HasColumnType("tinyint unsigned");

                b.Property<string>("ShlAddress")
                    .ValueGeneratedOnAdd()
                    .HasMaxLength(22)
                    .HasColumnType("varchar(22)");

                b.Property<string>("ShlName")
                    .ValueGeneratedOnAdd()
                    .HasMaxLength(151)
                    .HasColumnType("varchar(151)");

                b.Property<string>("ShlType")
                    .ValueGeneratedOnAdd()
                    .HasMaxLength(11)
                    .HasColumnType("varchar(11)");

                b.Property<int>("ShlVersion")
                    .HasColumnType("int");

                b.Property<double>("StopTemperature")
                    .HasColumnType("double");

                b.Property<ulong>("UpdatedOn")
                    .HasColumnType("bigint unsigned");

                b.Property<ulong>("Withdrawn")
                    .HasColumnType("bigint unsigned");

                b.Property<double>("WithdrawnLevel")
                    .HasColumnType("double");

                b.HasKey("DeviceID");

                b.HasIndex("ShlType");

                b.HasIndex("StartTemperatureUnit");

                b.ToTable("tblShlPercentageTemperatureControlModels", (string)null);
            });

            // The second pass begins here and adds relationships to entities already declared
            // above. DeviceHumidity is tied one-to-one to DeviceValueChange through DeviceID.
            // Cascade means deleting that DeviceValueChange row also deletes its DeviceHumidity
            // row.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceHumidity", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueChange", "Device")
                    .WithOne("DeviceHumidity")
                    .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceHumidity", "DeviceID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Device");
            });

            // This is a one-to-one link in which the config's DeviceID must match an existing
            // Humidity.DeviceID. Restrict blocks deleting a Humidity row while a config still
            // points at it; the config must be deleted first.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceHumidityConfig", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.Humidity", "DeviceHumidity")
                    .WithOne("DeviceHumidityConfig")
                    .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceHumidityConfig", "DeviceID")
                    .HasPrincipalKey("GALNOTO.Database.DAL.Models.Humidity", "DeviceID")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.Navigation("DeviceHumidity");
            });

            // This is a one-to-many link: each function's ConfigID references
            // DeviceHumidityConfig.DeviceID. Deleting a config cascades to all of its functions. A
            // Humidity row still cannot be removed until its config is gone, because of the
            // Restrict rule above.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceHumidityFunction", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.DeviceHumidityConfig", "DeviceHumidityConfig")
                    .WithMany("DeviceHumidityFunction")
                    .HasForeignKey("ConfigID")
                    .HasPrincipalKey("DeviceID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("DeviceHumidityConfig");
            });

            // This link mirrors the humidity config rule. Each percentage temperature control
            // config requires a matching PercentageTemperatureControl by DeviceID, and Restrict
            // prevents deleting that device while the config exists.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DevicePercentageTemperatureControlConfig", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.PercentageTemperatureControl", "DevicePercentageTemperatureControl")
                    .WithOne("DevicePercentageTemperatureControlConfig")
                    .HasForeignKey("GALNOTO.Database.DAL.Models.DevicePercentageTemperatureControlConfig", "DeviceID")
                    .HasPrincipalKey("GALNOTO.Database.DAL.Models.PercentageTemperatureControl", "DeviceID")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.Navigation("DevicePercentageTemperatureControl");
            });
#pragma warning restore 612, 618
        }
    }
}
