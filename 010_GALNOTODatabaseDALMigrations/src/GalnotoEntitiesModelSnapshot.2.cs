/*
 * Records the entity model as it stood after the latest migration, so that adding the next
 * migration can compare the current model against it and emit only the differences. BuildModel
 * first sets database-wide defaults, then declares four entity types by their full type-name
 * strings, each with its columns, key, indexes and table name; the first also carries three seed
 * rows. Because entities are named by string rather than by CLR type, the snapshot keeps
 * describing the schema even if the model classes change. Nothing here runs against the database,
 * but editing it by hand changes what the next generated migration assumes already exists.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    partial class GalnotoEntitiesModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// EF Core tooling calls this when it needs the last-migrated model, then compares the
        /// builder it fills table by table and column by column with the model built from the
        /// current entity classes.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .UseCollation("ascii_general_ci")
                .HasCharSet("ascii")
                .HasAnnotation("Relational:MaxIdentifierLength", 40)
                .HasAnnotation("ProductVersion", "8.0.6");

            // This is the seeded lookup of action target types. Its three rows below are created
            // and kept in step by migrations, not inserted by the application.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActionTargetType", b =>
                {
                    // ValueGeneratedOnAdd lets the database assign Id for rows the application
                    // inserts. The seed rows below still give Id explicitly, as HasData requires
                    // key values.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // The index is non-unique, so duplicate TargetTypeDescription values are
                    // allowed, and under the case-insensitive collation, lookups by description
                    // ignore case.
                    b.HasIndex("TargetTypeDescription");

                    // Table names are set explicitly with ToTable and are lowercase, so they do
                    // not follow the entity type names.
                    b.ToTable("actiontargettype");

                    // Seed rows are diffed by key. Changing a description or JSON text in the
                    // model makes the next migration emit an update for that Id, and dropping a
                    // row emits a delete. Each AvailableSettingsJson holds an AvailableSettings
                    // array of Category/Setting pairs. Item offers only Device Settings/Locked,
                    // while Cluster and Device each list five Device command settings (On - off,
                    // Rgb color, Position, Temperature, Speed) plus Locked. The embedded \r\n and
                    // spacing are part of the stored value, so reformatting the text counts as a
                    // data change.
                    b.HasData(
                        new
                        {
                            Id = 0,
                            AvailableSettingsJson = "{\r\n  \"AvailableSettings\": [\r\n      {\r\n      \"Category\": \"Device Settings\",\r\n      \"Setting\": \"Locked\"\r\n      }\r\n    ]\r\n  }",
                            TargetTypeDescription = "Item"
                        },
                        new
                        {
                            Id = 1,
                            AvailableSettingsJson = "{ \"AvailableSettings\": [ \r\n   { \r\n      \"Category\": \"Device command\",\r\n    \"Setting\": \"On - off\"\r\n    },\r\n    { \"Category\": \"Device command\",\r\n    \"Setting\": \"Rgb color\"\r\n    },\r\n  { \r\n      \"Category\": \"Device command\",\r\n    \"Setting\": \"Position\"\r\n  },\r\n  {\r\n      \"Category\": \"Device command\",\r\n    \"Setting\": \"Temperature\"\r\n  },\r\n  { \r\n      \"Category\": \"Device command\",\r\n    \"Setting\": \"Speed\"\r\n  },\r\n{ \r\n      \"Category\": \"Device Settings\",\r\n      \"Setting\": \"Locked\"\r\n      }\r\n] }",
                            TargetTypeDescription = "Cluster"
                        },
                        new
                        {
                            Id = 2,
                            AvailableSettingsJson = "{ \r\n  \"AvailableSettings\": [ \r\n    { \r\n      \"Category\": \"Device command\",\r\n    \"Setting\": \"On - off\"\r\n    },\r\n    { \"Category\": \"Device command\",\r\n    \"Setting\": \"Rgb color\"\r\n    },\r\n  { \r\n      \"Category\": \"Device command\",\r\n    \"Setting\": \"Position\"\r\n  },\r\n  {\r\n      \"Category\": \"Device command\",\r\n    \"Setting\": \"Temperature\"\r\n  },\r\n  { \r\n      \"Category\": \"Device command\",\r\n    \"Setting\": \"Speed\"\r\n  },\r\n  { \r\n      \"Category\": \"Device Settings\",\r\n      \"Setting\": \"Locked\"\r\n      }\r\n ] }",
                            TargetTypeDescription = "Device"
                        });
                });

            // Each row in shl_device_configuration describes one device configuration. Apart from
            // Id, AdpsPortId, AutoSwitchOff, BLEDongleActive, DeviceMode, Locked, MessageBusStatus
            // and TraceOccupancy, every column is nullable, so a row can leave most settings
            // unset.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<float?>("AdditionalEnergyPer1M2Soil")
                        .HasColumnType("float");

                    // sbyte maps to a signed tinyint, so the stored range is -128 to 127.
                    // TraceOccupancy further down uses the same type and range.
                    b.Property<sbyte>("AdpsPortId")
                        .HasColumnType("tinyint");

                    // The column comment is part of the database schema, so changing its text
                    // produces a migration step that alters this column.
                    b.Property<bool?>("AllowMsgReceive")
                        .HasColumnType("tinyint(1)")
                        .HasComment("allowed for the cron job. If it is disable cron job does not send state query telegrams to the device.");

                    // The property type is bool?, but IsRequired makes the column NOT NULL, so
                    // saving an entity whose AutoSwitchOff is null is refused by the database.
                    b.Property<bool?>("AutoSwitchOff")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    // Field access mode makes EF read and write the backing field directly when
                    // loading and saving, bypassing any logic in the property's getter or setter.
                    // The same holds for every property marked this way below, such as FormFactor,
                    // Temperature, RelayCounter and the Pwm settings.
                    b.Property<bool?>("BacklightAutoSwitchOnOff")
                        .UsePropertyAccessMode(PropertyAccessMode.Field)
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("B_scanReq")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("BaudRateAutodetect")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("BaudRateFixed")
                        .HasColumnType("tinyint(1)");

                    // A non-nullable bool is stored as tinyint(1) and cannot hold null, so a new
                    // entity left at its default is saved as false. Locked behaves the same way.
                    b.Property<bool>("BLEDongleActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Calibrated")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("CityId")
                        .HasColumnType("int");

                    // HasMaxLength(255) fixes the column width at 255 characters, and a longer
                    // value does not fit the column. CurrentSsid and Info use the same limit.
                    b.Property<string>("Code")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<int?>("CompanyId")
                        .HasColumnType("int");

                    b.Property<double?>("ConfigurationTemperature")
                        .HasColumnType("double");

                    b.Property<int?>("ConnectionStatus")
                        .HasColumnType("int");

                    b.Property<string>("CurrentSsid")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<int?>("CustomerId")
                        .HasColumnType("int")
                        .HasComment("The Id of the companies customer. Is set to the customerId when the device is updated by a Mobile App admin user.");

                    b.Property<bool?>("DaliAddressesDuplicated")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("DaliBusPowerSupply")
                        .HasColumnType("int");

                    b.Property<bool?>("DaliLineShort")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("DaliLineVoltageBelow16V")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("DaliLineVoltageDipping")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("DaliPowerSupplyError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("DaliSensorsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("DaliVersion")
                        .HasColumnType("int");

                    b.Property<bool?>("DaliWithEmergencyBallast")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("DefaultOfflineBehaviour")
                        .HasColumnType("int")
                        .HasComment("Defines the behavior of a device when LINK is in offline mode.(last state, safe state etc..)");

                    b.Property<double>("DeviceMode")
                        .HasMaxLength(31)
                        .HasColumnType("double");

                    b.Property<double?>("DeviceState")
                        .HasColumnType("double");

                    b.Property<double?>("DeviceType")
                        .HasColumnType("double")
                        .HasComment("0=fixture,1=button,2=HVAC,11=upLinkLight");

                    b.Property<string>("Distance")
                        .HasColumnType("longtext");

                    b.Property<bool?>("DC_scanReq")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("EnableJitterFeature")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("EnableSchedulerConfigurations")
                        .HasColumnType("tinyint(1)");

                    b.Property<double?>("FlickerRate")
                        .HasColumnType("double");

                    b.Property<float?>("FormFactor")
                        .HasColumnType("float")
                        .UsePropertyAccessMode(PropertyAccessMode.Field);

                    b.Property<float?>("FourthBezier")
                        .HasColumnType("float");

                    // FullScanReq is a nullable datetime, unlike B_scanReq and DC_scanReq, which
                    // are nullable booleans.
                    b.Property<DateTime?>("FullScanReq")
                        .HasColumnType("datetime");

                    b.Property<bool?>("FullScene0DecreaseCount")
                        .UsePropertyAccessMode(PropertyAccessMode.Field)
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("FullScene0IncreaseCount")
                        .UsePropertyAccessMode(PropertyAccessMode.Field)
                        .HasColumnType("tinyint(1)");

                    b.Property<double?>("Gps")
                        .HasColumnType("double");

                    b.Property<double?>("GpsLatitude")
                        .HasColumnType("double");

                    b.Property<double?>("GpsLongitude")
                        .HasColumnType("double");

                    b.Property<float?>("Gw")
                        .HasColumnType("float");

                    b.Property<bool?>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("HasErrorReason")
                        .HasColumnType("longtext");

                    b.Property<double?>("Health")
                        .HasColumnType("double");

                    b.Property<bool?>("HealthStatus")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Hmac")
                        .HasColumnType("longtext");

                    b.Property<double?>("ID")
                        .HasColumnType("double");

                    b.Property<float?>("Illuminance")
                        .HasColumnType("float");

                    b.Property<string>("Info")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<bool?>("InitRequired")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("InRange1Active")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("InRange2Active")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("InRange3Active")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("InRange4Active")
                        .HasColumnType("tinyint(1)");

                    b.Property<double?>("L70Lifetime")
                        .HasColumnType("double");

                    b.Property<double?>("LightSensorStatusSecondLight")
                        .HasColumnType("double");

                    b.Property<bool>("Locked")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Luminaire")
                        .HasColumnType("int");

                    b.Property<bool?>("MaintenanceMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<double?>("MaintenanceMode_TimeSinceLastEnd")
                        .HasColumnType("double");

                    b.Property<double>("MessageBusStatus")
                        .HasColumnType("double")
                        .HasComment("MQTT connection status");

                    b.Property<float?>("Mlifetime")
                        .UsePropertyAccessMode(PropertyAccessMode.Field)
                        .HasColumnType("float");

                    b.Property<string>("MotionAppType")
                        .HasColumnType("longtext");

                    b.Property<double?>("MotionMinWaitTimeInSec")
                        .HasColumnType("double");

                    b.Property<string>("MotionSensorIds")
                        .HasColumnType("longtext");

                    b.Property<string>("MotionSensitivity")
                        .HasColumnType("longtext");

                    b.Property<float?>("MotionSensorThreshold")
                        .UsePropertyAccessMode(PropertyAccessMode.Field)
                        .HasColumnType("float");

                    b.Property<int?>("OccupancyQuorum")
                        .HasColumnType("int");

                    b.Property<float?>("OpticalTransmission")
                        .HasColumnType("float");

                    b.Property<double?>("OperationalHours")
                        .UsePropertyAccessMode(PropertyAccessMode.Field)
                        .HasColumnType("double");

                    b.Property<double?>("OperationalHoursDevide10")
                        .HasColumnType("double");

                    // PositionType and SensorId are capped at 31 characters, which is narrower
                    // than the 255-character Code, CurrentSsid and Info columns.
                    b.Property<string>("PositionType")
                        .HasMaxLength(31)
                        .HasColumnType("nvarchar(31)");

                    b.Property<double?>("Power")
                        .HasColumnType("double");

                    b.Property<double?>("PowerMeter")
                        .HasColumnType("double");

                    b.Property<double?>("PowerStatus")
                        .HasColumnType("double");

                    b.Property<bool?>("PresenceStatus")
                        .HasColumnType("tinyint(1)");

                    b.Property<double?>("PresenceTimer")
                        .HasColumnType("double");

                    b.Property<double?>("PresenceTimerUntilPresent")
                        .HasColumnType("double");

                    b.Property<float?>("PwcOn")
                        .HasColumnType("float");

                    b.Property<float?>("PwmCount")
                        .UsePropertyAccessMode(PropertyAccessMode.Field)
                        .HasColumnType("float");

                    b.Property<float?>("PwmFrequency")
                        .UsePropertyAccessMode(PropertyAccessMode.Field)
                        .HasColumnType("float");

                    b.Property<int?>("PwmOffset")
                        .UsePropertyAccessMode(PropertyAccessMode.Field)
                        .HasColumnType("int");

                    b.Property<double?>("Radar")
                        .HasColumnType("double");

                    b.Property<double?>("RelayCounter")
                        .UsePropertyAccessMode(PropertyAccessMode.Field)
                        .HasColumnType("double");

                    b.Property<string>("SensorId")
                        .HasMaxLength(31)
                        .HasColumnType("nvarchar(31)");

                    b.Property<int?>("Shl_ref_device_type_id")
                        .HasColumnType("int");

                    b.Property<int?>("Shl_ref_device_type_id_backuup")
                        .HasColumnType("int");

                    b.Property<int?>("SLP")
                        .HasColumnType("int");

                    b.Property<string>("SupportedCommands")
                        .HasColumnType("longtext");

                    b.Property<float?>("Temperature")
                        .UsePropertyAccessMode(PropertyAccessMode.Field)
                        .HasColumnType("float");

                    b.Property<float?>("ThermalDerating")
                        .HasColumnType("float");

                    b.Property<float?>("ThirdBezier")
                        .HasColumnType("float");

                    b.Property<sbyte>("TraceOccupancy")
                        .HasColumnType("tinyint");

                    b.Property<int?>("Trigger")
                        .HasColumnType("int")
                        .UsePropertyAccessMode(PropertyAccessMode.Field);

                    b.Property<DateTime?>("TurnOnDate")
                        .HasColumnType("datetime");

                    b.Property<double?>("VariableYPosition")
                        .HasColumnType("double");

                    b.Property<double?>("VariableYPositionDivide100")
                        .HasColumnType("double");

                    b.Property<float?>("VI")
                        .UsePropertyAccessMode(PropertyAccessMode.Field)
                        .HasColumnType("float");

                    b.Property<float?>("VP")
                        .UsePropertyAccessMode(PropertyAccessMode.Field)
                        .HasColumnType("float");

                    b.Property<float?>("YCorCoord")
                        .HasColumnType("float");

                    b.Property<float?>("ZCorCoord")
                        .HasColumnType("float");

                    // Id alone forms the primary key. Every other column here is an ordinary value
                    // column.
                    b.HasKey("Id");

                    // CityId, CompanyId, CustomerId and Shl_ref_device_type_id get non-unique
                    // indexes for filtering configurations by those values. The names generated
                    // for these indexes fall under the 40-character identifier limit set at the
                    // top.
                    b.HasIndex("CityId");

                    b.HasIndex("CompanyId");

                    b.HasIndex("CustomerId");

                    b.HasIndex("Shl_ref_device_type_id");

                    // The entity Configuration maps to the table shl_device_configuration. If this
                    // name changes in the model, the next migration shows it as a table rename.
                    b.ToTable("shl_device_configuration");
                });

            // Several float columns here (FormFactor, ThirdBezier, FourthBezier, ThermalDerating,
            // Illuminance) also appear under the same names on shl_device_configuration.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ReferenceDeviceType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("Category")
                        .HasColumnType("int");

                    // FormFactor is the only non-nullable column besides Id in this table, whereas
                    // the same-named column on shl_device_configuration accepts null.
                    b.Property<float>("FormFactor")
                        .HasColumnType("float");

                    b.Property<float?>("FourthBezier")
                        .HasColumnType("float");

                    b.Property<float?>("IESPolar")
                        .HasColumnType("float");

                    b.Property<float?>("IESx")
                        .HasColumnType("float");

                    b.Property<float?>("IESy")
                        .HasColumnType("float");

                    b.Property<float?>("Illuminance")
                        .HasColumnType("float");

                    b.Property<float?>("LampLength")
                        .HasColumnType("float");

                    b.Property<float?>("ThermalDerating")
                        .HasColumnType("float");

                    b.Property<float?>("ThirdBezier")
                        .HasColumnType("float");

                    b.HasKey("Id");

                    b.ToTable("shl_ref_device_type");
                });

            // Each row pairs a ReferenceDeviceTypeId with a GroupId, and both are required ints.
            // No unique index covers the pair, so the same pairing can be stored more than once.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ReferenceDeviceTypeGroupTag", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("GroupId")
                        .HasColumnType("int");

                    b.Property<int>("ReferenceDeviceTypeId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // ReferenceDeviceTypeId is indexed so rows can be found per reference device
                    // type. GroupId has no index, so a lookup by group alone cannot use one.
                    b.HasIndex("ReferenceDeviceTypeId");

                    // This table name follows the same shl_ref_device_type prefix as the reference
                    // device type table it is indexed against.
                    b.ToTable("shl_ref_device_type_group_tag");
                });
#pragma warning restore 612, 618
        }
    }
}
