/*
 * Describes for EF Core the whole database model as it should stand once the
 * AddPressureSensorSetup migration has been applied, from lookup tables to devices, their sensor
 * setups and per-channel offsets. BuildTargetModel works in two passes over one ModelBuilder. The
 * first pass declares each entity by its type name with its columns, MySQL-style column types,
 * keys, indexes, table names and seeded rows. The second pass calls Entity again for many of those
 * names and adds foreign keys, delete behavior and navigations. Calling Entity twice with the same
 * name extends one entity rather than replacing it, so the two passes together describe each
 * table.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPressureSensorSetup : Migration
    {
        /// <summary>
        /// EF Core calls this override to build the migration's TargetModel, the model state the
        /// schema should match after the migration runs. It only describes tables, columns and
        /// relationships on the ModelBuilder it receives. It executes no SQL and touches no data.
        /// Each block below is independent apart from the entity names it refers to, so blocks can
        /// be moved without changing the result. A relationship block still needs the entity it
        /// extends to carry the foreign-key columns it names.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.8");

            // Maps to air_pressure_sensor_setup. The null second argument to ToTable is the
            // schema, so the table goes to the connection's default schema, the same as omitting
            // it. The three indexes cover AirPressureSetupId, DateOfCalibration and DeviceId. In
            // the relationship pass, AirPressureSetupId and DeviceId become foreign keys: this
            // entity is the one-to-one dependent of Device and the many side of AirPressureSetup,
            // both with cascade delete and explicit constraint names.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AirPressureSensorSetup", b =>
                {
                    // With ValueGeneratedOnAdd the database assigns Id on insert, so new rows are
                    // saved without a key value. int(11) is a MySQL display width for a signed
                    // 32-bit integer, which ranges from -2147483648 to 2147483647; the 11 does not
                    // limit that range. The same Id pattern repeats for each entity below.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.HasIndex("AirPressureSetupId");

                    b.HasIndex("DateOfCalibration");

                    b.HasIndex("DeviceId");

                    b.ToTable("air_pressure_sensor_setup", (string)null);
                });

            // Holds per-channel offsets under one AirPressureSensorSetup. The relationship pass
            // makes AirPressureSensorSetupId required with cascade delete and exposes these rows
            // on the parent as AirPressureSensorSetupChannels. Deleting a sensor setup therefore
            // deletes its channel rows in the database as well.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AirPressureSensorSetupChannel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("AirPressureSensorSetupId")
                        .HasColumnType("int(11)");

                    // ChannelId is a C# short stored as smallint, so it holds -32768 to 32767. The
                    // 6 in smallint(6) is a display width (five digits and a sign), not a range
                    // limit. A channel number of 40000 would not fit.
                    b.Property<short>("ChannelId")
                        .HasColumnType("smallint(6)");

                    // SetupOffset_UomId is nullable, so a channel may have no unit of measure. The
                    // relationship pass sets it to NULL when the referenced Uom row is deleted,
                    // instead of deleting the channel.
                    b.Property<int?>("SetupOffset_UomId")
                        .HasColumnType("int(11)");

                    // Setup_Offset_Value is single-precision float, roughly seven significant
                    // digits. An offset of 0.1 is stored as the nearest float, about 0.100000001,
                    // so comparing it for equality with a double 0.1 fails. The room temperature,
                    // solar power and VOC channel tables further down store the same kind of
                    // offset as double.
                    b.Property<float>("Setup_Offset_Value")
                        .HasColumnType("float");

                    b.HasIndex("AirPressureSensorSetupId");

                    b.HasIndex("SetupOffset_UomId");

                    b.ToTable("air_pressure_sensor_setup_channel", (string)null);
                });

            // A named configuration shared by many AirPressureSensorSetup rows, which the
            // relationship pass lists as AirPressureSensorSetups. Deleting one setup cascades to
            // every sensor setup that references it and, through those, to their channel rows. It
            // also cascades to AirPressureSetupChannel rows that reference it directly.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AirPressureSetup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // IsRequired makes SetupName NOT NULL, and HasMaxLength(255) matches
                    // varchar(255), so a 256-character name exceeds the column. The
                    // JsonPropertyName annotation is model metadata attached to the property. No
                    // HasColumnName is set, so the column keeps the property name SetupName.
                    b.Property<string>("SetupName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "SetupName");

                    // TimerDelay is a short and cannot exceed 32767. Tolerance, next, is a double
                    // (about 15–16 significant digits), unlike the float offsets in the channel
                    // tables. The same SetupName, TimerDelay and Tolerance trio recurs in the
                    // rain, room temperature, solar power and VOC setup tables.
                    b.Property<short>("TimerDelay")
                        .HasColumnType("smallint(6)")
                        .HasAnnotation("Relational:JsonPropertyName", "TimerDelay");

                    b.Property<double>("Tolerance")
                        .HasColumnType("double")
                        .HasAnnotation("Relational:JsonPropertyName", "Tolerance");

                    // Declares Id as the primary key. The foreign keys from AirPressureSensorSetup
                    // and AirPressureSetupChannel in the relationship pass point at this key.
                    b.HasKey("Id");

                    b.ToTable("air_pressure_setup", (string)null);
                });

            // Channel rows that hang directly off AirPressureSetup through AirPressureSetupId. The
            // relationship pass uses WithMany() with no collection name, so AirPressureSetup has
            // no navigation back to these rows. Deleting the setup still cascades to them. ToTable
            // here passes no schema argument, which maps the same way as passing null.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AirPressureSetupChannel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("AirPressureSetupId")
                        .HasColumnType("int(11)");

                    b.Property<short>("ChannelId")
                        .HasColumnType("smallint(6)");

                    b.Property<float>("Setup_Offset_Value")
                        .HasColumnType("float");

                    // The unit column here is spelled Setup_Offset_UomId, with an extra underscore
                    // compared with SetupOffset_UomId in the sensor-channel table. Raw SQL against
                    // each table must use that table's own spelling. Deleting the referenced Uom
                    // sets this column to NULL.
                    b.Property<int?>("Setup_Offset_UomId")
                        .HasColumnType("int(11)");

                    b.HasIndex("AirPressureSetupId");

                    b.HasIndex("Setup_Offset_UomId");

                    b.ToTable("air_pressure_setup_channel");
                });

            // Each row stores two floats, the CalibrationValue and CurrentValue columns, plus an
            // optional unit, for one AirPressureSetupChannel. Deleting the channel cascades to its
            // calibration rows. Deleting the unit only sets CalibrationPoint_UomId to NULL. The
            // long column names are the property names, because no HasColumnName is set.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AirPressureSetupChannelCalibration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("AirPressureSetupChannelId")
                        .HasColumnType("int(11)");

                    b.Property<float>("CalibrationPoint_AirPressureSetupChannel_CalibrationValue")
                        .HasColumnType("float");

                    b.Property<float>("CalibrationPoint_AirPressureSetupChannel_CurrentValue")
                        .HasColumnType("float");

                    b.Property<int?>("CalibrationPoint_UomId")
                        .HasColumnType("int(11)");

                    b.HasIndex("AirPressureSetupChannelId");

                    b.HasIndex("CalibrationPoint_UomId");

                    b.ToTable("air_pressure_setup_channel_calibration");
                });

            // CompanyId is nullable, so a building can exist without a company. The relationship
            // pass sets CompanyId to NULL when the Company is deleted, but Rooms reference
            // buildings with cascade delete. Name is required and limited to 100 characters.
            // Description is optional up to 255, and Notes is unbounded text.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Building", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("CompanyId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Notes")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("CompanyId");

                    b.ToTable("building");
                });

            // Name has no IsRequired, so a company row may have a NULL name. A company owns the
            // Buildings collection declared in the relationship pass, and deleting it leaves its
            // buildings in place with a NULL CompanyId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Company", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "Name");

                    b.HasKey("Id");

                    b.ToTable("company", (string)null);
                });

            // Both names are required and limited to 100 characters. RoomUnit rows reference
            // countries by Id with cascade delete, so deleting a country removes those units.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Country", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("FullName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasAnnotation("Relational:JsonPropertyName", "FullName");

                    b.Property<string>("ShortName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasAnnotation("Relational:JsonPropertyName", "ShortName");

                    b.HasKey("Id");

                    // The unique index makes the database reject a second country with an existing
                    // ShortName. For example, if one row already has a given ShortName, inserting
                    // another row with that ShortName fails on that insert. FullName has no such
                    // index, so it may repeat.
                    b.HasIndex("ShortName")
                        .IsUnique();

                    b.ToTable("country");
                });

            // CounterSetup links optionally to CounterSetupUnit through Facility_unitId, and
            // deleting that unit sets the link to NULL. FacInpVal and N_unit_exp are shorts
            // limited to 32767, while FacOutVal is a single-precision float. Description is
            // required.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CounterSetup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "Description");

                    b.Property<short>("FacInpVal")
                        .HasColumnType("smallint(6)");

                    b.Property<float>("FacOutVal")
                        .HasColumnType("float");

                    b.Property<int?>("Facility_unitId")
                        .HasColumnType("int(11)");

                    b.Property<short>("N_unit_exp")
                        .HasColumnType("smallint(6)");

                    b.HasKey("Id");

                    b.HasIndex("Facility_unitId");

                    b.ToTable("counter_setup", (string)null);
                });

            // Referenced only from CounterSetup.Facility_unitId. The WithMany() there names no
            // collection, so a unit does not list its counter setups.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CounterSetupUnit", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "Description");

                    b.HasKey("Id");

                    b.ToTable("counter_setup_unit", (string)null);
                });

            // Lookup table of object types that dashboard pages are assigned to. Pages.Assignment
            // references it with cascade delete, and SubAssignment.Page references Pages with
            // cascade delete. Deleting one row here therefore removes every page assigned to it
            // and every sub-assignment of those pages.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DashboardPageAssignment", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("ObjectType")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("Id");

                    b.ToTable("dashboard_page_assignments", (string)null);

                    // HasData seeds 32 rows with fixed Ids 1 to 32. Later migrations compare this
                    // list with the next model and emit inserts, updates or deletes for the
                    // differences. Changing only the ObjectType text of Id 8 becomes an update of
                    // that row. Pages.Assignment stores these Ids, so an Id here is referenced by
                    // stored data, not only a label.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            ObjectType = "Communication"
                        },
                        new
                        {
                            Id = 2,
                            ObjectType = "Database"
                        },
                        new
                        {
                            Id = 3,
                            ObjectType = "Device"
                        },
                        new
                        {
                            Id = 4,
                            ObjectType = "DeviceCategory"
                        },
                        new
                        {
                            Id = 5,
                            ObjectType = "DeviceGroup"
                        },
                        new
                        {
                            Id = 6,
                            ObjectType = "DeviceParameter"
                        },
                        new
                        {
                            Id = 7,
                            ObjectType = "DeviceValueChangeType"
                        },
                        new
                        {
                            Id = 8,
                            ObjectType = "DPT"
                        },
                        new
                        {
                            Id = 9,
                            ObjectType = "DPTType"
                        },
                        new
                        {
                            Id = 10,
                            ObjectType = "EventType"
                        },
                        new
                        {
                            Id = 11,
                            ObjectType = "Mask"
                        },
                        new
                        {
                            Id = 12,
                            ObjectType = "Performance"
                        },
                        new
                        {
                            Id = 13,
                            ObjectType = "Plugin"
                        },
                        new
                        {
                            Id = 14,
                            ObjectType = "PluginParameter"
                        },
                        new
                        {
                            Id = 15,
                            ObjectType = "PluginParameterGroup"
                        },
                        new
                        {
                            Id = 16,
                            ObjectType = "SensorFunction"
                        },
                        new
                        {
                            Id = 17,
                            ObjectType = "SensorFunctionalBlock"
                        },
                        new
                        {
                            Id = 18,
                            ObjectType = "Session"
                        },
                        new
                        {
                            Id = 19,
                            ObjectType = "TelegramRecorder"
                        },
                        new
                        {
                            Id = 20,
                            ObjectType = "User"
                        },
                        new
                        {
                            Id = 21,
                            ObjectType = "VirtualObjectType"
                        },
                        new
                        {
                            Id = 22,
                            ObjectType = "RoomTemperatureSetup"
                        },
                        new
                        {
                            Id = 23,
                            ObjectType = "Building"
                        },
                        new
                        {
                            Id = 24,
                            ObjectType = "Room"
                        },
                        new
                        {
                            Id = 25,
                            ObjectType = "Unit"
                        },
                        new
                        {
                            Id = 26,
                            ObjectType = "SolarPower"
                        },
                        new
                        {
                            Id = 27,
                            ObjectType = "Widget"
                        },
                        new
                        {
                            Id = 28,
                            ObjectType = "Rain"
                        },
                        new
                        {
                            Id = 29,
                            ObjectType = "Track"
                        },
                        new
                        {
                            Id = 30,
                            ObjectType = "Room temperature setup"
                        },
                        new
                        {
                            Id = 31,
                            ObjectType = "Air velocity sensor setup"
                        },
                        new
                        {
                            Id = 32,
                            ObjectType = "Air pressure sensor setup"
                        });
                });

            // Device is the hub of the model. Every sensor setup entity and Setup reference it by
            // DeviceId with cascade delete, so deleting a device removes those rows and their
            // channels. DeviceFacility also references it, with EF Core's default delete behavior.
            // In the other direction, Device points to a DeviceParameter through ChannelId, to a
            // required DPTType through DpiId, to an optional UnAssignedObjects row through
            // FacilityId, and to a Room and a RoomUnit.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // Several Device properties carry a JsonPropertyName annotation equal to their
                    // own name. It is metadata only. No HasColumnName is set anywhere on Device,
                    // so each column keeps its property name.
                    b.Property<int>("Address_Individual")
                        .HasColumnType("int(11)")
                        .HasAnnotation("Relational:JsonPropertyName", "Address_Individual");

                    b.Property<int>("Assignment_DevicePositionId")
                        .HasColumnType("int(11)")
                        .HasAnnotation("Relational:JsonPropertyName", "Assignment_DevicePositionId");

                    // ChannelId is the nullable foreign key to DeviceParameter, exposed as the
                    // Channel navigation. A device with ChannelId NULL has no channel parameter.
                    b.Property<int?>("ChannelId")
                        .HasMaxLength(11)
                        .HasColumnType("int(11)");

                    b.Property<string>("ChannelId_Plugin_Tech")
                        .HasColumnType("text")
                        .HasAnnotation("Relational:JsonPropertyName", "ChannelId_Plugin_Tech");

                    // ChannelParameter is required text, so every insert must supply a non-null
                    // value. An empty string satisfies NOT NULL.
                    b.Property<string>("ChannelParameter")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasAnnotation("Relational:JsonPropertyName", "ChannelParameter");

                    b.Property<int>("ChannelType")
                        .HasColumnType("int(11)")
                        .HasAnnotation("Relational:JsonPropertyName", "ChannelType");

                    b.Property<string>("Comment")
                        .HasColumnType("text")
                        .HasAnnotation("Relational:JsonPropertyName", "Comment");

                    // Debounce is a signed byte stored as tinyint, so its range is -128 to 127.
                    b.Property<sbyte>("Debounce")
                        .HasColumnType("tinyint");

                    // DpiId is declared required here and again in the relationship pass, so the
                    // column is NOT NULL and each device must reference an existing DPTType row.
                    // That link cascades: deleting the DPTType deletes the devices using it.
                    b.Property<int?>("DpiId")
                        .IsRequired()
                        .HasColumnType("int(11)")
                        .HasAnnotation("Relational:JsonPropertyName", "DpiId");

                    b.Property<string>("Embedded_Address")
                        .HasColumnType("text")
                        .HasAnnotation("Relational:JsonPropertyName", "Embedded_Address");

                    b.Property<int?>("FacilityId")
                        .HasColumnType("int(11)")
                        .HasAnnotation("Relational:JsonPropertyName", "FacilityId");

                    b.Property<string>("Group_Address")
                        .HasColumnType("text")
                        .HasAnnotation("Relational:JsonPropertyName", "Group_Address");

                    // Booleans such as HasCounter, HasError and Is_Deactivated are stored as
                    // tinyint(1), with 0 for false and 1 for true.
                    b.Property<bool>("HasCounter")
                        .HasColumnType("tinyint(1)")
                        .HasAnnotation("Relational:JsonPropertyName", "HasCounter");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    // Height_cm, Length_cm and Width_cm are strings of at most 10 characters, not
                    // numbers. '125.5' fits, but sorting or comparing these columns works on text,
                    // so '9' sorts after '10'. Converting them to numbers is left to whatever
                    // reads them.
                    b.Property<string>("Height_cm")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<bool>("Is_Deactivated")
                        .HasColumnType("tinyint(1)")
                        .HasAnnotation("Relational:JsonPropertyName", "Is_Deactivated");

                    b.Property<string>("KnxMedium")
                        .HasColumnType("text");

                    b.Property<string>("Length_cm")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    // Location_RoomsId and Location_UnitId are both nullable. A device may be
                    // placed in a Room, a RoomUnit, both or neither, and the relationship pass
                    // leaves both links at the default delete behavior.
                    b.Property<int?>("Location_RoomsId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Location_UnitId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Manufacturer")
                        .HasColumnType("text");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "Name");

                    // Note_lastModified is datetime without a fractional part, so it keeps whole
                    // seconds; the milliseconds of a value such as 12:00:00.750 are not stored.
                    // The datetime(3) columns elsewhere keep three fractional digits. It is not
                    // nullable, so each device needs a value.
                    b.Property<DateTime>("Note_lastModified")
                        .HasColumnType("datetime")
                        .HasAnnotation("Relational:JsonPropertyName", "Note_lastModified");

                    b.Property<string>("Note_lastModifiedBy")
                        .HasColumnType("text")
                        .HasAnnotation("Relational:JsonPropertyName", "Note_lastModifiedBy");

                    b.Property<string>("Notes")
                        .HasColumnType("text");

                    b.Property<string>("Offset_Units")
                        .HasColumnType("text");

                    b.Property<string>("Offset_Value")
                        .HasColumnType("text");

                    b.Property<string>("OrderingCode")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<int?>("ParentAssignment_DevicePositionId")
                        .HasColumnType("int(11)")
                        .HasAnnotation("Relational:JsonPropertyName", "ParentAssignment_DevicePositionId");

                    // Physical_Address is required and limited to 255 characters. Unlike
                    // Country.ShortName or Plugin.Name, it has no unique index, so two devices can
                    // share a value.
                    b.Property<string>("Physical_Address")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "Physical_Address");

                    b.Property<int?>("Physical_DpiSegmentId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Width_cm")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    // The five indexes cover the outgoing foreign keys ChannelId, DpiId,
                    // FacilityId, Location_RoomsId and Location_UnitId configured in the
                    // relationship pass. They speed up finding the devices for a given parameter,
                    // type, room or unit.
                    b.HasKey("Id");

                    b.HasIndex("ChannelId");

                    b.HasIndex("DpiId");

                    b.HasIndex("FacilityId");

                    b.HasIndex("Location_RoomsId");

                    b.HasIndex("Location_UnitId");

                    b.ToTable("device", (string)null);
                });

            // A simple lookup with a required Description of up to 255 characters, mapped to
            // device_category.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCategory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "Description");

                    b.HasKey("Id");

                    b.ToTable("device_category", (string)null);
                });

            // Lookup of communication media. MediumType is a required code of at most 20
            // characters, and Description is required text.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCommunicationMediumType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("MediumType")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.HasKey("Id");

                    b.ToTable("device_communication_medium_type");

                    // Seeds five rows with fixed Ids 1 to 5, each pairing a short MediumType code
                    // with its description; for example, Id 4 has MediumType 'IP'. Later
                    // migrations turn edits to these rows into data updates of the same Ids.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Description = "KNX Twisted Pair",
                            MediumType = "TP"
                        },
                        new
                        {
                            Id = 2,
                            Description = "KNX Power Line",
                            MediumType = "PL110"
                        },
                        new
                        {
                            Id = 3,
                            Description = "KNX Radio Frequency",
                            MediumType = "RF"
                        },
                        new
                        {
                            Id = 4,
                            Description = "KNX IP",
                            MediumType = "IP"
                        },
                        new
                        {
                            Id = 5,
                            Description = "LON Power Line",
                            MediumType = "PL132"
                        });
                });

            // Holds only an Id and an optional DeviceId. The relationship pass attaches it to
            // Device's DeviceFacility collection with no navigation on this side and no explicit
            // delete behavior. EF Core's default for an optional relationship then applies:
            // tracked rows get DeviceId set to NULL when their Device is deleted, and the database
            // constraint itself neither cascades nor nulls.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFacility", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("device_facility", (string)null);
                });

            // A standalone table with no foreign keys. LastEventDateTime is a nullable
            // datetime(3), so it keeps milliseconds. LastEventValue holds the value as a string of
            // up to 255 characters, so a value of any type has to be converted to text before it
            // is stored.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFacilityParameter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("LastEventDateTime")
                        .HasColumnType("datetime(3)");

                    b.Property<string>("LastEventValue")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("Id");

                    b.ToTable("device_facility_parameter");
                });

            // Lookup table with a required Description, mapped to device_group.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "Description");

                    b.HasKey("Id");

                    b.ToTable("device_group", (string)null);
                });

            // A DeviceParameter belongs to a required SensorFunctionalBlock with cascade delete
            // and may name a DPTType through DptTypeId. Devices point to it through ChannelId and
            // PluginParameters through DataPointId. Deleting a SensorFunctionalBlock therefore
            // deletes its DeviceParameters and, by cascade, the PluginParameters that use them.
            // The Devices pointing at them fall under the default delete behavior instead.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceParameter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceFunctionId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DptTypeId")
                        .HasColumnType("int(11)");

                    // GroupObjectLink is a nullable int with no relationship declared on it in
                    // this model, so the database does not check its values against any table.
                    b.Property<int?>("GroupObjectLink")
                        .HasColumnType("int(11)");

                    b.Property<string>("Metadata")
                        .HasColumnType("text");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("SensorFunctionalBlockId")
                        .HasColumnType("int(11)");

                    b.Property<int>("Usage")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("DptTypeId");

                    b.HasIndex("SensorFunctionalBlockId");

                    b.ToTable("device_parameter", (string)null);
                });

            // Lookup table with a required Description, mapped to device_value_change_type.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "Description");

                    b.HasKey("Id");

                    b.ToTable("device_value_change_type", (string)null);
                });

            // DPT_Type is a plain int column. No relationship in this model is configured on it,
            // so nothing links it to dpt_type at the database level.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DPT", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DPT_Type")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Notes")
                        .HasColumnType("varchar(255)");

                    b.HasKey("Id");

                    b.ToTable("dpt", (string)null);
                });

            // Columns are declared here, and a second Entity block with the same name opens the
            // relationship pass. That block makes UnitId a required foreign key to Uom. Id carries
            // a JsonPropertyName annotation next to ValueGeneratedOnAdd, which does not change how
            // the key is generated.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DPTType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasAnnotation("Relational:JsonPropertyName", "Id");

                    b.Property<string>("Alarm_InfoId")
                        .HasColumnType("text");

                    b.Property<int?>("Code")
                        .HasColumnType("int(11)");

                    b.Property<string>("Dimension_Text")
                        .HasColumnType("text");

                    b.Property<string>("Faults_InfoId")
                        .HasColumnType("text");

                    b.Property<string>("Group")
                        .HasColumnType("text");

                    // HighValue, LimitValue and LowValue are nullable, so an unset limit is stored
                    // as NULL rather than 0.
                    b.Property<int?>("HighValue")
                        .HasColumnType("int(11)");

                    b.Property<int?>("LimitValue")
                        .HasColumnType("int(11)");

                    b.Property<int?>("LowValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("Number")
                        .HasColumnType("int(11)")
                        .HasAnnotation("Relational:JsonPropertyName", "Number");

                    // PDT_Description and Resolution_Text use longtext, which can hold up to about
                    // 4 GB. The plain text columns elsewhere hold up to 64 KB.
                    b.Property<string>("PDT_Description")
                        .HasColumnType("longtext");

                    b.Property<string>("Resolution_Text")
                        .HasColumnType("longtext");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<short>("UnitId")
                        .HasColumnType("smallint(6)");

                    b.HasKey("Id");

                    b.ToTable("dpt_type", (string)null);
                });

            // Lookup table with a required Description, mapped to event_type.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "Description");

                    b.HasKey("Id");

                    b.ToTable("event_type", (string)null);
                });

            // Lookup table with a required Description, mapped to mask.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Mask", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "Description");

                    b.HasKey("Id");

                    b.ToTable("mask", (string)null);
                });

            // Assignment is a required foreign key to DashboardPageAssignment with cascade delete.
            // Its index speeds up listing the pages for one assignment type. PageName is required,
            // and SubAssignment rows reference pages by Id with cascade delete.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Pages", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("Assignment")
                        .HasColumnType("int(11)");

                    b.Property<string>("PageName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "PageName");

                    b.HasKey("Id");

                    b.HasIndex("Assignment");

                    b.ToTable("pages", (string)null);
                });

            // Standalone rows with no relationships. Time has millisecond precision, Data is a
            // single-precision float, and Resource is a plain int.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Performance", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<float>("Data")
                        .HasColumnType("float");

                    b.Property<int>("Resource")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("Time")
                        .HasColumnType("datetime(3)");

                    b.HasKey("Id");

                    b.ToTable("performance", (string)null);
                });

            // Name is required and unique across plugins. CategoryId optionally references
            // PluginGroup through the Category navigation. AssignedSensorFunctions and Pages are
            // plain varchar strings here, not foreign keys.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Plugin", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasAnnotation("Relational:JsonPropertyName", "Id");

                    b.Property<string>("Alias")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "Alias");

                    b.Property<byte>("AnalysisBoard")
                        .HasColumnType("tinyint(4)");

                    b.Property<string>("AssignedSensorFunctions")
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("CategoryId")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceType")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceTypeProcesIndex")
                        .HasColumnType("int(11)");

                    // Flag is stored as bit(8), and Masks and ProcessCategories as bit(64). Each
                    // maps to a ulong, so every bit of the number is one bit of the column; a
                    // Masks value of 5 has bits 0 and 2 set.
                    b.Property<ulong>("Flag")
                        .HasColumnType("bit(8)");

                    b.Property<string>("IconFile")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<byte>("Manufacturer")
                        .HasColumnType("tinyint(4)");

                    b.Property<ulong>("Masks")
                        .HasColumnType("bit(64)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Pages")
                        .HasColumnType("varchar(255)");

                    b.Property<ulong>("ProcessCategories")
                        .HasColumnType("bit(64)");

                    b.Property<string>("Type")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("Id");

                    b.HasIndex("CategoryId");

                    // The unique index rejects a second plugin with an existing Name at insert or
                    // update time.
                    b.HasIndex("Name")
                        .IsUnique();

                    b.ToTable("plugin", (string)null);
                });

            // PluginGroup is referenced from Plugin.CategoryId with cascade delete. Deleting a
            // group deletes every plugin in it, while plugins with a NULL CategoryId are
            // unaffected. The WithMany() there names no collection.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasAnnotation("Relational:JsonPropertyName", "Id");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "Description");

                    b.HasKey("Id");

                    b.ToTable("plugin_group", (string)null);
                });

            // DataPointId is a required foreign key to DeviceParameter with cascade delete, listed
            // on that side as PluginParameters. The four flags Input, Output, BBInput and BBOutput
            // are independent booleans stored as tinyint(1).
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginParameter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasAnnotation("Relational:JsonPropertyName", "Id");

                    b.Property<bool>("BBInput")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("BBOutput")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("DataPointId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .HasColumnType("text");

                    b.Property<bool>("Input")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<bool>("Output")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.HasIndex("DataPointId");

                    b.ToTable("plugin_parameter", (string)null);
                });

            // Has the same shape as AirPressureSensorSetup. It is the one-to-one dependent of
            // Device through DeviceId and the many side of RainSetup through RainSetupId, with
            // cascade delete from both. Deleting either parent removes the row and its channels.
            // ToTable here gives no schema argument.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RainSensorSetup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.HasIndex("DateOfCalibration");

                    b.HasIndex("DeviceId");

                    b.HasIndex("RainSetupId");

                    b.ToTable("rain_sensor_setup");
                });

            // Parent link is RainSensorSetupId, exposed on the parent as RainSensorChannelSetups.
            // Only Id and ChannelId are declared as properties here, with no offset or unit
            // columns.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RainSensorSetupChannel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<short>("ChannelId")
                        .HasColumnType("smallint(6)");

                    b.HasIndex("RainSensorSetupId");

                    b.ToTable("rain_sensor_setup_channel", (string)null);
                });

            // Same SetupName, TimerDelay and Tolerance trio as the other setup tables. Deleting a
            // RainSetup cascades to every RainSensorSetup listed in its RainSensorSetups
            // collection.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RainSetup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("SetupName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "SetupName");

                    b.Property<short>("TimerDelay")
                        .HasColumnType("smallint(6)")
                        .HasAnnotation("Relational:JsonPropertyName", "TimerDelay");

                    b.Property<double>("Tolerance")
                        .HasColumnType("double")
                        .HasAnnotation("Relational:JsonPropertyName", "Tolerance");

                    b.HasKey("Id");

                    b.ToTable("rain_setup", (string)null);
                });

            // A Room belongs to a required Building with cascade delete. Description,
            // Floor_Assignment and Notes are all required text, so every insert needs a value for
            // each, though empty strings satisfy NOT NULL. Area is a double.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Room", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<double>("Area")
                        .HasColumnType("double");

                    b.Property<int>("BuildingId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Floor_Assignment")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Notes")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("BuildingId");

                    b.ToTable("room");
                });

            // Links a Device to two RoomTemperatureSetup rows, RegulatorTempSetupId and
            // SensorCalibrationId, both required with cascade delete. Deleting one
            // RoomTemperatureSetup removes every regulator setup that names it in either column.
            // Device is a many-side link here, so one device can have several regulator setups.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomTemperatureRegulatorSetup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // DateOfCalibration keeps milliseconds (datetime(3)) and has its own index,
                    // like the other foreign-key columns in this table.
                    b.Property<DateTime>("DateOfCalibration")
                        .HasColumnType("datetime(3)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    // HasOffset is a flag stored beside Offset_Value and the optional
                    // Offset_UomId. The model does not tie them together, so the database accepts
                    // any combination of the three.
                    b.Property<bool>("HasOffset")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Offset_UomId")
                        .HasColumnType("int(11)");

                    b.Property<double>("Offset_Value")
                        .HasColumnType("double");

                    b.Property<int>("RegulatorTempSetupId")
                        .HasColumnType("int(11)");

                    b.Property<int>("SensorCalibrationId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("DateOfCalibration");

                    b.HasIndex("DeviceId");

                    b.HasIndex("Offset_UomId");

                    b.HasIndex("RegulatorTempSetupId");

                    b.HasIndex("SensorCalibrationId");

                    b.ToTable("room_temperature_regulator_setup", (string)null);
                });

            // Per-channel rows under RoomTemperatureRegulatorSetup, required with cascade delete
            // and listed on the parent as RoomTemperatureRegulatorSetupChannels.
            // Setup_Offset_Value is a double. The unit link uses the default delete behavior
            // rather than SetNull.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomTemperatureRegulatorSetupChannel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("RoomTemperatureRegulatorSetupId")
                        .HasColumnType("int(11)");

                    b.Property<short>("ChannelId")
                        .HasColumnType("smallint(6)");

                    b.Property<int?>("SetupOffset_UomId")
                        .HasColumnType("int(11)");

                    b.Property<double>("Setup_Offset_Value")
                        .HasColumnType("double");

                    b.HasIndex("RoomTemperatureRegulatorSetupId");

                    b.HasIndex("SetupOffset_UomId");

                    b.ToTable("room_temperature_regulator_setup_channel", (string)null);
                });

            // Has the same columns and relationships as RoomTemperatureRegulatorSetup, including
            // the two cascading links to RoomTemperatureSetup. Deleting a RoomTemperatureSetup
            // therefore removes matching rows from both the regulator and the sensor setup tables,
            // and their channels.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomTemperatureSensorSetup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("DateOfCalibration")
                        .HasColumnType("datetime(3)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<bool>("HasOffset")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Offset_UomId")
                        .HasColumnType("int(11)");

                    b.Property<double>("Offset_Value")
                        .HasColumnType("double");

                    b.Property<int>("RegulatorTempSetupId")
                        .HasColumnType("int(11)");

                    b.Property<int>("SensorCalibrationId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("DateOfCalibration");

                    b.HasIndex("DeviceId");

                    b.HasIndex("Offset_UomId");

                    b.HasIndex("RegulatorTempSetupId");

                    b.HasIndex("SensorCalibrationId");

                    b.ToTable("room_temperature_sensor_setup", (string)null);
                });

            // Per-channel rows under RoomTemperatureSensorSetup, required with cascade delete and
            // listed on the parent as RoomTemperatureSensorSetupChannels. The offset is a double,
            // and the unit uses the default delete behavior.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomTemperatureSensorSetupChannel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("RoomTemperatureSensorSetupId")
                        .HasColumnType("int(11)");

                    b.Property<short>("ChannelId")
                        .HasColumnType("smallint(6)");

                    b.Property<int?>("SetupOffset_UomId")
                        .HasColumnType("int(11)");

                    b.Property<double>("Setup_Offset_Value")
                        .HasColumnType("double");

                    b.HasIndex("RoomTemperatureSensorSetupId");

                    b.HasIndex("SetupOffset_UomId");

                    b.ToTable("room_temperature_sensor_setup_channel", (string)null);
                });

            // Principal for both links in each room temperature regulator and sensor setup. The
            // relationship pass declares no collection on this side, so a setup does not list the
            // rows that use it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomTemperatureSetup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("SetupName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "SetupName");

                    b.Property<short>("TimerDelay")
                        .HasColumnType("smallint(6)")
                        .HasAnnotation("Relational:JsonPropertyName", "TimerDelay");

                    b.Property<double>("Tolerance")
                        .HasColumnType("double")
                        .HasAnnotation("Relational:JsonPropertyName", "Tolerance");

                    b.HasKey("Id");

                    b.ToTable("room_temperature_setup", (string)null);
                });

            // A RoomUnit requires a Country and a Room, both with cascade delete. Deleting a
            // Building cascades through its Rooms to their RoomUnits. Segment is required text,
            // and City, Floor and State are optional strings of up to 255 characters.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomUnit", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Address")
                        .HasColumnType("text");

                    b.Property<int>("Category")
                        .HasColumnType("int(11)");

                    b.Property<string>("City")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("CountryId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .HasColumnType("text");

                    b.Property<string>("Floor")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("PostalCode")
                        .HasColumnType("int(11)");

                    b.Property<int>("RoomId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Segment")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("State")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("Id");

                    b.HasIndex("CountryId");

                    b.HasIndex("RoomId");

                    b.ToTable("room_unit");
                });

            // Belongs to a required SensorFunctionalBlock with cascade delete and is listed on it
            // as Functions. Usage is an int here, while the block's own Usage is a boolean.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SensorFunction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Metadata")
                        .HasColumnType("text");

                    b.Property<int>("SensorFunctionalBlockId")
                        .HasColumnType("int(11)");

                    b.Property<int>("Usage")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("SensorFunctionalBlockId");

                    b.ToTable("sensor_function", (string)null);
                });

            // Parent of SensorFunction (its Functions collection) and DeviceParameter (its
            // Channels collection), both with cascade delete. Deleting a block reaches
            // PluginParameters through the DeviceParameters.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SensorFunctionalBlock", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Metadata")
                        .HasColumnType("text");

                    b.Property<bool>("Usage")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("sensor_functional_block", (string)null);
                });

            // A per-device offset row. Device is required with cascade delete and listed on the
            // device as Setups, so a device can own several of them. The optional unit is set to
            // NULL on delete. The column is SetupOffset_UomId, but the navigation is named
            // Setup_Offset_Uom.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Setup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetupOffset_UomId")
                        .HasColumnType("int(11)");

                    b.Property<float>("Setup_Offset_Value")
                        .HasColumnType("float");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.HasIndex("SetupOffset_UomId");

                    b.ToTable("setup", (string)null);
                });

            // Has the same shape as the air pressure and rain sensor setups. It is one-to-one with
            // Device through DeviceId and many-to-one with SolarPowerSetup through
            // SolarPowerSetupId, both with cascade delete.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SolarPowerSensorSetup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.HasIndex("DateOfCalibration");

                    b.HasIndex("DeviceId");

                    b.HasIndex("SolarPowerSetupId");

                    b.ToTable("solar_power_sensor_setup");
                });

            // Per-channel rows under SolarPowerSensorSetup, listed on the parent as
            // SolarPowerSensorChannelSetups, with a double offset and a unit link that uses the
            // default delete behavior.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SolarPowerSensorSetupChannel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("SolarPowerSensorSetupId")
                        .HasColumnType("int(11)");

                    b.Property<short>("ChannelId")
                        .HasColumnType("smallint(6)");

                    b.Property<int?>("SetupOffset_UomId")
                        .HasColumnType("int(11)");

                    b.Property<double>("Setup_Offset_Value")
                        .HasColumnType("double");

                    b.HasIndex("SetupOffset_UomId");

                    b.HasIndex("SolarPowerSensorSetupId");

                    b.ToTable("solar_power_sensor_setup_channel");
                });

            // Principal of SolarPowerSensorSetups. Deleting a setup cascades to its sensor setups
            // and, through them, to their channels.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SolarPowerSetup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("SetupName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "SetupName");

                    b.Property<short>("TimerDelay")
                        .HasColumnType("smallint(6)")
                        .HasAnnotation("Relational:JsonPropertyName", "TimerDelay");

                    b.Property<double>("Tolerance")
                        .HasColumnType("double")
                        .HasAnnotation("Relational:JsonPropertyName", "Tolerance");

                    b.HasKey("Id");

                    b.ToTable("solar_power_setup", (string)null);
                });

            // Page is a required foreign key to Pages with cascade delete, so removing a page
            // removes its sub-assignments. ObjectType is a plain int column with no foreign key.
            // Name and PropertyName are both required.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SubAssignment", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("ObjectType")
                        .HasColumnType("int(11)");

                    b.Property<int>("Page")
                        .HasColumnType("int(11)");

                    b.Property<string>("PropertyName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("Id");

                    b.HasIndex("Page");

                    b.ToTable("sub_assignments", (string)null);
                });

            // Bit_SensorFunction is a nullable bit(64) mapped to ulong?. NULL means no value at
            // all, which is different from 0, where all 64 bits are clear.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Track", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<ulong?>("Bit_SensorFunction")
                        .HasColumnType("bit(64)");

                    b.Property<string>("FileName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("Function")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("Id");

                    b.ToTable("track", (string)null);
                });

            // Its Player collection, declared in the relationship pass, holds the Devices that
            // point here through Device.FacilityId. Deleting a row sets those devices' FacilityId
            // to NULL and keeps the devices.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UnAssignedObjects", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "Description");

                    b.HasKey("Id");

                    b.ToTable("un_assigned_objects", (string)null);
                });

            // Referenced by many offset and calibration columns, with different delete behavior
            // per reference. DPTType cascades; the air pressure channel and calibration tables and
            // Setup set NULL; the room temperature, solar power and VOC tables use the default.
            // Symbol and Name are required, and Enabled is a tinyint(1) flag.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Uom", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("Enabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Symbol")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("Id");

                    b.ToTable("uom", (string)null);
                });

            // AssignedLDAPUser is a required int with no relationship in this model.
            // LastLDAPRefresh is a nullable datetime(3), so a user that was never refreshed holds
            // NULL.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("Active")
                        .HasColumnType("tinyint(1)")
                        .HasAnnotation("Relational:JsonPropertyName", "Active");

                    // UserAccessLevel, like AssignedLDAPUser, is a plain int. Its meaning is given
                    // by code that reads it, not by any table in this model.
                    b.Property<int>("AssignedLDAPUser")
                        .HasColumnType("int(11)")
                        .HasAnnotation("Relational:JsonPropertyName", "AssignedLDAPUser");

                    b.Property<DateTime?>("LastLDAPRefresh")
                        .HasColumnType("datetime(3)");

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "Password");

                    b.Property<DateTime>("PasswordCreationDateTime")
                        .HasColumnType("datetime(3)")
                        .HasAnnotation("Relational:JsonPropertyName", "PasswordCreationDateTime");

                    b.Property<bool>("PasswordRequestedWithByPass")
                        .HasColumnType("tinyint(1)")
                        .HasAnnotation("Relational:JsonPropertyName", "PasswordCreationDateTime");

                    b.Property<int>("UserAccessLevel")
                        .HasColumnType("int(11)")
                        .HasAnnotation("Relational:JsonPropertyName", "UserAccessLevel");

                    b.Property<string>("Username")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "Username");

                    b.HasKey("Id");

                    b.ToTable("user", (string)null);
                });

            // Links a Device (many setups per device) to two VocSetup rows, SensorCalibrationId
            // and VocSetupId, both required with cascade delete. Deleting a VocSetup removes every
            // VOC sensor setup that names it in either column, along with their channels.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VocSensorSetup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("DateOfCalibration")
                        .HasColumnType("datetime(3)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<bool>("HasOffset")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Offset_UomId")
                        .HasColumnType("int(11)");

                    b.Property<double>("Offset_Value")
                        .HasColumnType("double");

                    b.Property<int>("SensorCalibrationId")
                        .HasColumnType("int(11)");

                    b.Property<int>("VocSetupId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("DateOfCalibration");

                    b.HasIndex("DeviceId");

                    b.HasIndex("Offset_UomId");

                    b.HasIndex("SensorCalibrationId");

                    b.HasIndex("VocSetupId");

                    b.ToTable("voc_sensor_setup", (string)null);
                });

            // Per-channel rows under VocSensorSetup, listed on the parent as
            // VocSensorChannelSetups, with cascade delete, a double offset and a unit link left at
            // the default delete behavior.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VocSensorSetupChannel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<short>("ChannelId")
                        .HasColumnType("smallint(6)");

                    b.Property<int>("VocSensorSetupId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetupOffset_UomId")
                        .HasColumnType("int(11)");

                    b.Property<double>("Setup_Offset_Value")
                        .HasColumnType("double");

                    b.HasIndex("SetupOffset_UomId");

                    b.HasIndex("VocSensorSetupId");

                    b.ToTable("voc_sensor_setup_channel", (string)null);
                });

            // Principal for both foreign keys in VocSensorSetup. Only the VocSetupId link has an
            // inverse collection, VocSensorSetups.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VocSetup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("SetupName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasAnnotation("Relational:JsonPropertyName", "SetupName");

                    b.Property<short>("TimerDelay")
                        .HasColumnType("smallint(6)")
                        .HasAnnotation("Relational:JsonPropertyName", "TimerDelay");

                    b.Property<double>("Tolerance")
                        .HasColumnType("double")
                        .HasAnnotation("Relational:JsonPropertyName", "Tolerance");

                    b.HasKey("Id");

                    b.ToTable("voc_setup", (string)null);
                });

            // The relationship pass starts here. UnitId becomes a required foreign key to Uom with
            // cascade delete, listed on Uom as Type. Deleting a Uom deletes every DPTType with
            // that UnitId. Device.DpiId is also required with cascade delete, so those deletions
            // go on to remove the devices using those types and, through Device, their sensor
            // setups and channels.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DPTType", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Uom", "Unit")
                        .WithMany("Type")
                        .HasForeignKey("UnitId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Unit");
                });

            // WithOne makes AirPressureSensorSetup one-to-one with Device, and the type name given
            // to HasForeignKey places DeviceId on this side as the dependent. Both links cascade
            // on delete and set explicit constraint names instead of the names EF Core would build
            // from the tables.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AirPressureSensorSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AirPressureSetup", "AirPressureSetup")
                        .WithMany("AirPressureSensorSetups")
                        .HasForeignKey("AirPressureSetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_air_pressure_sensor_setup_air_pressure_setup");

                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithOne("AirPressureSensorSetup")
                        .HasForeignKey("YOUVI.Database.DAL.Models.AirPressureSensorSetup", "DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_air_pressure_sensor_setup_device");

                    b.Navigation("AirPressureSetup");

                    b.Navigation("Device");
                });

            // The parent link is required with cascade delete. The unit link is optional with
            // SetNull, so deleting a Uom leaves the channel in place with no unit.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AirPressureSensorSetupChannel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AirPressureSensorSetup", "AirPressureSensorSetup")
                        .WithMany("AirPressureSensorSetupChannels")
                        .HasForeignKey("AirPressureSensorSetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Uom", "SetupOffset_Uom")
                        .WithMany()
                        .HasForeignKey("SetupOffset_UomId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("AirPressureSensorSetup");

                    b.Navigation("SetupOffset_Uom");
                });

            // The setup link cascades and the unit link sets NULL. WithMany() without a name means
            // AirPressureSetup has no collection for these channels.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AirPressureSetupChannel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AirPressureSetup", "AirPressureSetup")
                        .WithMany()
                        .HasForeignKey("AirPressureSetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Uom", "Setup_Offset_Uom")
                        .WithMany()
                        .HasForeignKey("Setup_Offset_UomId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("AirPressureSetup");

                    b.Navigation("Setup_Offset_Uom");
                });

            // Deleting an AirPressureSetupChannel cascades to its calibration rows. Deleting a Uom
            // sets CalibrationPoint_UomId to NULL.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AirPressureSetupChannelCalibration", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AirPressureSetupChannel", "AirPressureSetupChannel")
                        .WithMany()
                        .HasForeignKey("AirPressureSetupChannelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Uom", "CalibrationPoint_Uom")
                        .WithMany()
                        .HasForeignKey("CalibrationPoint_UomId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("AirPressureSetupChannel");

                    b.Navigation("CalibrationPoint_Uom");
                });

            // The optional company link uses SetNull, so deleting a company keeps its buildings
            // with a NULL CompanyId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Building", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Company", "Company")
                        .WithMany("Buildings")
                        .HasForeignKey("CompanyId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("Company");
                });

            // Deleting a CounterSetupUnit sets Facility_unitId to NULL on its counter setups and
            // keeps them.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CounterSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CounterSetupUnit", "Facility_unit")
                        .WithMany()
                        .HasForeignKey("Facility_unitId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("Facility_unit");
                });

            // ChannelId, Location_RoomsId and Location_UnitId have no OnDelete call, so EF Core's
            // default for optional relationships applies: EF nulls the key only on tracked
            // devices, and the database constraint does not cascade. Deleting a Room still
            // referenced by untracked device rows is therefore rejected by the database. DpiId, by
            // contrast, cascades.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceParameter", "Channel")
                        .WithMany("Devices")
                        .HasForeignKey("ChannelId");

                    b.HasOne("YOUVI.Database.DAL.Models.DPTType", "Dpi")
                        .WithMany()
                        .HasForeignKey("DpiId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Passing null as the navigation name means Device has no property for this
                    // link. Only the inverse collection Player on UnAssignedObjects exists, and
                    // deleting its principal sets FacilityId to NULL.
                    b.HasOne("YOUVI.Database.DAL.Models.UnAssignedObjects", null)
                        .WithMany("Player")
                        .HasForeignKey("FacilityId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("YOUVI.Database.DAL.Models.Room", "Location_Rooms")
                        .WithMany()
                        .HasForeignKey("Location_RoomsId");

                    b.HasOne("YOUVI.Database.DAL.Models.RoomUnit", "Location_Unit")
                        .WithMany()
                        .HasForeignKey("Location_UnitId");

                    b.Navigation("Channel");

                    b.Navigation("Dpi");

                    b.Navigation("Location_Rooms");

                    b.Navigation("Location_Unit");
                });

            // No navigation on DeviceFacility and no delete behavior given. Only
            // Device.DeviceFacility reaches these rows, and DeviceId is optional.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFacility", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithMany("DeviceFacility")
                        .HasForeignKey("DeviceId");
                });

            // DptTypeId is optional with the default delete behavior, while
            // SensorFunctionalBlockId is required with cascade delete. Both principals list these
            // rows as Channels.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceParameter", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DPTType", "DptType")
                        .WithMany("Channels")
                        .HasForeignKey("DptTypeId");

                    b.HasOne("YOUVI.Database.DAL.Models.SensorFunctionalBlock", "SensorFunctionalBlock")
                        .WithMany("Channels")
                        .HasForeignKey("SensorFunctionalBlockId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DptType");

                    b.Navigation("SensorFunctionalBlock");
                });

            // Pages depend on DashboardPageAssignment through the Assignment column with cascade
            // delete, so removing an assignment row removes its pages.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Pages", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DashboardPageAssignment", "DashboardPageAssignment")
                        .WithMany()
                        .HasForeignKey("Assignment")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DashboardPageAssignment");
                });

            // CategoryId is nullable, yet deletion cascades. Deleting a PluginGroup deletes the
            // plugins in it rather than clearing their CategoryId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Plugin", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PluginGroup", "Category")
                        .WithMany()
                        .HasForeignKey("CategoryId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Category");
                });

            // Deleting a DeviceParameter deletes every PluginParameter whose DataPointId names it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginParameter", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceParameter", "DataPoint")
                        .WithMany("PluginParameters")
                        .HasForeignKey("DataPointId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DataPoint");
                });

            // Same pattern as the air pressure sensor setup, but with default constraint names:
            // one-to-one with Device, many-to-one with RainSetup, both cascading.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RainSensorSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithOne("RainSensorSetup")
                        .HasForeignKey("YOUVI.Database.DAL.Models.RainSensorSetup", "DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.RainSetup", "RainSetup")
                        .WithMany("RainSensorSetups")
                        .HasForeignKey("RainSetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("RainSetup");
                });

            // Deleting a RainSensorSetup deletes its channel rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RainSensorSetupChannel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.RainSensorSetup", "RainSensorSetup")
                        .WithMany("RainSensorChannelSetups")
                        .HasForeignKey("RainSensorSetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("RainSensorSetup");
                });

            // Room requires a Building, and deleting the building cascades to its rooms. From
            // there, the cascade reaches RoomUnits through RoomUnit.RoomId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Room", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Building", "Building")
                        .WithMany("Rooms")
                        .HasForeignKey("BuildingId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Building");
                });

            // Two HasOne calls target RoomTemperatureSetup through different foreign keys, and
            // each WithMany() is empty, so the principal has no collection for either. With both
            // cascading, a row disappears when either referenced setup is deleted. The Device link
            // is many-to-one, unlike the one-to-one WithOne links used for the air pressure, rain
            // and solar power setups.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomTemperatureRegulatorSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Uom", "Offset_Uom")
                        .WithMany()
                        .HasForeignKey("Offset_UomId");

                    b.HasOne("YOUVI.Database.DAL.Models.RoomTemperatureSetup", "RegulatorTempSetup")
                        .WithMany()
                        .HasForeignKey("RegulatorTempSetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.RoomTemperatureSetup", "SensorCalibration")
                        .WithMany()
                        .HasForeignKey("SensorCalibrationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("Offset_Uom");

                    b.Navigation("RegulatorTempSetup");

                    b.Navigation("SensorCalibration");
                });

            // Deleting a regulator setup deletes its channels. The unit link uses the default
            // delete behavior.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomTemperatureRegulatorSetupChannel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.RoomTemperatureRegulatorSetup", "RoomTemperatureRegulatorSetup")
                        .WithMany("RoomTemperatureRegulatorSetupChannels")
                        .HasForeignKey("RoomTemperatureRegulatorSetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Uom", "SetupOffset_Uom")
                        .WithMany()
                        .HasForeignKey("SetupOffset_UomId");

                    b.Navigation("RoomTemperatureRegulatorSetup");

                    b.Navigation("SetupOffset_Uom");
                });

            // Same four links as the regulator setup above: Device and both RoomTemperatureSetup
            // links cascade, and Offset_Uom uses the default delete behavior.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomTemperatureSensorSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Uom", "Offset_Uom")
                        .WithMany()
                        .HasForeignKey("Offset_UomId");

                    b.HasOne("YOUVI.Database.DAL.Models.RoomTemperatureSetup", "RegulatorTempSetup")
                        .WithMany()
                        .HasForeignKey("RegulatorTempSetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.RoomTemperatureSetup", "SensorCalibration")
                        .WithMany()
                        .HasForeignKey("SensorCalibrationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("Offset_Uom");

                    b.Navigation("RegulatorTempSetup");

                    b.Navigation("SensorCalibration");
                });

            // Deleting a sensor setup deletes its channels. The unit link uses the default delete
            // behavior.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomTemperatureSensorSetupChannel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.RoomTemperatureSensorSetup", "RoomTemperatureSensorSetup")
                        .WithMany("RoomTemperatureSensorSetupChannels")
                        .HasForeignKey("RoomTemperatureSensorSetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Uom", "SetupOffset_Uom")
                        .WithMany()
                        .HasForeignKey("SetupOffset_UomId");

                    b.Navigation("RoomTemperatureSensorSetup");

                    b.Navigation("SetupOffset_Uom");
                });

            // Both links are required and cascade, so deleting either the Country or the Room
            // removes the RoomUnit. Neither principal lists RoomUnits.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomUnit", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Country", "Country")
                        .WithMany()
                        .HasForeignKey("CountryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Room", "Room")
                        .WithMany()
                        .HasForeignKey("RoomId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Country");

                    b.Navigation("Room");
                });

            // Deleting a SensorFunctionalBlock deletes its SensorFunctions, listed on it as
            // Functions.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SensorFunction", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SensorFunctionalBlock", "SensorFunctionalBlock")
                        .WithMany("Functions")
                        .HasForeignKey("SensorFunctionalBlockId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SensorFunctionalBlock");
                });

            // Setup rows cascade from Device, which lists them as Setups. The unit link is set to
            // NULL when its Uom is deleted.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Setup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("Setups")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Uom", "Setup_Offset_Uom")
                        .WithMany()
                        .HasForeignKey("SetupOffset_UomId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("Device");

                    b.Navigation("Setup_Offset_Uom");
                });

            // One-to-one with Device through DeviceId on this side, and many-to-one with
            // SolarPowerSetup. Both cascade, so deleting either parent removes the row and its
            // channels.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SolarPowerSensorSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithOne("SolarPowerSensorSetup")
                        .HasForeignKey("YOUVI.Database.DAL.Models.SolarPowerSensorSetup", "DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SolarPowerSetup", "SolarPowerSetup")
                        .WithMany("SolarPowerSensorSetups")
                        .HasForeignKey("SolarPowerSetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("SolarPowerSetup");
                });

            // The unit link is optional with the default delete behavior. The parent link is
            // required and cascades from SolarPowerSensorSetup.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SolarPowerSensorSetupChannel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Uom", "SetupOffset_Uom")
                        .WithMany()
                        .HasForeignKey("SetupOffset_UomId");

                    b.HasOne("YOUVI.Database.DAL.Models.SolarPowerSensorSetup", "SolarPowerSensorSetup")
                        .WithMany("SolarPowerSensorChannelSetups")
                        .HasForeignKey("SolarPowerSensorSetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SetupOffset_Uom");

                    b.Navigation("SolarPowerSensorSetup");
                });

            // SubAssignment.Page is the foreign key to Pages with cascade delete. This closes the
            // chain that runs from DashboardPageAssignment through Pages to SubAssignment.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SubAssignment", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Pages", "Pages")
                        .WithMany()
                        .HasForeignKey("Page")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Pages");
                });

            // Two required, cascading links target VocSetup. Only VocSetupId has the inverse
            // collection VocSensorSetups, and the SensorCalibration link is one-way. Device is
            // many-to-one with cascade delete, and the unit uses the default delete behavior.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VocSensorSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Uom", "Offset_Uom")
                        .WithMany()
                        .HasForeignKey("Offset_UomId");

                    b.HasOne("YOUVI.Database.DAL.Models.VocSetup", "SensorCalibration")
                        .WithMany()
                        .HasForeignKey("SensorCalibrationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.VocSetup", "VocSetup")
                        .WithMany("VocSensorSetups")
                        .HasForeignKey("VocSetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("Offset_Uom");

                    b.Navigation("SensorCalibration");

                    b.Navigation("VocSetup");
                });

            // The last block: VOC channel rows cascade from their VocSensorSetup, listed there as
            // VocSensorChannelSetups, and the unit link uses the default delete behavior.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VocSensorSetupChannel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Uom", "SetupOffset_Uom")
                        .WithMany()
                        .HasForeignKey("SetupOffset_UomId");

                    b.HasOne("YOUVI.Database.DAL.Models.VocSensorSetup", "VocSensorSetup")
                        .WithMany("VocSensorChannelSetups")
                        .HasForeignKey("VocSensorSetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SetupOffset_Uom");

                    b.Navigation("VocSensorSetup");
                });
#pragma warning restore 612, 618
        }
    }
}
