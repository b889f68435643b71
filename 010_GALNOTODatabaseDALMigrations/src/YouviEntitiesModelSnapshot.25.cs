#pragma warning disable 1591

namespace GALNOTO.Database.DAL.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using Pomelo.EntityFrameworkCore.MySql.Metadata;
    using GALNOTO.Database.DAL.Models;

    [DbContext(typeof(YouviEntities))]
    partial class YouviEntitiesModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Called by EF Core's migrations tooling to rebuild the recorded model; each statement
        /// only adds configuration to modelBuilder, and the column block and the relationship block
        /// of one entity together describe its table.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The 64 matches MySQL's limit on the length of table, column, index and constraint
            // names, so EF Core shortens the index and foreign-key names it generates to fit;
            // ProductVersion records the tooling that wrote the snapshot.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Name and UUID are required and capped at 45 characters, Scheme at 10; Uri has no
            // maximum and so maps to an unbounded text column, which cannot be indexed as a whole.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    // The key is filled by the database on insert (an auto-increment column in
                    // MySQL), so new rows leave Id unset and read it back after saving.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Nullable, so the column keeps three states: true, false and not set.
                    b.Property<bool?>("IsMulticast");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(45);

                    // Nullable, so a device may exist without a protocol; the relationship for it
                    // below is optional.
                    b.Property<int?>("ProtocolId");

                    b.Property<string>("Scheme")
                        .HasMaxLength(10);

                    b.Property<string>("UUID")
                        .IsRequired()
                        .HasMaxLength(45);

                    b.Property<string>("Uri");

                    // A plain int, so every Device must name a DeviceUsage row; the relationship
                    // below makes it required and cascades deletes from DeviceUsage.
                    b.Property<int>("UsageDeviceId");

                    b.HasKey("Id");

                    // Indexes on the foreign-key columns back the constraints declared in the
                    // relationship block and keep lookups of devices by protocol or by usage from
                    // scanning the table.
                    b.HasIndex("ProtocolId");

                    b.HasIndex("UsageDeviceId");

                    b.ToTable("Device");
                });

            // Lookup table of device usages; its six rows are seeded below and are referenced by
            // Device.UsageDeviceId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceUsage", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // The two nullable flags classify each usage: in the seed, rows 4, 5 and 6 are
                    // the only ones accessed by the integration, and rows 1 and 6 the only
                    // diagnosis devices.
                    b.Property<bool?>("AccessedByIntegration");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(256);

                    b.Property<string>("DeviceUsageKey")
                        .IsRequired()
                        .HasMaxLength(45);

                    b.Property<bool?>("IsDiagnosisDevice");

                    b.HasKey("Id");

                    b.ToTable("DeviceUsage");

                    // Seed rows need explicit Ids; when a row here changes, the next migration
                    // emits an update, and a changed or removed Id becomes a delete, which
                    // cascades to every Device pointing at that usage and on to their DeviceValue
                    // rows.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            AccessedByIntegration = false,
                            Description = "Device is used for diagnosis but will not be used by the Execution Time Venues.",
                            DeviceUsageKey = "DeviceUsage.DIAGNOSIS_ONLY",
                            IsDiagnosisDevice = true
                        },
                        new
                        {
                            Id = 2,
                            AccessedByIntegration = false,
                            Description = "The integration can read the info in databse, but can not write new info",
                            DeviceUsageKey = "DeviceUsage.VIRTUAL_READ_ONLY",
                            IsDiagnosisDevice = false
                        },
                        new
                        {
                            Id = 3,
                            AccessedByIntegration = false,
                            Description = "The integration can read the info in databse, but can not write new info",
                            DeviceUsageKey = "DeviceUsage.VIRTUAL_READ_WRITE",
                            IsDiagnosisDevice = false
                        },
                        new
                        {
                            Id = 4,
                            AccessedByIntegration = true,
                            Description = "The integration can read/write the info in databse",
                            DeviceUsageKey = "DeviceUsage.INTEGRATION_READ_WRITE",
                            IsDiagnosisDevice = false
                        },
                        new
                        {
                            Id = 5,
                            AccessedByIntegration = true,
                            Description = "The integration can read the info in databse, but can not write new info",
                            DeviceUsageKey = "DeviceUsage.INTEGRATION_READ_ONLY",
                            IsDiagnosisDevice = false
                        },
                        new
                        {
                            Id = 6,
                            AccessedByIntegration = true,
                            Description = "The integration can read the info in databse, but can not write new info",
                            DeviceUsageKey = "DeviceUsage.INTEGRATION_DIAGNOSIS_READ_ONLY",
                            IsDiagnosisDevice = true
                        });
                });

            // One value of a physical device; all four foreign keys are required and cascade, so
            // deleting the device, its category, its type or its technology removes the value.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<int>("DeviceValueCategoryId");

                    b.Property<int>("DeviceValueTypeId");

                    // Capped at 4096 characters, like LogicDeviceValue's Description and Value.
                    b.Property<string>("Description")
                        .HasMaxLength(4096);

                    // Required and capped at 128 characters; no unique index is declared, so
                    // duplicate keys for one device are not rejected by the database.
                    b.Property<string>("Key")
                        .IsRequired()
                        .HasMaxLength(128);

                    // Nullable flags, so a row may leave either one unset as distinct from false.
                    b.Property<bool?>("ShouldBeSavedLocally");

                    b.Property<bool?>("ShouldBeSkipped");

                    b.Property<int>("TechnologyId");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.HasIndex("DeviceValueCategoryId");

                    b.HasIndex("DeviceValueTypeId");

                    b.HasIndex("TechnologyId");

                    b.ToTable("DeviceValue");
                });

            // Categories shared by DeviceValue and LogicDeviceValue; both reference these seeded
            // rows through DeviceValueCategoryId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueCategory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("CategoryKey")
                        .IsRequired()
                        .HasMaxLength(45);

                    b.HasKey("Id");

                    b.ToTable("DeviceValueCategory");

                    // Deleting either seeded category would cascade to every DeviceValue and
                    // LogicDeviceValue that uses it.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            CategoryKey = "Category.STATE"
                        },
                        new
                        {
                            Id = 2,
                            CategoryKey = "Category.COMMAND"
                        });
                });

            // TechnologyId is nullable, so a value type may belong to no technology; DeviceValue
            // rows still point at a type and a technology on their own.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ModelType")
                        .IsRequired()
                        .HasMaxLength(45);

                    b.Property<int?>("TechnologyId");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(45);

                    b.HasKey("Id");

                    b.HasIndex("TechnologyId");

                    b.ToTable("DeviceValueType");
                });

            // ImplementationTypeId is a plain int column; no relationship to
            // LogicDeviceImplementationType is declared in this model, so the database holds no
            // foreign key for it and does not check the value against that table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogicDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Enabled");

                    b.Property<int>("ImplementationTypeId");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(45);

                    b.HasKey("Id");

                    b.ToTable("LogicDevice");
                });

            // Seeded implementation types carry Ids 1, 2 and 4, so code that stores an Id in
            // LogicDevice.ImplementationTypeId has exactly these three to choose from unless more
            // rows are added.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogicDeviceImplementationType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(45);

                    b.HasKey("Id");

                    b.ToTable("LogicDeviceImplementationType");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Type = "Software"
                        },
                        new
                        {
                            Id = 2,
                            Type = "Hardware"
                        },
                        new
                        {
                            Id = 4,
                            Type = "Customized"
                        });
                });

            // Like DeviceValue but for logic devices, with an Enabled flag, an optional stored
            // Value and EnvironmentVariable of up to 64 characters; its four foreign keys are all
            // required and cascade.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogicDeviceValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<int>("DeviceValueCategoryId");

                    b.Property<int>("DeviceValueTypeId");

                    b.Property<string>("Description")
                        .HasMaxLength(4096);

                    b.Property<bool>("Enabled");

                    b.Property<string>("EnvironmentVariable")
                        .HasMaxLength(64);

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasMaxLength(128);

                    // References ProtocolType, per the relationship block below, despite the
                    // column's name.
                    b.Property<int>("PropertyTypeId");

                    b.Property<bool?>("ShouldBeSavedLocally");

                    b.Property<bool?>("ShouldBeSkipped");

                    b.Property<string>("Value")
                        .HasMaxLength(4096);

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.HasIndex("DeviceValueCategoryId");

                    b.HasIndex("DeviceValueTypeId");

                    b.HasIndex("PropertyTypeId");

                    b.ToTable("LogicDeviceValue");
                });

            // Same two required 45-character columns as DeviceValueType but with no technology
            // link; LogicDeviceValue.DeviceValueTypeId points here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogicDeviceValueType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ModelType")
                        .IsRequired()
                        .HasMaxLength(45);

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(45);

                    b.HasKey("Id");

                    b.ToTable("LogicDeviceValueType");
                });

            // The five seeded protocol names repeat the names of Technology rows 1 to 5 with the
            // same Ids, but the two tables are not linked.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Protocol", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .HasMaxLength(256);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(45);

                    b.HasKey("Id");

                    b.ToTable("Protocol");

                    // Deleting a seeded protocol does not cascade: Device.ProtocolId is optional
                    // and its relationship sets no delete behaviour.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Name = "HTTP"
                        },
                        new
                        {
                            Id = 2,
                            Name = "MQTT"
                        },
                        new
                        {
                            Id = 3,
                            Name = "MODBUSTCP"
                        },
                        new
                        {
                            Id = 4,
                            Name = "ZIGBEE"
                        },
                        new
                        {
                            Id = 5,
                            Name = "MODBUSSERIAL"
                        });
                });

            // Referenced by LogicDeviceValue.PropertyTypeId; deleting a row removes every logic
            // device value pointing at it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProtocolType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ModelType")
                        .IsRequired()
                        .HasMaxLength(45);

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(45);

                    b.HasKey("Id");

                    b.ToTable("ProtocolType");
                });

            // Frequency and TargetType are plain ints and FrequencyUnit a nullable int, none tied
            // to another table; LastRun and NextRun stay null until set.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScheduledTask", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Enabled");

                    b.Property<int>("Frequency");

                    b.Property<int?>("FrequencyUnit");

                    b.Property<DateTime?>("LastRun");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(128);

                    b.Property<DateTime?>("NextRun");

                    // The CLR type is nullable but IsRequired makes the column NOT NULL, so saving
                    // a task whose Subscription is null fails at the database.
                    b.Property<int?>("Subscription")
                        .IsRequired();

                    b.Property<int>("TargetType");

                    b.HasKey("Id");

                    b.ToTable("ScheduledTask");
                });

            // Root row for each technology; the five Technology* tables below share its Id one to
            // one, and UnitOfMeasurementTypeId optionally links a unit type.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Technology", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool?>("ModifyValuesByUnitOfMeasurement");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(256);

                    b.Property<int?>("UnitOfMeasurementTypeId");

                    b.HasKey("Id");

                    b.HasIndex("UnitOfMeasurementTypeId");

                    b.ToTable("Technology");

                    // Seeded with six rows, Ids 1 to 6, all with ModifyValuesByUnitOfMeasurement
                    // false; deleting one cascades to its DeviceValue rows and to any Technology*
                    // row sharing its Id.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            ModifyValuesByUnitOfMeasurement = false,
                            Name = "HTTP"
                        },
                        new
                        {
                            Id = 2,
                            ModifyValuesByUnitOfMeasurement = false,
                            Name = "MQTT"
                        },
                        new
                        {
                            Id = 3,
                            ModifyValuesByUnitOfMeasurement = false,
                            Name = "MODBUSTCP"
                        },
                        new
                        {
                            Id = 4,
                            ModifyValuesByUnitOfMeasurement = false,
                            Name = "ZIGBEE"
                        },
                        new
                        {
                            Id = 5,
                            ModifyValuesByUnitOfMeasurement = false,
                            Name = "MODBUSSERIAL"
                        },
                        new
                        {
                            Id = 6,
                            ModifyValuesByUnitOfMeasurement = false,
                            Name = "3D PRINTER"
                        });
                });

            // Extra settings for one Technology row: Id is both key and foreign key to
            // Technology.Id, so a row here exists only next to a Technology row with the same Id.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TechnologyHTTP", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Required with no maximum length, so it maps to an unbounded text column.
                    b.Property<string>("Endpoint")
                        .IsRequired();

                    b.Property<int>("Method");

                    b.HasKey("Id");

                    b.ToTable("TechnologyHTTP");
                });

            // Shares its Id with a Technology row like TechnologyHTTP; Comport is required and
            // capped at 32 characters.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TechnologyModbusSerial", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("BaudRate");

                    b.Property<string>("Comport")
                        .IsRequired()
                        .HasMaxLength(32);

                    b.HasKey("Id");

                    b.ToTable("TechnologyModbusSerial");
                });

            // Shares its Id with a Technology row; all four settings are nullable, so any of them
            // may be left unset.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TechnologyModbusTCP", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("MaxRegisterChunk");

                    b.Property<int?>("MaxRegisterNumber");

                    b.Property<int?>("RegisterDelay");

                    b.Property<int?>("Timeout");

                    b.HasKey("Id");

                    b.ToTable("TechnologyModbusTCP");
                });

            // Shares its Id with a Technology row and holds only the IsGateway flag.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TechnologyMQTT", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("IsGateway");

                    b.HasKey("Id");

                    b.ToTable("TechnologyMQTT");
                });

            // Shares its Id with a Technology row; DataPoint is optional and capped at 128
            // characters.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TechnologyZigbee", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("DataPoint")
                        .HasMaxLength(128);

                    b.HasKey("Id");

                    b.ToTable("TechnologyZigbee");
                });

            // Factor and Offset are doubles and ToBase a plain int; each unit must belong to a
            // UnitOfMeasurementType, and deleting that type removes its units.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UnitOfMeasurement", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<double>("Factor");

                    b.Property<double>("Offset");

                    b.Property<int>("ToBase");

                    b.Property<string>("UnitOfMeasurementKey")
                        .IsRequired()
                        .HasMaxLength(45);

                    b.Property<int>("UnitOfMeasurementTypeId");

                    b.HasKey("Id");

                    b.HasIndex("UnitOfMeasurementTypeId");

                    b.ToTable("UnitOfMeasurement");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UnitOfMeasurementType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("TypeKey")
                        .IsRequired()
                        .HasMaxLength(45);

                    b.HasKey("Id");

                    b.ToTable("UnitOfMeasurementType");
                });

            // UploadInterval has a nullable CLR type but IsRequired makes the column NOT NULL, as
            // with ScheduledTask.Subscription.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Venue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("ImplementsFaultTolerance");

                    b.Property<bool>("IsDefault");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(45);

                    b.Property<int?>("UploadInterval")
                        .IsRequired();

                    b.HasKey("Id");

                    b.ToTable("Venue");
                });

            // TimeUnitId is required and cascades from TimeUnit; Offset and StorageDays are
            // nullable, Frequency is not.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VenueDetail", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Frequency");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(45);

                    b.Property<int?>("Offset");

                    b.Property<int?>("StorageDays");

                    b.Property<int>("TimeUnitId");

                    b.HasKey("Id");

                    b.HasIndex("TimeUnitId");

                    b.ToTable("VenueDetail");
                });

            // Only a key: Id is shared with a VenueDetail row, so this table marks which details
            // are historical.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VenueDetailHistorical", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.HasKey("Id");

                    b.ToTable("VenueDetailHistorical");
                });

            // Shares its Id with a VenueDetail row and adds the sampling mode and time for it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VenueDetailReal", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("SamplingMode");

                    b.Property<int>("SamplingTime");

                    b.HasKey("Id");

                    b.ToTable("VenueDetailReal");
                });

            // Both string columns are optional with no maximum length, and no other table
            // references this one in the model.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VenueDetailType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("FriendlyName");

                    b.Property<string>("Name");

                    b.HasKey("Id");

                    b.ToTable("VenueDetailType");
                });

            // Seeded lookup of time units, each with its length in seconds; VenueDetail.TimeUnitId
            // points here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TimeUnit", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("SecondsEquivalent");

                    b.Property<string>("Unit")
                        .IsRequired()
                        .HasMaxLength(45);

                    b.HasKey("Id");

                    b.ToTable("TimeUnit");

                    // Each SecondsEquivalent is a multiple of the smaller units: Day is 24 × 3600
                    // = 86400, Week is 7 × 86400 = 604800, and Month is taken as 30 × 86400 =
                    // 2592000.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            SecondsEquivalent = 2592000,
                            Unit = "Month"
                        },
                        new
                        {
                            Id = 2,
                            SecondsEquivalent = 604800,
                            Unit = "Week"
                        },
                        new
                        {
                            Id = 3,
                            SecondsEquivalent = 86400,
                            Unit = "Day"
                        },
                        new
                        {
                            Id = 4,
                            SecondsEquivalent = 3600,
                            Unit = "Hour"
                        },
                        new
                        {
                            Id = 5,
                            SecondsEquivalent = 60,
                            Unit = "Minute"
                        },
                        new
                        {
                            Id = 6,
                            SecondsEquivalent = 1,
                            Unit = "Second"
                        });
                });

            // Relationships follow for entities already declared above; each HasOne names the
            // navigation on this side, WithMany or WithOne the one on the other side.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    // Optional and with no delete behaviour given, so deleting a protocol does not
                    // cascade to its devices.
                    b.HasOne("YOUVI.Database.DAL.Models.Protocol", "Protocol")
                        .WithMany("Device")
                        .HasForeignKey("ProtocolId");

                    // Required and cascading: deleting a DeviceUsage row deletes its Devices,
                    // which in turn deletes their DeviceValue rows.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceUsage", "UsageDevice")
                        .WithMany("Devices")
                        .HasForeignKey("UsageDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Four required cascading paths reach DeviceValue, so a value disappears when any one
            // of its device, category, type or technology is deleted.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceValue")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueCategory", "DeviceValueCategory")
                        .WithMany("DeviceValue")
                        .HasForeignKey("DeviceValueCategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueType", "DeviceValueType")
                        .WithMany("DeviceValue")
                        .HasForeignKey("DeviceValueTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Technology", "Technology")
                        .WithMany("DeviceValue")
                        .HasForeignKey("TechnologyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Optional link, so deleting a Technology does not cascade to its DeviceValueType
            // rows, though it does cascade to DeviceValue rows directly.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueType", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Technology", "Technology")
                        .WithMany("DeviceValueType")
                        .HasForeignKey("TechnologyId");
                });

            // The Device navigation here points to LogicDevice, not Device, and PropertyType to
            // ProtocolType; all four links are required and cascade.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogicDeviceValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogicDevice", "Device")
                        .WithMany("LogicDeviceValue")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueCategory", "DeviceValueCategory")
                        .WithMany("LogicDeviceValue")
                        .HasForeignKey("DeviceValueCategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.LogicDeviceValueType", "DeviceValueType")
                        .WithMany("LogicDeviceValue")
                        .HasForeignKey("DeviceValueTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ProtocolType", "PropertyType")
                        .WithMany("LogicDeviceValue")
                        .HasForeignKey("PropertyTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Optional, so a technology may have no unit type and deleting the type does not
            // cascade here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Technology", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.UnitOfMeasurementType", "UnitOfMeasurementType")
                        .WithMany("Technology")
                        .HasForeignKey("UnitOfMeasurementTypeId");
                });

            // One-to-one on a shared key: the foreign key is TechnologyHTTP.Id itself, and
            // deleting the Technology deletes this row; the same Technology Id may also have rows
            // in each of the other four Technology* tables.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TechnologyHTTP", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Technology", "Technology")
                        .WithOne("TechnologyHttp")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TechnologyHTTP", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same shared-key one-to-one as TechnologyHTTP, cascading from Technology.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TechnologyModbusSerial", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Technology", "Technology")
                        .WithOne("TechnologyModbusSerial")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TechnologyModbusSerial", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same shared-key one-to-one, cascading from Technology.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TechnologyModbusTCP", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Technology", "Technology")
                        .WithOne("TechnologyModbustcp")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TechnologyModbusTCP", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same shared-key one-to-one, cascading from Technology.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TechnologyMQTT", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Technology", "Technology")
                        .WithOne("TechnologyMqtt")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TechnologyMQTT", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same shared-key one-to-one, cascading from Technology.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TechnologyZigbee", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Technology", "Technology")
                        .WithOne("TechnologyZigbee")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TechnologyZigbee", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required and cascading: deleting a UnitOfMeasurementType removes all of its units.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UnitOfMeasurement", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.UnitOfMeasurementType", "UnitOfMeasurementType")
                        .WithMany("UnitOfMeasurements")
                        .HasForeignKey("UnitOfMeasurementTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required and cascading: deleting a seeded TimeUnit, say Hour, removes every
            // VenueDetail that uses it, and through the next two relationships its Historical and
            // Real rows too.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VenueDetail", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.TimeUnit", "TimeUnit")
                        .WithMany("VenueDetail")
                        .HasForeignKey("TimeUnitId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Shared-key one-to-one: VenueDetailHistorical.Id is the VenueDetail's Id, and the row
            // goes when that detail is deleted.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VenueDetailHistorical", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.VenueDetail", "VenueDetailNavigation")
                        .WithOne("VenueDetailHistorical")
                        .HasForeignKey("YOUVI.Database.DAL.Models.VenueDetailHistorical", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same shared-key one-to-one for the Real variant; nothing in the model stops one
            // VenueDetail from having both a Historical and a Real row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VenueDetailReal", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.VenueDetail", "VenueDetailNavigation")
                        .WithOne("VenueDetailReal")
                        .HasForeignKey("YOUVI.Database.DAL.Models.VenueDetailReal", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
#pragma warning restore 1591
