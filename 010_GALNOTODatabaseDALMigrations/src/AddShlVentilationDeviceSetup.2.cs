/*
 * Describes the full entity model the migrations framework compares against: every entity, its
 * columns, keys, indexes, tables and relationships as they stand once the
 * AddShlVentilationDeviceSetup migration has run. The next migration is computed as the difference
 * from this description, so an edit here changes what later migrations create or drop.
 * BuildTargetModel works in three passes over the same ModelBuilder. The first declares each
 * entity's scalar columns, key, indexes and table. The second declares the foreign keys with their
 * cascade rules. The third declares the collection and reference navigations on the principal
 * side. Seed rows are attached to DeviceValueChange in the first pass.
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
    public partial class AddShlVentilationDeviceSetup : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Entities are addressed by name strings rather than by CLR types, so this description
            // does not follow later changes to the model classes; only the strings here matter for
            // diffing. The key of this entity is also the foreign key to KnxAddress4, declared at
            // 1920, so each row shares its key value with exactly one KnxAddress4 row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Ashrae90Point2RecircConfig", b =>
                {
                    // ValueGeneratedOnAdd tells EF that the database supplies the value on insert
                    // when the CLR property still holds 0. Because the same column is the foreign
                    // key declared at 1920, a saved row ends up with the key value of its
                    // KnxAddress4 principal.
                    b.Property<int>("RecircConfigurationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Each bool here maps to a non-nullable bit column. A row always stores an
                    // explicit true or false, and an entity that never set the property is saved
                    // as false.
                    b.Property<bool>("AierNPath")
                        .HasColumnType("bit");

                    b.Property<bool>("AierYPath")
                        .HasColumnType("bit");

                    b.Property<bool>("Erv")
                        .HasColumnType("bit");

                    b.Property<bool>("Magnehelic")
                        .HasColumnType("bit");

                    b.Property<bool>("OtherEv")
                        .HasColumnType("bit");

                    b.Property<bool>("RapCensor")
                        .HasColumnType("bit");

                    b.Property<bool>("Rsa")
                        .HasColumnType("bit");

                    b.Property<bool>("SpaceSensors")
                        .HasColumnType("bit");

                    // State is a byte stored as tinyint, giving a range of 0 to 255. The same
                    // State column appears on most entities in this model. Nothing in the model
                    // restricts which values within that range are used.
                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    b.Property<bool>("Transject")
                        .HasColumnType("bit");

                    b.Property<bool>("TwoPosSwitch")
                        .HasColumnType("bit");

                    b.Property<bool>("VarOne")
                        .HasColumnType("bit");

                    b.Property<bool>("ZoneTemp")
                        .HasColumnType("bit");

                    // A single-column key; there are no alternate keys on this entity.
                    b.HasKey("RecircConfigurationId");

                    // Passing (string)null as the schema puts the table in the connection's
                    // default schema. Compare DeviceValueChanges at 641, which names the
                    // Ashrae90Point2 schema instead.
                    b.ToTable("Ashrae90Point2RecircConfigs", (string)null);
                });

            // Building is the root of the longest cascade chain in the model. Deleting one
            // Building removes its BuildingSystems (1931), then every dependent row that cascades
            // from those systems.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Building", b =>
                {
                    b.Property<int>("BuildingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // IsRequired makes the column NOT NULL, so null is rejected but an empty
                    // string is accepted. HasMaxLength and the column type both say 64. If the two
                    // were changed independently, EF's length metadata and the real column width
                    // would disagree.
                    b.Property<string>("BuildingName")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    b.HasKey("BuildingId");

                    b.ToTable("Buildings", (string)null);
                });

            // BuildingSystem is the hub of the model. It is a required dependent of Building
            // through BuildingId (1931) and the principal of BuildingSystemGroups, DeviceGroups,
            // DeviceValueChanges, KnxVentilationSetups, PeriodicReads and one Window, as listed at
            // 2115.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BuildingSystem", b =>
                {
                    b.Property<int>("BuildingSystemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("BacnetEnable")
                        .HasColumnType("bit");

                    // BacnetInstanceId is a non-null int, so every row carries a value, 0 when
                    // unset. MyBacnetId at 171 is the nullable counterpart.
                    b.Property<int>("BacnetInstanceId")
                        .HasColumnType("int");

                    b.Property<int>("BuildingId")
                        .HasColumnType("int");

                    b.Property<byte>("ClientAccess")
                        .HasColumnType("tinyint");

                    // nvarchar(max) puts no length limit on the stored text, yet IsRequired still
                    // forbids NULL. An entity saved with this property unset in C# fails on
                    // insert.
                    b.Property<string>("DeviceFloorPlanData")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DeviceFloorPlanFileName")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)");

                    // Both floor plan dimensions are ushort properties stored in smallint columns.
                    b.Property<ushort>("FloorPlanHeight")
                        .HasColumnType("smallint");

                    b.Property<ushort>("FloorPlanWidth")
                        .HasColumnType("smallint");

                    b.Property<bool>("HasError")
                        .HasColumnType("bit");

                    b.Property<bool>("HistoricalData")
                        .HasColumnType("bit");

                    b.Property<string>("Information")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("nvarchar(256)");

                    // Is4 is a plain bit here. It is also the second column of the composite index
                    // at 217, and GroupValueChange and KnxGroupValue carry a column of the same
                    // name.
                    b.Property<bool>("Is4")
                        .HasColumnType("bit");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<bool>("IsError")
                        .HasColumnType("bit");

                    b.Property<bool>("IsGateway")
                        .HasColumnType("bit");

                    b.Property<bool>("IsKnx")
                        .HasColumnType("bit");

                    b.Property<bool>("IsMinimized")
                        .HasColumnType("bit");

                    b.Property<bool>("IsOnline")
                        .HasColumnType("bit");

                    b.Property<bool>("IsRemoved")
                        .HasColumnType("bit");

                    b.Property<bool>("IsSimulation")
                        .HasColumnType("bit");

                    b.Property<bool>("IsUnBinding")
                        .HasColumnType("bit");

                    b.Property<string>("Location")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)");

                    // MyBacnetId is the only nullable column on BuildingSystem, so it alone can
                    // hold NULL here. No relationship in this model uses it as a foreign key.
                    b.Property<int?>("MyBacnetId")
                        .HasColumnType("int");

                    // The ulong address fields map to bigint unsigned, which stores the full range
                    // of 0 to 18446744073709551615 without a sign. A negative value cannot be
                    // stored in these columns.
                    b.Property<ulong>("MyGroupAddress")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("MyIndividualAddress")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("OldGroupAddress")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("Room")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)");

                    // RoomLocation allows up to 179 characters and is indexed at 221. Widening it
                    // changes both the column and the index in the next migration.
                    b.Property<string>("RoomLocation")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("nvarchar(179)");

                    b.Property<bool>("Service")
                        .HasColumnType("bit");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    b.Property<ulong>("SupergroupAddress")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("SystemName")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)");

                    // Type is a single byte like State. The model gives it no constraint beyond
                    // the tinyint range.
                    b.Property<byte>("Type")
                        .HasColumnType("tinyint");

                    b.Property<ulong>("ValidTime")
                        .HasColumnType("bigint unsigned");

                    // The key is the identity column BuildingSystemId. Every index declared below
                    // is non-unique, so duplicate values in those columns are allowed.
                    b.HasKey("BuildingSystemId");

                    // This index backs the Building foreign key from 1931. Lookups of all systems
                    // in a building, and the cascade delete from Building, search this column.
                    b.HasIndex("BuildingId");

                    // This composite index leads with the primary key column and adds Is4. Queries
                    // that filter on both columns can be answered from the index alone.
                    b.HasIndex("BuildingSystemId", "Is4");

                    // MyGroupAddress is indexed but not unique, so two systems may share a group
                    // address.
                    b.HasIndex("MyGroupAddress");

                    b.HasIndex("RoomLocation");

                    // SystemName is indexed without uniqueness. Lookups by name can return several
                    // rows.
                    b.HasIndex("SystemName");

                    b.ToTable("BuildingSystems", (string)null);
                });

            // Each BuildingSystemGroup row pairs one BuildingSystem with a DeviceGroupId value.
            // Only the BuildingSystem side is a declared relationship (1942); DeviceGroupId is a
            // plain int column in this model.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BuildingSystemGroup", b =>
                {
                    b.Property<int>("BuildingSystemGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BuildingSystemId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceGroupId")
                        .HasColumnType("int");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    b.HasKey("BuildingSystemGroupId");

                    // The unique composite index allows each pair only once. For example, a second
                    // row with BuildingSystemId 3 and DeviceGroupId 7 is rejected by the database,
                    // while (3, 8) or (4, 7) is accepted.
                    b.HasIndex("BuildingSystemId", "DeviceGroupId")
                        .IsUnique();

                    b.ToTable("BuildingSystemGroups", (string)null);
                });

            // DeviceGroup is the principal of DeviceGroupAction, DeviceGroupValues,
            // DeviceValueChanges and WindowGroupFunctions (2130). It is itself a required
            // dependent of BuildingSystem.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroup", b =>
                {
                    b.Property<int>("DeviceGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Despite its name, DeviceId is the foreign key to BuildingSystem (1953). Its
                    // values must be existing BuildingSystemId values, and deleting that system
                    // cascades to this row.
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("GroupId")
                        .HasColumnType("int");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    b.HasKey("DeviceGroupId");

                    // DeviceId and GroupId are unique together, so a given BuildingSystem can hold
                    // a given GroupId only once. The index also serves the foreign key lookups on
                    // DeviceId, because that column leads the index.
                    b.HasIndex("DeviceId", "GroupId")
                        .IsUnique();

                    b.ToTable("DeviceGroups", (string)null);
                });

            // DeviceGroupAction stores one wide row of settings per DeviceGroup. The unique index
            // at 523 and the one-to-one at 1964 allow at most one action per group. All flag
            // columns are non-null bits.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroupAction", b =>
                {
                    b.Property<int>("DeviceGroupActionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("BlindFixPosUp")
                        .HasColumnType("bit");

                    b.Property<bool>("BlindLevelDown")
                        .HasColumnType("bit");

                    b.Property<bool>("BlindLevelUp")
                        .HasColumnType("bit");

                    // The numbered BoolParam, DblParam and IntParam slots are generic value
                    // columns with no meaning fixed by the model. IntParam1 to IntParam4 are
                    // bytes, so each holds 0 to 255.
                    b.Property<bool>("BoolParam1")
                        .HasColumnType("bit");

                    b.Property<bool>("BoolParam2")
                        .HasColumnType("bit");

                    b.Property<bool>("BoolParam3")
                        .HasColumnType("bit");

                    b.Property<bool>("BoolParam4")
                        .HasColumnType("bit");

                    b.Property<bool>("BoolParam5")
                        .HasColumnType("bit");

                    // Stored as double-precision floating point. Values such as 0.1 are not held
                    // exactly, so equality comparisons on these columns can miss.
                    b.Property<double>("DblParam1")
                        .HasColumnType("double");

                    b.Property<double>("DblParam2")
                        .HasColumnType("double");

                    b.Property<int>("DeviceGroupId")
                        .HasColumnType("int");

                    // Required with at most 179 characters. An empty string satisfies IsRequired;
                    // only null is refused.
                    b.Property<string>("DmxSceneString")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("nvarchar(179)");

                    b.Property<byte>("IntParam1")
                        .HasColumnType("tinyint");

                    b.Property<byte>("IntParam2")
                        .HasColumnType("tinyint");

                    b.Property<byte>("IntParam3")
                        .HasColumnType("tinyint");

                    b.Property<byte>("IntParam4")
                        .HasColumnType("tinyint");

                    b.Property<bool>("InvertActuatorFunctionsLight")
                        .HasColumnType("bit");

                    b.Property<bool>("InvertActuatorFunctionsShl")
                        .HasColumnType("bit");

                    b.Property<bool>("InvertActuatorFunctionsVentilation")
                        .HasColumnType("bit");

                    b.Property<bool>("IsSpecialShlDevice")
                        .HasColumnType("bit");

                    b.Property<bool>("LightOff")
                        .HasColumnType("bit");

                    b.Property<bool>("LightOnOffSwitch")
                        .HasColumnType("bit");

                    b.Property<bool>("LightStairLighting")
                        .HasColumnType("bit");

                    b.Property<bool>("LightSwitch")
                        .HasColumnType("bit");

                    b.Property<bool>("LightSwitchInPowerMeasurement")
                        .HasColumnType("bit");

                    // ProcessNodes allows 177 characters. The column of the same name on
                    // VariableTimingDevice (1324) allows 179, so copying a value from one entity
                    // to the other can exceed this limit.
                    b.Property<string>("ProcessNodes")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    // SavedAction is a byte column with the tinyint range of 0 to 255.
                    b.Property<byte>("SavedAction")
                        .HasColumnType("tinyint");

                    // The Shl flags that follow come in sets per target: continuous operation,
                    // level up, level down, slat open and close, and valve open. Each is an
                    // independent bit; the model does not prevent opposite flags from both being
                    // true.
                    b.Property<bool>("ShlAirOutContinuousOperation")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlCoolingSystemContinuousOperation")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlCoolingSystemMinRpmHeatphaseContinuousOperation")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlHeatingAndCoolingSystemContinuousOperation")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlHeatingSystemContinuousOperation")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlLevelDownAirOut")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlLevelDownCoolingSystem")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlLevelDownHeatingAndCoolingSystem")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlLevelDownHeatingSystem")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlLevelUpAirOut")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlLevelUpCoolingSystem")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlLevelUpHeatingAndCoolingSystem")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlLevelUpHeatingSystem")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlMixingChillerContinuousOperation")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlRoomTemperatureAirOutContinuousOperation")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlRoomTemperatureCoolingSystemContinuousOperation")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlRoomTemperatureHeatingAndCoolingSystemContinuousOperation")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlRoomTemperatureHeatingSystemContinuousOperation")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlShutterOpen")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlSlatCloseAirOut")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlSlatCloseCoolingSystem")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlSlatCloseHeatingAndCoolingSystem")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlSlatCloseHeatingSystem")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlSlatOpenAirOut")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlSlatOpenCoolingSystem")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlSlatOpenHeatingAndCoolingSystem")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlSlatOpenHeatingSystem")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlValveOpenAirOut")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlValveOpenCoolingSystem")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlValveOpenHeatingAndCoolingSystem")
                        .HasColumnType("bit");

                    b.Property<bool>("ShlValveOpenHeatingSystem")
                        .HasColumnType("bit");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    // The three text parameters are required but differ in width: 177, 179 and 177
                    // characters. A value that fits TextParam2 may be too long for TextParam1 or
                    // TextParam3.
                    b.Property<string>("TextParam1")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<string>("TextParam2")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("nvarchar(179)");

                    b.Property<string>("TextParam3")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    // The thermostat flags are independent bits. Several fan levels can be true at
                    // once as far as the model is concerned.
                    b.Property<bool>("ThermostatAmbient")
                        .HasColumnType("bit");

                    b.Property<bool>("ThermostatDisabled")
                        .HasColumnType("bit");

                    b.Property<bool>("ThermostatFanAuto")
                        .HasColumnType("bit");

                    b.Property<bool>("ThermostatFanLevel1")
                        .HasColumnType("bit");

                    b.Property<bool>("ThermostatFanLevel2")
                        .HasColumnType("bit");

                    b.Property<bool>("ThermostatFanLevel3")
                        .HasColumnType("bit");

                    b.Property<bool>("ThermostatFanLevelReduced")
                        .HasColumnType("bit");

                    b.Property<bool>("ThermostatGuestRoom")
                        .HasColumnType("bit");

                    b.Property<bool>("ToggleLight")
                        .HasColumnType("bit");

                    b.Property<bool>("ToggleMixedActuatorLight")
                        .HasColumnType("bit");

                    b.Property<bool>("ToggleMixedActuatorShls")
                        .HasColumnType("bit");

                    b.Property<bool>("ToggleMixedActuatorVentilation")
                        .HasColumnType("bit");

                    b.Property<bool>("ToggleShl")
                        .HasColumnType("bit");

                    b.Property<bool>("ToggleVentilation")
                        .HasColumnType("bit");

                    // The last scalar property; the key is declared next.
                    b.Property<bool>("UseSavedDimmValues")
                        .HasColumnType("bit");

                    b.HasKey("DeviceGroupActionId");

                    // The unique index on DeviceGroupId turns the relationship at 1964 into
                    // one-to-one. A second action for the same DeviceGroup is rejected by the
                    // database.
                    b.HasIndex("DeviceGroupId")
                        .IsUnique();

                    b.ToTable("DeviceGroupActions", (string)null);
                });

            // DeviceGroupValue rows are named values under a DeviceGroup. A value can be the
            // principal of at most one KnxVentilationSetup (2009).
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroupValue", b =>
                {
                    b.Property<int>("DeviceGroupValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceGroupId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("nvarchar(179)");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    // StateIfTrue and StateIfUnknown are separate byte columns beside State, each
                    // in the 0 to 255 range.
                    b.Property<byte>("StateIfTrue")
                        .HasColumnType("tinyint");

                    b.Property<byte>("StateIfUnknown")
                        .HasColumnType("tinyint");

                    // Value is an unsigned 64-bit integer, so it cannot go negative.
                    b.Property<ulong>("Value")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("DeviceGroupValueId");

                    // Name must be unique within one DeviceGroup. For example, groups 1 and 2 can
                    // both have a value named "Mode", but group 1 cannot have two. Whether names
                    // that differ only in letter case collide depends on the column's collation.
                    b.HasIndex("DeviceGroupId", "Name")
                        .IsUnique();

                    b.ToTable("DeviceGroupValues", (string)null);
                });

            // DeviceValueChange lives in the Ashrae90Point2 schema (641) and is the only entity
            // here with seed rows (643). Every foreign key column is nullable, so rows may stand
            // alone, and every seeded row does.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Four nullable int columns reference other entities by id. Only
                    // BuildingSystemId and DeviceGroupId have declared relationships (1986, 1991);
                    // the other two are plain columns with no foreign key constraint.
                    b.Property<int?>("BuildingSystemGroupId")
                        .HasColumnType("int");

                    b.Property<int?>("BuildingSystemId")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceGroupId")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceGroupValueId")
                        .HasColumnType("int");

                    // InitialReceived is a nullable bit, so it has three states: true, false and
                    // NULL. Every seed row sets it to false.
                    b.Property<bool?>("InitialReceived")
                        .HasColumnType("bit");

                    b.Property<string>("KnxReason")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    // KnxValue is nullable while OriginKnxValue at 610 is not. A row can lack a
                    // current value but always has an origin value, 0 when unset.
                    b.Property<ulong?>("KnxValue")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("LongText")
                        .IsRequired()
                        .HasMaxLength(229)
                        .HasColumnType("nvarchar(229)");

                    // OptionInt is a nullable uint stored as int unsigned, covering 0 to
                    // 4294967295 or NULL.
                    b.Property<uint?>("OptionInt")
                        .HasColumnType("int unsigned");

                    b.Property<string>("OptionString")
                        .IsRequired()
                        .HasMaxLength(249)
                        .HasColumnType("nvarchar(249)");

                    b.Property<string>("OriginKnxReason")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<ulong>("OriginKnxValue")
                        .HasColumnType("bigint unsigned");

                    // ReceivedShlValue and ShlValue at 623 are unbounded text but required. Seed
                    // rows therefore use an empty string rather than null.
                    b.Property<string>("ReceivedShlValue")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // In the seed rows each ShlStateMask is a single power of two; for example,
                    // 131072 is 2^17 and 16777216 is 2^24. Row 18 has ShlStateMaskSum 524307,
                    // which equals its own mask 524288 plus 19.
                    b.Property<ulong?>("ShlStateMask")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("ShlStateMaskSum")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("ShlValue")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // ShortText is the only column the seed rows fill with non-empty text. Rows 11
                    // and 12 carry the same ShortText and the same mask 4096, and rows 3 and 13
                    // share mask 4. Neither column identifies a seed row; only DeviceValueChangeId
                    // does.
                    b.Property<string>("ShortText")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    b.HasKey("DeviceValueChangeId");

                    // This index serves the optional BuildingSystem foreign key from 1986. A
                    // cascade delete of a system uses it to find the rows that reference it.
                    b.HasIndex("BuildingSystemId");

                    // This index does the same for the optional DeviceGroup foreign key from 1991.
                    b.HasIndex("DeviceGroupId");

                    // The second argument puts this table in the Ashrae90Point2 schema rather than
                    // the default one. GroupValueChanges, KnxGroupValues and KnxVentilationSetups
                    // use the same schema.
                    b.ToTable("DeviceValueChanges", "Ashrae90Point2");

                    // HasData seeds 17 rows with explicit keys between 1 and 18. Seed rows must
                    // name their keys even though the key is value-generated. EF matches seed rows
                    // across model versions by key: a changed field becomes an UPDATE, a dropped
                    // row a DELETE and a new key an INSERT. The listing order does not matter.
                    // Anonymous objects are used because the entity is addressed by name, and each
                    // lists every property, nulls included.
                    b.HasData(
                        new
                        {
                            DeviceValueChangeId = 7,
                            BuildingSystemGroupId = (int?)null,
                            BuildingSystemId = (int?)null,
                            DeviceGroupId = (int?)null,
                            DeviceGroupValueId = (int?)null,
                            InitialReceived = false,
                            KnxReason = "",
                            KnxValue = 1ul,
                            LongText = "",
                            OptionInt = 0u,
                            OptionString = "",
                            OriginKnxReason = "",
                            OriginKnxValue = 0ul,
                            ReceivedShlValue = "",
                            ShlStateMask = 2ul,
                            ShlStateMaskSum = 1ul,
                            ShlValue = "",
                            ShortText = "Ablufttemperatur",
                            State = (byte)0
                        },
                        new
                        {
                            DeviceValueChangeId = 4,
                            BuildingSystemGroupId = (int?)null,
                            BuildingSystemId = (int?)null,
                            DeviceGroupId = (int?)null,
                            DeviceGroupValueId = (int?)null,
                            InitialReceived = false,
                            KnxReason = "",
                            KnxValue = 0ul,
                            LongText = "",
                            OptionInt = 0u,
                            OptionString = "",
                            OriginKnxReason = "",
                            OriginKnxValue = 0ul,
                            ReceivedShlValue = "",
                            ShlStateMask = 8ul,
                            ShlStateMaskSum = 5ul,
                            ShlValue = "",
                            ShortText = "Lamellenstellung",
                            State = (byte)0
                        },
                        new
                        {
                            DeviceValueChangeId = 13,
                            BuildingSystemGroupId = (int?)null,
                            BuildingSystemId = (int?)null,
                            DeviceGroupId = (int?)null,
                            DeviceGroupValueId = (int?)null,
                            InitialReceived = false,
                            KnxReason = "",
                            KnxValue = 2ul,
                            LongText = "",
                            OptionInt = 0u,
                            OptionString = "",
                            OriginKnxReason = "",
                            OriginKnxValue = 0ul,
                            ReceivedShlValue = "",
                            ShlStateMask = 4ul,
                            ShlStateMaskSum = 17ul,
                            ShlValue = "",
                            ShortText = "Kühlsystem",
                            State = (byte)0
                        },
                        new
                        {
                            DeviceValueChangeId = 16,
                            BuildingSystemGroupId = (int?)null,
                            BuildingSystemId = (int?)null,
                            DeviceGroupId = (int?)null,
                            DeviceGroupValueId = (int?)null,
                            InitialReceived = false,
                            KnxReason = "",
                            KnxValue = 18ul,
                            LongText = "",
                            OptionInt = 0u,
                            OptionString = "",
                            OriginKnxReason = "",
                            OriginKnxValue = 0ul,
                            ReceivedShlValue = "",
                            ShlStateMask = 131072ul,
                            ShlStateMaskSum = 19ul,
                            ShlValue = "",
                            ShortText = "Umschaltventil",
                            State = (byte)0
                        },
                        new
                        {
                            DeviceValueChangeId = 17,
                            BuildingSystemGroupId = (int?)null,
                            BuildingSystemId = (int?)null,
                            DeviceGroupId = (int?)null,
                            DeviceGroupValueId = (int?)null,
                            InitialReceived = false,
                            KnxReason = "",
                            KnxValue = 19ul,
                            LongText = "",
                            OptionInt = 0u,
                            OptionString = "",
                            OriginKnxReason = "",
                            OriginKnxValue = 0ul,
                            ReceivedShlValue = "",
                            ShlStateMask = 262144ul,
                            ShlStateMaskSum = 19ul,
                            ShlValue = "",
                            ShortText = "Mischkühler",
                            State = (byte)0
                        },
                        new
                        {
                            DeviceValueChangeId = 18,
                            BuildingSystemGroupId = (int?)null,
                            BuildingSystemId = (int?)null,
                            DeviceGroupId = (int?)null,
                            DeviceGroupValueId = (int?)null,
                            InitialReceived = false,
                            KnxReason = "",
                            KnxValue = 19ul,
                            LongText = "",
                            OptionInt = 0u,
                            OptionString = "",
                            OriginKnxReason = "",
                            OriginKnxValue = 0ul,
                            ReceivedShlValue = "",
                            ShlStateMask = 524288ul,
                            ShlStateMaskSum = 524307ul,
                            ShlValue = "",
                            ShortText = "Raumtemperaturregelung Totbandbetrieb",
                            State = (byte)0
                        },
                        new
                        {
                            DeviceValueChangeId = 15,
                            BuildingSystemGroupId = (int?)null,
                            BuildingSystemId = (int?)null,
                            DeviceGroupId = (int?)null,
                            DeviceGroupValueId = (int?)null,
                            InitialReceived = false,
                            KnxReason = "",
                            KnxValue = 0ul,
                            LongText = "",
                            OptionInt = 0u,
                            OptionString = "",
                            OriginKnxReason = "",
                            OriginKnxValue = 0ul,
                            ReceivedShlValue = "",
                            ShlStateMask = 65536ul,
                            ShlStateMaskSum = 20ul,
                            ShlValue = "",
                            ShortText = "Offen",
                            State = (byte)0
                        },
                        new
                        {
                            DeviceValueChangeId = 14,
                            BuildingSystemGroupId = (int?)null,
                            BuildingSystemId = (int?)null,
                            DeviceGroupId = (int?)null,
                            DeviceGroupValueId = (int?)null,
                            InitialReceived = false,
                            KnxReason = "",
                            KnxValue = 0ul,
                            LongText = "",
                            OptionInt = 0u,
                            OptionString = "",
                            OriginKnxReason = "",
                            OriginKnxValue = 0ul,
                            ReceivedShlValue = "",
                            ShlStateMask = 16384ul,
                            ShlStateMaskSum = 21ul,
                            ShlValue = "",
                            ShortText = "Jalousie",
                            State = (byte)0
                        },
                        new
                        {
                            DeviceValueChangeId = 8,
                            BuildingSystemGroupId = (int?)null,
                            BuildingSystemId = (int?)null,
                            DeviceGroupId = (int?)null,
                            DeviceGroupValueId = (int?)null,
                            InitialReceived = false,
                            KnxReason = "",
                            KnxValue = 4ul,
                            LongText = "",
                            OptionInt = 0u,
                            OptionString = "",
                            OriginKnxReason = "",
                            OriginKnxValue = 0ul,
                            ReceivedShlValue = "",
                            ShlStateMask = 1024ul,
                            ShlStateMaskSum = 21ul,
                            ShlValue = "",
                            ShortText = "Verschattung",
                            State = (byte)0
                        },
                        new
                        {
                            DeviceValueChangeId = 5,
                            BuildingSystemGroupId = (int?)null,
                            BuildingSystemId = (int?)null,
                            DeviceGroupId = (int?)null,
                            DeviceGroupValueId = (int?)null,
                            InitialReceived = false,
                            KnxReason = "",
                            KnxValue = 5ul,
                            LongText = "",
                            OptionInt = 0u,
                            OptionString = "",
                            OriginKnxReason = "",
                            OriginKnxValue = 0ul,
                            ReceivedShlValue = "",
                            ShlStateMask = 16ul,
                            ShlStateMaskSum = 22ul,
                            ShlValue = "",
                            ShortText = "Lamellenschließung",
                            State = (byte)0
                        },
                        new
                        {
                            DeviceValueChangeId = 3,
                            BuildingSystemGroupId = (int?)null,
                            BuildingSystemId = (int?)null,
                            DeviceGroupId = (int?)null,
                            DeviceGroupValueId = (int?)null,
                            InitialReceived = false,
                            KnxReason = "",
                            KnxValue = 0ul,
                            LongText = "",
                            OptionInt = 0u,
                            OptionString = "",
                            OriginKnxReason = "",
                            OriginKnxValue = 0ul,
                            ReceivedShlValue = "",
                            ShlStateMask = 4ul,
                            ShlStateMaskSum = 23ul,
                            ShlValue = "",
                            ShortText = "Lamellenöffnung",
                            State = (byte)0
                        },
                        new
                        {
                            DeviceValueChangeId = 9,
                            BuildingSystemGroupId = (int?)null,
                            BuildingSystemId = (int?)null,
                            DeviceGroupId = (int?)null,
                            DeviceGroupValueId = (int?)null,
                            InitialReceived = false,
                            KnxReason = "",
                            KnxValue = 5ul,
                            LongText = "",
                            OptionInt = 0u,
                            OptionString = "",
                            OriginKnxReason = "",
                            OriginKnxValue = 0ul,
                            ReceivedShlValue = "",
                            ShlStateMask = 2048ul,
                            ShlStateMaskSum = 24ul,
                            ShlValue = "",
                            ShortText = "Verdunklung",
                            State = (byte)0
                        },
                        new
                        {
                            DeviceValueChangeId = 10,
                            BuildingSystemGroupId = (int?)null,
                            BuildingSystemId = (int?)null,
                            DeviceGroupId = (int?)null,
                            DeviceGroupValueId = (int?)null,
                            InitialReceived = false,
                            KnxReason = "",
                            KnxValue = 2ul,
                            LongText = "",
                            OptionInt = 0u,
                            OptionString = "",
                            OriginKnxReason = "",
                            OriginKnxValue = 0ul,
                            ReceivedShlValue = "",
                            ShlStateMask = 8192ul,
                            ShlStateMaskSum = 26ul,
                            ShlValue = "",
                            ShortText = "Raffstoresicherheit",
                            State = (byte)0
                        },
                        new
                        {
                            DeviceValueChangeId = 6,
                            BuildingSystemGroupId = (int?)null,
                            BuildingSystemId = (int?)null,
                            DeviceGroupId = (int?)null,
                            DeviceGroupValueId = (int?)null,
                            InitialReceived = false,
                            KnxReason = "",
                            KnxValue = 3ul,
                            LongText = "",
                            OptionInt = 0u,
                            OptionString = "",
                            OriginKnxReason = "",
                            OriginKnxValue = 0ul,
                            ReceivedShlValue = "",
                            ShlStateMask = 32ul,
                            ShlStateMaskSum = 28ul,
                            ShlValue = "",
                            ShortText = "Jalousieabfahrt/\u00f6ffnung",
                            State = (byte)0
                        },
                        new
                        {
                            DeviceValueChangeId = 11,
                            BuildingSystemGroupId = (int?)null,
                            BuildingSystemId = (int?)null,
                            DeviceGroupId = (int?)null,
                            DeviceGroupValueId = (int?)null,
                            InitialReceived = false,
                            KnxReason = "",
                            KnxValue = 3ul,
                            LongText = "",
                            OptionInt = 0u,
                            OptionString = "",
                            OriginKnxReason = "",
                            OriginKnxValue = 0ul,
                            ReceivedShlValue = "",
                            ShlStateMask = 4096ul,
                            ShlStateMaskSum = 31ul,
                            ShlValue = "",
                            ShortText = "Raffstoreabfahrt/\u00f6ffnung",
                            State = (byte)0
                        },
                        new
                        {
                            DeviceValueChangeId = 1,
                            BuildingSystemGroupId = (int?)null,
                            BuildingSystemId = (int?)null,
                            DeviceGroupId = (int?)null,
                            DeviceGroupValueId = (int?)null,
                            InitialReceived = false,
                            KnxReason = "",
                            KnxValue = 2ul,
                            LongText = "",
                            OptionInt = 0u,
                            OptionString = "",
                            OriginKnxReason = "",
                            OriginKnxValue = 0ul,
                            ReceivedShlValue = "",
                            ShlStateMask = 16777216ul,
                            ShlStateMaskSum = 32ul,
                            ShlValue = "",
                            ShortText = "Raumtemperaturbetrieb",
                            State = (byte)0
                        },
                        new
                        {
                            DeviceValueChangeId = 12,
                            BuildingSystemGroupId = (int?)null,
                            BuildingSystemId = (int?)null,
                            DeviceGroupId = (int?)null,
                            DeviceGroupValueId = (int?)null,
                            InitialReceived = false,
                            KnxReason = "",
                            KnxValue = 3ul,
                            LongText = "",
                            OptionInt = 0u,
                            OptionString = "",
                            OriginKnxReason = "",
                            OriginKnxValue = 0ul,
                            ReceivedShlValue = "",
                            ShlStateMask = 4096ul,
                            ShlStateMaskSum = 36ul,
                            ShlValue = "",
                            ShortText = "Raffstoreabfahrt/\u00f6ffnung",
                            State = (byte)0
                        });
                });

            // DmxScene stands alone in this model, with no foreign keys and no navigations, so no
            // cascade reaches it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DmxScene", b =>
                {
                    b.Property<int>("DmxSceneId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Information and Name are required, with widths of 177 and 179.
                    b.Property<string>("Information")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("nvarchar(179)");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    b.HasKey("DmxSceneId");

                    b.ToTable("DmxScenes", (string)null);
                });

            // GroupValueChange carries a BuildingSystemId column, but no relationship or index is
            // declared for it. Deleting a BuildingSystem leaves these rows in place, and the
            // column is not checked against existing systems.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupValueChange", b =>
                {
                    b.Property<int>("GroupValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BuildingSystemId")
                        .HasColumnType("int");

                    // Flags is a single byte, so at most eight bit positions fit.
                    b.Property<byte>("Flags")
                        .HasColumnType("tinyint");

                    b.Property<bool>("Invalid")
                        .HasColumnType("bit");

                    b.Property<bool>("Is4")
                        .HasColumnType("bit");

                    // The property name is used verbatim as the column name. Renaming the property
                    // changes the column in the next migration.
                    b.Property<bool>("IsSubGroupAdress")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    // Address is declared after Name here. The property order in this description
                    // does not decide whether EF sees a change.
                    b.Property<ulong>("Address")
                        .HasColumnType("bigint unsigned");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    b.Property<ulong>("Value")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("GroupValueChangeId");

                    // Placed in the Ashrae90Point2 schema, like DeviceValueChanges.
                    b.ToTable("GroupValueChanges", "Ashrae90Point2");
                });

            // KnxBuffer has only unbounded required text columns and a State byte. It has no
            // relationships, so rows are never removed by a cascade.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxBuffer", b =>
                {
                    b.Property<int>("KnxBufferId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ReceivedShlValue")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SendPayload")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SendShlValue")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    b.HasKey("KnxBufferId");

                    b.ToTable("KnxBuffers", (string)null);
                });

            // KnxGroupValue has a BuildingSystemId without a declared relationship, like
            // GroupValueChange. It also carries a long run of independent Dpt flags.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxGroupValue", b =>
                {
                    b.Property<int>("KnxGroupValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BuildingSystemId")
                        .HasColumnType("int");

                    b.Property<bool>("Changeable")
                        .HasColumnType("bit");

                    // Each Dpt flag is its own non-null bit column. Nothing in the model limits
                    // how many of them may be true on one row.
                    b.Property<bool>("Dpt1001")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt1002")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt1005")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt1009")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt1010")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt1011")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt1012")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt1013")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt1016")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt1017")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt1100")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt1200")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt1204")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt1206")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt1207")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt1208")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt1211")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt1247")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt145001")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt145002")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt145003")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt145004")
                        .HasColumnType("bit");

                    b.Property<bool>("Dpt145005")
                        .HasColumnType("bit");

                    b.Property<bool>("Is4")
                        .HasColumnType("bit");

                    b.Property<bool>("IsSubGroupAdress")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<ulong>("Address")
                        .HasColumnType("bigint unsigned");

                    // ShlDataType is required text of up to 177 characters.
                    b.Property<string>("ShlDataType")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.HasKey("KnxGroupValueId");

                    // Stored in the Ashrae90Point2 schema.
                    b.ToTable("KnxGroupValues", "Ashrae90Point2");
                });

            // KnxVentilationSetup has two required parents, BuildingSystem (2003) and
            // DeviceGroupValue (2009). Deleting either one cascades to this row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxVentilationSetup", b =>
                {
                    b.Property<int>("KnxVentilationSetupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BuildingSystemId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceGroupValueId")
                        .HasColumnType("int");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    // SystemType is an unsigned 64-bit value. The model gives it no narrower
                    // range.
                    b.Property<ulong>("SystemType")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("KnxVentilationSetupId");

                    b.HasIndex("BuildingSystemId");

                    // The unique index makes the link to DeviceGroupValue one-to-one, so a value
                    // can be used by at most one setup.
                    b.HasIndex("DeviceGroupValueId")
                        .IsUnique();

                    b.ToTable("KnxVentilationSetups", "Ashrae90Point2");
                });

            // PeriodicRead is a required dependent of BuildingSystem (2022), and any number of
            // them may point at the same system.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicRead", b =>
                {
                    b.Property<int>("PeriodicReadId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BuildingSystemId")
                        .HasColumnType("int");

                    // Period is a signed int, so the model accepts zero and negative values.
                    b.Property<int>("Period")
                        .HasColumnType("int");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    b.HasKey("PeriodicReadId");

                    b.HasIndex("BuildingSystemId");

                    b.ToTable("PeriodicReads", (string)null);
                });

            // ShlRoom has a name and state only and takes part in no relationship.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlRoom", b =>
                {
                    b.Property<int>("ShlRoomId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    b.HasKey("ShlRoomId");

                    b.ToTable("ShlRooms", (string)null);
                });

            // ShlVentilationDeviceSetup has just a generated key, a required Name of up to 177
            // characters and a State byte. It has no relationships.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlVentilationDeviceSetup", b =>
                {
                    b.Property<int>("ShlVentilationDeviceSetupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    b.HasKey("ShlVentilationDeviceSetupId");

                    b.ToTable("ShlVentilationDeviceSetups", (string)null);
                });

            // VariableTimingDevice is a required dependent of DeviceGroupAction (2033). Its
            // DeviceId is a plain int with no relationship, so it is not checked against any
            // table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VariableTimingDevice", b =>
                {
                    b.Property<int>("VariableTimingDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<byte>("CalendarFunction")
                        .HasColumnType("tinyint");

                    // DayOfWeekFlags is an unsigned 64-bit column. The model does not restrict
                    // which bits may be set.
                    b.Property<ulong>("DayOfWeekFlags")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("DeviceGroupActionId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<byte>("GroupOperation")
                        .HasColumnType("tinyint");

                    b.Property<string>("ProcessNodes")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("nvarchar(179)");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    // TimeKwhTo is a double, so it can hold fractional values.
                    b.Property<double>("TimeKwhTo")
                        .HasColumnType("double");

                    // The two time slots are each a From/To pair of unsigned 64-bit values.
                    // Nothing in the model requires From to be at most To.
                    b.Property<ulong>("TimeStageSlot1From")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("TimeStageSlot1To")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("TimeStageSlot2From")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("TimeStageSlot2To")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("VariableTimingDeviceId");

                    b.HasIndex("DeviceGroupActionId");

                    b.ToTable("VariableTimingDevices", (string)null);
                });

            // Window is a one-to-one dependent of BuildingSystem: the unique index at 1382 and the
            // relationship at 2044 allow one Window per system.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Window", b =>
                {
                    b.Property<int>("WindowId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BuildingSystemId")
                        .HasColumnType("int");

                    // Circulation, FreeAirDamper, Heating and VentilationFan are independent
                    // non-null bits.
                    b.Property<bool>("Circulation")
                        .HasColumnType("bit");

                    b.Property<bool>("FreeAirDamper")
                        .HasColumnType("bit");

                    b.Property<string>("FunctionName")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("nvarchar(179)");

                    b.Property<bool>("Heating")
                        .HasColumnType("bit");

                    b.Property<bool>("VentilationFan")
                        .HasColumnType("bit");

                    b.HasKey("WindowId");

                    // Because this index is unique, a second Window for the same BuildingSystemId
                    // is rejected by the database.
                    b.HasIndex("BuildingSystemId")
                        .IsUnique();

                    b.ToTable("Windows", (string)null);
                });

            // WindowDevice has two required parents, WindowDeviceGroup through
            // KnxFunctionalityGroupDevicesId (2055) and Window (2061). Deleting either parent
            // removes the device row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.WindowDevice", b =>
                {
                    b.Property<int>("WindowDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // DataPointSubGroup, GroupAddress and Setup are unsigned 64-bit columns.
                    b.Property<ulong>("DataPointSubGroup")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("FunctionName")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("nvarchar(179)");

                    b.Property<ulong>("GroupAddress")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("KnxFunctionalityGroupDevicesId")
                        .HasColumnType("int");

                    // KoNumber and ProcessGroup are bytes in the range 0 to 255.
                    b.Property<byte>("KoNumber")
                        .HasColumnType("tinyint");

                    b.Property<byte>("ProcessGroup")
                        .HasColumnType("tinyint");

                    b.Property<ulong>("Setup")
                        .HasColumnType("bigint unsigned");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    b.Property<int>("WindowId")
                        .HasColumnType("int");

                    b.HasKey("WindowDeviceId");

                    // Both foreign key columns are indexed, so cascades from either parent find
                    // their children without a table scan.
                    b.HasIndex("KnxFunctionalityGroupDevicesId");

                    b.HasIndex("WindowId");

                    b.ToTable("WindowDevices", (string)null);
                });

            // WindowDeviceGroup has no foreign key of its own. It is the principal of
            // WindowDevices, WindowGroupFunctions and WindowGroupFunctionConfigurations (2162),
            // and deleting one cascades to all three.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.WindowDeviceGroup", b =>
                {
                    b.Property<int>("WindowDeviceGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("AirDamperChangeByCo2")
                        .HasColumnType("bit");

                    b.Property<bool>("AirDamperFreeAllowed")
                        .HasColumnType("bit");

                    b.Property<bool>("BlindsChangeByWindPresenceAndUpDownMove")
                        .HasColumnType("bit");

                    b.Property<bool>("CirculationAirDamperAllowed")
                        .HasColumnType("bit");

                    b.Property<bool>("CirculationAirDamperBypassFlap")
                        .HasColumnType("bit");

                    b.Property<bool>("CirculationSecondAirDamperNeeded")
                        .HasColumnType("bit");

                    // Several flags are paired with an unsigned 64-bit DelayTime or Param column.
                    // The model stores both independently, so a delay value remains even when its
                    // flag is false.
                    b.Property<ulong>("CirculationSecondAirDamperNeededDelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool>("CirculationSecondAirDamperNotNeeded")
                        .HasColumnType("bit");

                    b.Property<ulong>("CirculationSecondAirDamperNotNeededDelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool>("CoolDryMode")
                        .HasColumnType("bit");

                    b.Property<bool>("DamperVentilatorChange")
                        .HasColumnType("bit");

                    b.Property<bool>("DelayTimeAfterFinishMovementBlinds")
                        .HasColumnType("bit");

                    b.Property<ulong>("DelayTimeAfterFinishMovementBlindsParam")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool>("DelayTimeAfterFinishMovementFlapsAirDamper")
                        .HasColumnType("bit");

                    b.Property<ulong>("DelayTimeAfterFinishMovementFlapsAirDamperParam")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool>("DryModeSetRoomTempTo40Perc")
                        .HasColumnType("bit");

                    b.Property<bool>("FanDoNotChangeWhenFinish")
                        .HasColumnType("bit");

                    b.Property<bool>("FanNotChanged")
                        .HasColumnType("bit");

                    b.Property<bool>("FanReset")
                        .HasColumnType("bit");

                    b.Property<bool>("FanTurnOff")
                        .HasColumnType("bit");

                    b.Property<bool>("FreeAirDamperClosingAllowed")
                        .HasColumnType("bit");

                    b.Property<bool>("FreeAirDamperOpenAllowed")
                        .HasColumnType("bit");

                    b.Property<bool>("HeatingSystemContinuousOperation")
                        .HasColumnType("bit");

                    b.Property<bool>("HeatRecoveryContinuousOperation")
                        .HasColumnType("bit");

                    b.Property<bool>("HumidityControl")
                        .HasColumnType("bit");

                    b.Property<bool>("HumidCycleMode")
                        .HasColumnType("bit");

                    b.Property<bool>("HumidDryCognitionDoNotChangeMode")
                        .HasColumnType("bit");

                    b.Property<bool>("HumidDryCognitionHumidParam")
                        .HasColumnType("bit");

                    b.Property<bool>("HumidDryCognitionStop")
                        .HasColumnType("bit");

                    b.Property<bool>("HumidMode")
                        .HasColumnType("bit");

                    b.Property<bool>("HumidOrHeatRecoveryFan")
                        .HasColumnType("bit");

                    b.Property<bool>("LightDoNotChangeIfNoPresence")
                        .HasColumnType("bit");

                    b.Property<bool>("LightForce100")
                        .HasColumnType("bit");

                    b.Property<bool>("LightForceSleepMode15")
                        .HasColumnType("bit");

                    b.Property<bool>("LightOrSwitch")
                        .HasColumnType("bit");

                    b.Property<bool>("LightSwitchOff")
                        .HasColumnType("bit");

                    b.Property<bool>("LightSwitchOnOff")
                        .HasColumnType("bit");

                    b.Property<bool>("MaxHeatingCooingSystemAllowed")
                        .HasColumnType("bit");

                    b.Property<bool>("NoMinMaxHeatingSystemAllowed")
                        .HasColumnType("bit");

                    b.Property<bool>("NoOperationCirculation")
                        .HasColumnType("bit");

                    b.Property<bool>("NoOperationFresh")
                        .HasColumnType("bit");

                    // The operation modes come in triples of an Active bit, a VarMode value and a
                    // Disabled bit. Nothing in the model stops Active and Disabled from both being
                    // true.
                    b.Property<bool>("OperationModesBlindsActive")
                        .HasColumnType("bit");

                    b.Property<ulong>("OperationModesBlindsActiveVarMode")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool>("OperationModesBlindsDisabled")
                        .HasColumnType("bit");

                    b.Property<bool>("OperationModesFlapsAirDamperActive")
                        .HasColumnType("bit");

                    b.Property<ulong>("OperationModesFlapsAirDamperActiveVarMode")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool>("OperationModesFlapsAirDamperDisabled")
                        .HasColumnType("bit");

                    b.Property<bool>("OperationModesLightsActive")
                        .HasColumnType("bit");

                    b.Property<ulong>("OperationModesLightsActiveVarMode")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool>("OperationModesLightsDisabled")
                        .HasColumnType("bit");

                    b.Property<bool>("OperationModesLightsWithNoCommunicationActive")
                        .HasColumnType("bit");

                    b.Property<bool>("OperationModesTemperatureActive")
                        .HasColumnType("bit");

                    b.Property<ulong>("OperationModesTemperatureActiveVarMode")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool>("OperationModesTemperatureDisabled")
                        .HasColumnType("bit");

                    b.Property<bool>("OperationModesVentilationActive")
                        .HasColumnType("bit");

                    b.Property<ulong>("OperationModesVentilationActiveVarMode")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool>("OperationModesVentilationDisabled")
                        .HasColumnType("bit");

                    b.Property<bool>("OperationModesVentilationWithNoCommunicationSetActive")
                        .HasColumnType("bit");

                    b.Property<ulong>("OperationModesVentilationWithNoCommunicationSetActiveVarMode")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool>("OperationModesVentilationWithNoCommunicationSetDisabled")
                        .HasColumnType("bit");

                    b.Property<bool>("PresenceInOperationMode")
                        .HasColumnType("bit");

                    b.Property<bool>("PuToDemand")
                        .HasColumnType("bit");

                    b.Property<bool>("PuToSchedule")
                        .HasColumnType("bit");

                    // PwmLightningValue is an unsigned 64-bit column.
                    b.Property<ulong>("PwmLightningValue")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool>("Rap")
                        .HasColumnType("bit");

                    // The low limit exists in three forms: an unsigned 64-bit
                    // RapTemperatureLowLimit, a boolean Active flag and a double Param at 1642.
                    // They are independent columns and are not kept in step by the model.
                    b.Property<ulong>("RapTemperatureLowLimit")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool>("RapTemperatureLowLimitActive")
                        .HasColumnType("bit");

                    b.Property<double>("RapTemperatureLowLimitParam")
                        .HasColumnType("double");

                    b.Property<bool>("RapTemperatureLowLimitUpdateRap")
                        .HasColumnType("bit");

                    b.Property<bool>("RoomLightContinuousOperationEnvironmentalCooling")
                        .HasColumnType("bit");

                    b.Property<bool>("Sum5")
                        .HasColumnType("bit");

                    b.Property<bool>("Sum6")
                        .HasColumnType("bit");

                    // Unlike its neighbouring TemperatureControlOnlyWhen properties, which are
                    // bits, this one is an unsigned 64-bit column.
                    b.Property<ulong>("TemperatureControlOnlyWhenForcing")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool>("TemperatureControlOnlyWhenPresence")
                        .HasColumnType("bit");

                    b.Property<bool>("TemperatureControlOnlyWhenWindow")
                        .HasColumnType("bit");

                    b.Property<bool>("TemperatureNotChanged")
                        .HasColumnType("bit");

                    b.Property<bool>("UpAndDownMovement")
                        .HasColumnType("bit");

                    // VarMode1Slat to VarMode6Slat are six parallel unsigned 64-bit columns.
                    b.Property<ulong>("VarMode1Slat")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarMode2Slat")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarMode3Slat")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarMode4Slat")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarMode5Slat")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarMode6Slat")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeLighting")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeLightingDelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeMovingHumidCycleMode")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeMovingHumidCycleModeDelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeMovingHumidDehumidifyingOff")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeMovingHumidDehumidifyingOffDelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeMovingHumidDehumidifyingOn")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeMovingHumidDehumidifyingOnDelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeMovingHumidDoNotChangeDelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeMovingHumidDoNotChangeMode")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeMovingHumidHumidifyingOff")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeMovingHumidHumidifyingOffDelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeMovingHumidHumidifyingOn")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeMovingHumidHumidifyingOnDelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeMovingHumidStop")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeMovingHumidStopDelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeTemperature")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeTemperatureControl")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeTemperatureDelayTime")
                        .HasColumnType("bigint unsigned");

                    // VarModeVarMode1 to VarModeVarMode9 each pair a value column with a DelayTime
                    // column, all unsigned 64-bit.
                    b.Property<ulong>("VarModeVarMode1")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeVarMode1DelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeVarMode2")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeVarMode2DelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeVarMode3")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeVarMode3DelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeVarMode4")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeVarMode4DelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeVarMode5")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeVarMode5DelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeVarMode6")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeVarMode6DelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeVarMode7")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeVarMode7DelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeVarMode8")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeVarMode8DelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeVarMode9")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("VarModeVarMode9DelayTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool>("Var1")
                        .HasColumnType("bit");

                    b.Property<bool>("Var2")
                        .HasColumnType("bit");

                    b.Property<bool>("WindowWidth60")
                        .HasColumnType("bit");

                    b.Property<bool>("WindowWidth85")
                        .HasColumnType("bit");

                    // The key is the only constraint on this table; no index is declared.
                    b.HasKey("WindowDeviceGroupId");

                    b.ToTable("WindowDeviceGroups", (string)null);
                });

            // WindowGroupFunction has three required parents: DeviceGroup through GroupId (2074),
            // WindowDeviceGroup (2080) and WindowGroupFunctionConfiguration (2086). Deleting any
            // one of them deletes the row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.WindowGroupFunction", b =>
                {
                    b.Property<int>("WindowGroupFunctionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The four zone names alternate between 179 and 177 characters, so a name that
                    // fits the first or second zone may be too long for the third or fourth.
                    b.Property<string>("FirstZoneName")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("nvarchar(179)");

                    b.Property<string>("FourthZoneName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    // GroupId is the foreign key to DeviceGroup (2074), not a free-standing
                    // number.
                    b.Property<int>("GroupId")
                        .HasColumnType("int");

                    b.Property<string>("SecondZoneName")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("nvarchar(179)");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    b.Property<string>("ThirdZoneName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<int>("WindowDeviceGroupId")
                        .HasColumnType("int");

                    b.Property<int>("WindowGroupFunctionConfigurationId")
                        .HasColumnType("int");

                    b.HasKey("WindowGroupFunctionId");

                    b.HasIndex("GroupId");

                    b.HasIndex("WindowDeviceGroupId");

                    b.HasIndex("WindowGroupFunctionConfigurationId");

                    b.ToTable("WindowGroupFunctions", (string)null);
                });

            // WindowGroupFunctionConfiguration holds, for four zones, a PrioActorId int and a
            // PrioCondition value. The actor ids have no declared relationship, so they are not
            // checked against any table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.WindowGroupFunctionConfiguration", b =>
                {
                    b.Property<int>("WindowGroupFunctionConfigurationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<ulong>("ExclosurePrioCondition")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("FirstZonePrioActorId")
                        .HasColumnType("int");

                    b.Property<ulong>("FirstZonePrioCondition")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("FourthZonePrioActorId")
                        .HasColumnType("int");

                    b.Property<ulong>("FourthZonePrioCondition")
                        .HasColumnType("bigint unsigned");

                    // KnxAddressSwitch is stored as required text of up to 177 characters, not as
                    // a number.
                    b.Property<string>("KnxAddressSwitch")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<int>("SecondZonePrioActorId")
                        .HasColumnType("int");

                    b.Property<ulong>("SecondZonePrioCondition")
                        .HasColumnType("bigint unsigned");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint");

                    b.Property<int>("ThirdZonePrioActorId")
                        .HasColumnType("int");

                    b.Property<ulong>("ThirdZonePrioCondition")
                        .HasColumnType("bigint unsigned");

                    // WindowDeviceGroupId is the foreign key to WindowDeviceGroup (2101).
                    b.Property<int>("WindowDeviceGroupId")
                        .HasColumnType("int");

                    b.HasKey("WindowGroupFunctionConfigurationId");

                    b.HasIndex("WindowDeviceGroupId");

                    b.ToTable("WindowGroupFunctionConfigurations", (string)null);
                });

            // The relationship pass begins here. Each HasOne names the principal type and the
            // navigation on this side; WithOne or WithMany names the inverse; HasForeignKey picks
            // the column; OnDelete sets the cascade rule. IsRequired makes the foreign key
            // non-optional.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Ashrae90Point2RecircConfig", b =>
                {
                    // Shared-key one-to-one: the foreign key is this entity's own primary key. A
                    // KnxAddress4 row with key 5 pairs with the config whose RecircConfigurationId
                    // is 5, and deleting that KnxAddress4 deletes the config.
                    b.HasOne("YOUVI.Database.DAL.Models.KnxAddress4", "KnxAddress4")
                        .WithOne("Ashrae90Point2RecircConfig")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Ashrae90Point2RecircConfig", "RecircConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Navigation confirms KnxAddress4 as a navigation property of this entity. It
                    // adds no column.
                    b.Navigation("KnxAddress4");
                });

            // Cascade example: deleting Building 1 removes its BuildingSystems, then their
            // DeviceGroups, those groups' DeviceGroupActions and those actions'
            // VariableTimingDevices, along with the other branches under each system.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BuildingSystem", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Building", "Building")
                        .WithMany("BuildingSystems")
                        .HasForeignKey("BuildingId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Building");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BuildingSystemGroup", b =>
                {
                    // Required one-to-many from BuildingSystem to BuildingSystemGroup, with
                    // cascade delete.
                    b.HasOne("YOUVI.Database.DAL.Models.BuildingSystem", "BuildingSystem")
                        .WithMany("BuildingSystemGroups")
                        .HasForeignKey("BuildingSystemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BuildingSystem");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroup", b =>
                {
                    // The foreign key column here is DeviceId, so it holds a BuildingSystemId.
                    // This link ties DeviceGroup to BuildingSystem.
                    b.HasOne("YOUVI.Database.DAL.Models.BuildingSystem", "BuildingSystem")
                        .WithMany("DeviceGroups")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BuildingSystem");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroupAction", b =>
                {
                    // One-to-one from DeviceGroup to DeviceGroupAction. The dependent type is
                    // named in HasForeignKey so EF knows which side holds the key, and the unique
                    // index at 523 enforces it.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroup")
                        .WithOne("DeviceGroupAction")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceGroupAction", "DeviceGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroupValue", b =>
                {
                    // Required one-to-many. Together with the unique index at 557, each group
                    // holds a set of distinctly named values.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroup")
                        .WithMany("DeviceGroupValues")
                        .HasForeignKey("DeviceGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // No IsRequired is given, so both relationships are optional and their foreign
                    // keys may be NULL, as in every seed row. Cascade affects only rows whose key
                    // is set; rows with NULL are left alone.
                    b.HasOne("YOUVI.Database.DAL.Models.BuildingSystem", "BuildingSystem")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("BuildingSystemId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroup")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("DeviceGroupId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("BuildingSystem");

                    b.Navigation("DeviceGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxVentilationSetup", b =>
                {
                    // KnxVentilationSetup can be reached by two cascade paths from one
                    // BuildingSystem: directly, and through DeviceGroup and DeviceGroupValue.
                    b.HasOne("YOUVI.Database.DAL.Models.BuildingSystem", "BuildingSystem")
                        .WithMany("KnxVentilationSetups")
                        .HasForeignKey("BuildingSystemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The second, one-to-one, parent. With the unique index at 1237, each
                    // DeviceGroupValue has at most one setup.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceGroupValue", "DeviceGroupValue")
                        .WithOne("KnxVentilationSetup")
                        .HasForeignKey("YOUVI.Database.DAL.Models.KnxVentilationSetup", "DeviceGroupValueId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BuildingSystem");

                    b.Navigation("DeviceGroupValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicRead", b =>
                {
                    // Required one-to-many from BuildingSystem to PeriodicRead, with cascade
                    // delete.
                    b.HasOne("YOUVI.Database.DAL.Models.BuildingSystem", "BuildingSystem")
                        .WithMany("PeriodicReads")
                        .HasForeignKey("BuildingSystemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BuildingSystem");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VariableTimingDevice", b =>
                {
                    // VariableTimingDevice depends on DeviceGroupAction, so it is removed whenever
                    // its action is removed, including through the chain from Building.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceGroupAction", "DeviceGroupAction")
                        .WithMany("VariableTimingDevices")
                        .HasForeignKey("DeviceGroupActionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceGroupAction");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Window", b =>
                {
                    // One-to-one from BuildingSystem to Window. The system side exposes it as a
                    // single Window reference at 2127.
                    b.HasOne("YOUVI.Database.DAL.Models.BuildingSystem", "BuildingSystem")
                        .WithOne("Window")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Window", "BuildingSystemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BuildingSystem");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WindowDevice", b =>
                {
                    // The navigation is named KnxFunctionalityGroupDevices but points at
                    // WindowDeviceGroup; the column KnxFunctionalityGroupDevicesId holds
                    // WindowDeviceGroupId values.
                    b.HasOne("YOUVI.Database.DAL.Models.WindowDeviceGroup", "KnxFunctionalityGroupDevices")
                        .WithMany("WindowDevices")
                        .HasForeignKey("KnxFunctionalityGroupDevicesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The second required parent of WindowDevice. Each WindowDevice belongs to one
                    // Window and one WindowDeviceGroup at the same time.
                    b.HasOne("YOUVI.Database.DAL.Models.Window", "Window")
                        .WithMany("WindowDevices")
                        .HasForeignKey("WindowId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("KnxFunctionalityGroupDevices");

                    b.Navigation("Window");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WindowGroupFunction", b =>
                {
                    // GroupId links to DeviceGroup. Deleting a BuildingSystem therefore also
                    // reaches WindowGroupFunction through its DeviceGroups.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroup")
                        .WithMany("WindowGroupFunctions")
                        .HasForeignKey("GroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // WindowDeviceGroup reaches WindowGroupFunction both directly and through
                    // WindowGroupFunctionConfiguration (2086 and 2101), so a single delete can
                    // reach the same row along two paths.
                    b.HasOne("YOUVI.Database.DAL.Models.WindowDeviceGroup", "WindowDeviceGroup")
                        .WithMany("WindowGroupFunctions")
                        .HasForeignKey("WindowDeviceGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The third required parent. Each function row must reference an existing
                    // configuration.
                    b.HasOne("YOUVI.Database.DAL.Models.WindowGroupFunctionConfiguration", "WindowGroupFunctionConfiguration")
                        .WithMany("WindowGroupFunctions")
                        .HasForeignKey("WindowGroupFunctionConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceGroup");

                    b.Navigation("WindowDeviceGroup");

                    b.Navigation("WindowGroupFunctionConfiguration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WindowGroupFunctionConfiguration", b =>
                {
                    // Required one-to-many from WindowDeviceGroup to
                    // WindowGroupFunctionConfiguration, with cascade delete.
                    b.HasOne("YOUVI.Database.DAL.Models.WindowDeviceGroup", "WindowDeviceGroup")
                        .WithMany("WindowGroupFunctionConfigurations")
                        .HasForeignKey("WindowDeviceGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("WindowDeviceGroup");
                });

            // The third pass declares the principal-side navigations. These mirror the WithMany
            // and WithOne names used above and add no columns.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Building", b =>
                {
                    b.Navigation("BuildingSystems");
                });

            // BuildingSystem exposes five collections and one single reference, Window, which
            // matches the one-to-one at 2044.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BuildingSystem", b =>
                {
                    b.Navigation("BuildingSystemGroups");

                    b.Navigation("DeviceGroups");

                    b.Navigation("DeviceValueChanges");

                    b.Navigation("KnxVentilationSetups");

                    b.Navigation("PeriodicReads");

                    b.Navigation("Window");
                });

            // DeviceGroupAction is a single reference because of the one-to-one at 1964; the other
            // three are collections.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroup", b =>
                {
                    b.Navigation("DeviceGroupAction");

                    b.Navigation("DeviceGroupValues");

                    b.Navigation("DeviceValueChanges");

                    b.Navigation("WindowGroupFunctions");
                });

            // Collection side of the relationship at 2033.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroupAction", b =>
                {
                    b.Navigation("VariableTimingDevices");
                });

            // A single reference, matching the one-to-one at 2009.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroupValue", b =>
                {
                    b.Navigation("KnxVentilationSetup");
                });

            // IsRequired on this principal-side navigation marks the dependent as required, so EF
            // expects every KnxAddress4 to have its Ashrae90Point2RecircConfig.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxAddress4", b =>
                {
                    b.Navigation("Ashrae90Point2RecircConfig")
                        .IsRequired();
                });

            // Collection side of the relationship at 2061.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Window", b =>
                {
                    b.Navigation("WindowDevices");
                });

            // WindowDeviceGroup lists all three dependent collections. Each one is emptied by
            // cascade when the group is deleted.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.WindowDeviceGroup", b =>
                {
                    b.Navigation("WindowDevices");

                    b.Navigation("WindowGroupFunctionConfigurations");

                    b.Navigation("WindowGroupFunctions");
                });

            // Collection side of the relationship at 2086.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.WindowGroupFunctionConfiguration", b =>
                {
                    b.Navigation("WindowGroupFunctions");
                });
#pragma warning restore 612, 618
        }
    }
}
