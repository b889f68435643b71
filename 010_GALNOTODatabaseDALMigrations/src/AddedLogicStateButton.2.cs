/*
 * Declares, by entity name, the database shape that this migration leaves behind, for EF Core's
 * migrations tooling to read as the target state. Every entity is first given its columns, key,
 * indexes and table, and a second run of blocks then adds the relationships. Most state tables
 * come in pairs: a main row that points at a Device, plus a "_shl" row that shares its Id. One
 * seed rows block and the cascading deletes are the only behaviour here beyond the shape of the
 * schema.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;
#pragma warning disable CS1591, CS0612, CS0618
public partial class AddedLogicStateButton : Migration
{
	/// <summary>
	/// Holds no runtime logic: each call only records entities, columns and relationships on the
	/// builder. Entities are named by string rather than by CLR type, so this description stays
	/// fixed even if the model classes change later. The first blocks set only scalar properties,
	/// keys and tables. Relationships come after all of those blocks, so every entity a foreign key
	/// names is already declared.
	/// </summary>
	protected override void BuildTargetModel(ModelBuilder modelBuilder)
	{
		// Stores the tooling version as a model annotation. It describes no column and has no
		// effect on the schema.
		modelBuilder.HasAnnotation("ProductVersion", "3.1.2.7");
		// AnalogState, DigitalState, FactorState, IntegerState, LogicState,
		// MeasurableQuantityState, PeriodicDateTimeTelegram and StringState all declare the same
		// fourteen properties with the same lengths. A column added to one of them is not added to
		// the others by anything shown here.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.AnalogState", delegate(EntityTypeBuilder b)
		{
			// ValueGeneratedOnAdd on the int key means the database assigns Id on insert. EF reads
			// the new value back, so the key is known after SaveChanges.
			b.Property<int>("Id").ValueGeneratedOnAdd();
			// HasMaxLength bounds the string column. The provider turns it into a sized character
			// column, and any longer value fails or is cut off at the database, not in this model.
			b.Property<string>("CustomProperties").HasMaxLength(179);
			b.Property<int>("DeviceId3");
			b.Property<string>("DeviceName3").HasMaxLength(179);
			// DeviceType is a non-key column that is still generated on add. When it is left at
			// the CLR default of 0, EF omits it from the INSERT and takes the value the database
			// produces instead.
			b.Property<int>("DeviceType").ValueGeneratedOnAdd();
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int>("GwId");
			b.Property<string>("GwName").HasMaxLength(177);
			// LogicStateButtonId is the foreign key that ties this row to a Device in the
			// relationship blocks further down. It is a non-nullable int, so every row must point
			// at an existing Device.
			b.Property<int>("LogicStateButtonId");
			b.Property<string>("LogicStateButtonName").HasMaxLength(177);
			b.Property<string>("Name").HasMaxLength(177);
			// Quality is a nullable double, so a row may have no quality value, while State is
			// required and always present.
			b.Property<double?>("Quality");
			b.Property<double>("State");
			b.HasKey("Id");
			b.ToTable("AnalogState");
		});
		// A "_shl" entity whose Id is declared without value generation. The relationship block
		// below makes this Id also the foreign key to AnalogState.Id. A row here can only exist
		// for an AnalogState row with the same Id, so it is inserted after that row.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.AnalogStateShl", delegate(EntityTypeBuilder b)
		{
			// int(11) is a MySQL-style column type given explicitly, so the column type does not
			// depend on the provider's default mapping for int.
			b.Property<int>("Id").HasColumnType("int(11)");
			b.Property<string>("Bitdepth").HasMaxLength(21);
			b.Property<int?>("DeviceId");
			b.Property<string>("DeviceName").HasMaxLength(177);
			b.Property<int?>("DeviceOfflinePriority");
			// DeviceType here is a required byte, unlike the generated int of the same name in the
			// main state tables.
			b.Property<byte>("DeviceType");
			b.Property<int?>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int?>("GwId");
			b.Property<string>("GwName").HasMaxLength(179);
			b.Property<short>("IdDriver");
			b.Property<int?>("ItemId");
			b.Property<string>("MeDeviceType").HasMaxLength(37);
			b.Property<string>("Name").HasMaxLength(177);
			b.Property<string>("Type").HasMaxLength(21);
			b.Property<string>("Unit").HasMaxLength(177);
			b.HasKey("Id");
			b.ToTable("AnalogState_shl");
		});
		// Config has no relationships declared in this model. EmsId and ProtocolDriverMap are
		// plain ints, so the database does not enforce that they point at anything.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.Config", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int?>("EnergyUnit");
			b.Property<string>("EnergyUnitName").HasMaxLength(45);
			b.Property<string>("GroupKey").HasMaxLength(177);
			b.Property<int>("Interval");
			b.Property<int>("ProtocolDriverMap");
			b.Property<string>("ProtocolDriverMapName").HasMaxLength(179);
			b.HasKey("Id");
			b.ToTable("Config");
		});
		// CategoryId and GroupId are required ints with no foreign key declared, and each is
		// stored next to a name column holding a copy of the related name.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.Currency", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<int>("CategoryId");
			b.Property<string>("CategoryName").HasMaxLength(179);
			b.Property<string>("Description").HasMaxLength(45);
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int>("GroupId");
			b.Property<string>("GroupName").HasMaxLength(177);
			b.Property<string>("Name").HasMaxLength(45);
			b.Property<string>("Symbole").HasMaxLength(5);
			b.Property<string>("Unit").HasMaxLength(45);
			b.HasKey("Id");
			b.ToTable("Currency");
		});
		// Device is the principal for most relationships below: the eight state entities, the four
		// meter period tables and Meter all refer to it. Deleting a Device therefore reaches into
		// many tables through the cascade rules.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<bool>("AutomaticAssignment");
			b.Property<int>("Branch");
			b.Property<string>("CustomProperties").HasMaxLength(1024);
			b.Property<int>("Driver");
			// DriverAddress has an explicit int(11) column type, while the other int columns of
			// Device use the provider's default mapping.
			b.Property<int>("DriverAddress").HasColumnType("int(11)");
			b.Property<int>("DriverConnectionId");
			b.Property<int>("DriverInstanceId");
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			// IdDriver3 and Tcpport are nullable and may be left empty. All other numeric and bool
			// columns of Device are required.
			b.Property<short?>("IdDriver3");
			b.Property<string>("IdExternalByMeterType").HasMaxLength(32);
			b.Property<string>("IdExternalDevice").HasMaxLength(64);
			b.Property<string>("IdExternalDevice3").HasMaxLength(256);
			b.Property<string>("IdExternalParentDevice").HasMaxLength(64);
			b.Property<int>("InstallationId");
			b.Property<string>("InstallationName").HasMaxLength(179);
			b.Property<string>("InstallationNumber").HasMaxLength(182);
			// A uint property stored in an "int(10) unsigned" column keeps the full unsigned
			// 32-bit range (0 to 4294967295) without sign overflow.
			b.Property<uint>("IpV4Address").HasColumnType("int(10) unsigned");
			b.Property<int>("IsChannelDevice");
			b.Property<string>("Logo").HasMaxLength(177);
			b.Property<int>("LogoId");
			b.Property<string>("Name").HasMaxLength(177);
			b.Property<string>("Name_de").HasMaxLength(177);
			b.Property<string>("Name_en").HasMaxLength(177);
			b.Property<int>("NextInstanceId");
			b.Property<int>("OfflinePriority");
			b.Property<int>("Order");
			b.Property<int>("ParentDevice");
			b.Property<string>("ParentDeviceName").HasMaxLength(177);
			b.Property<int>("PrimaryDevice");
			b.Property<int>("PriorityClassId");
			b.Property<bool>("ReplacementValueDayManuallySpecified");
			b.Property<bool>("ReplacementValueMonthManuallySpecified");
			b.Property<bool>("ReplacementValueWeekManuallySpecified");
			b.Property<int>("Responsible");
			b.Property<int>("ScanRate");
			b.Property<int>("SerialNr");
			b.Property<int>("SingleDevice");
			b.Property<string>("Tag").HasMaxLength(19);
			b.Property<uint?>("Tcpport");
			b.Property<int>("Type");
			b.HasKey("Id");
			// A non-unique index on IdExternalDevice speeds lookups by that string. Duplicate
			// values are still allowed.
			b.HasIndex("IdExternalDevice");
			b.ToTable("Device");
		});
		// DeviceValueChange has no relationships in this model. Its driver and EMS columns are
		// plain values that the database does not check against Device.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<byte>("ChangeType");
			b.Property<string>("CustomProperties").HasMaxLength(22);
			b.Property<int>("DriverAddress");
			// DriverAddress3 uses an explicit int(11) column type and is indexed just below,
			// unlike DriverAddress.
			b.Property<int>("DriverAddress3").HasColumnType("int(11)");
			b.Property<int>("DriverConnection3");
			b.Property<int>("DriverInstanceId3");
			b.Property<int?>("EmsId3");
			b.Property<string>("EmsName3").HasMaxLength(179);
			b.Property<short>("IdDriver");
			b.Property<short>("IdDriver3");
			b.HasKey("Id");
			// Non-unique index to support queries that filter on DriverAddress3.
			b.HasIndex("DriverAddress3");
			b.ToTable("DeviceValueChange");
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.DigitalState", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<string>("CustomProperties").HasMaxLength(179);
			b.Property<int>("DeviceId3");
			b.Property<string>("DeviceName3").HasMaxLength(179);
			b.Property<int>("DeviceType").ValueGeneratedOnAdd();
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int>("GwId");
			b.Property<string>("GwName").HasMaxLength(177);
			b.Property<int>("LogicStateButtonId");
			b.Property<string>("LogicStateButtonName").HasMaxLength(177);
			b.Property<string>("Name").HasMaxLength(177);
			b.Property<double?>("Quality");
			b.Property<double>("State");
			b.HasKey("Id");
			b.ToTable("DigitalState");
		});
		// Same pattern as AnalogStateShl. Id is shared with DigitalState through
		// FK_ShlDigitalState, and two nullable int message columns are added.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.DigitalStateShl", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").HasColumnType("int(11)");
			b.Property<string>("Bitdepth").HasMaxLength(21);
			b.Property<int?>("DeviceId");
			b.Property<string>("DeviceName").HasMaxLength(177);
			b.Property<int?>("DeviceOfflinePriority");
			b.Property<byte>("DeviceType");
			b.Property<int?>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int?>("GwId");
			b.Property<string>("GwName").HasMaxLength(179);
			b.Property<short>("IdDriver");
			b.Property<int?>("ItemId");
			b.Property<string>("MeDeviceType").HasMaxLength(37);
			b.Property<string>("Name").HasMaxLength(177);
			// State0Message and State1Message are nullable ints here. StringStateShl declares a
			// column with the same name as a string.
			b.Property<int?>("State0Message");
			b.Property<int?>("State1Message");
			b.Property<string>("Type").HasMaxLength(21);
			b.Property<string>("Unit").HasMaxLength(177);
			b.HasKey("Id");
			b.ToTable("DigitalState_shl");
		});
		// FactorState has the common state shape. Its only relationship is the cascading link from
		// LogicStateButtonId to Device.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.FactorState", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<string>("CustomProperties").HasMaxLength(179);
			b.Property<int>("DeviceId3");
			b.Property<string>("DeviceName3").HasMaxLength(179);
			b.Property<int>("DeviceType").ValueGeneratedOnAdd();
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int>("GwId");
			b.Property<string>("GwName").HasMaxLength(177);
			b.Property<int>("LogicStateButtonId");
			b.Property<string>("LogicStateButtonName").HasMaxLength(177);
			b.Property<string>("Name").HasMaxLength(177);
			b.Property<double?>("Quality");
			b.Property<double>("State");
			b.HasKey("Id");
			b.ToTable("FactorState");
		});
		// Gateway has no relationships in this model. The index on Type is non-unique.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.Gateway", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<string>("CustomProperties").HasMaxLength(179);
			b.Property<string>("Description").HasMaxLength(177);
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int?>("GwId");
			b.Property<string>("GwName").HasMaxLength(177);
			// HW_Id is a required long, so it maps to a 64-bit column.
			b.Property<long>("HW_Id");
			// IpAddress follows the same unsigned 32-bit mapping as Device.IpV4Address.
			b.Property<uint>("IpAddress").HasColumnType("int(10) unsigned");
			b.Property<int>("SerialNumber");
			b.Property<int>("Type");
			b.HasKey("Id");
			b.HasIndex("Type");
			b.ToTable("Gateway");
		});
		// Group's key has no value generation recorded and it is not a foreign key, so each insert
		// must supply its own Id. A duplicate Id fails on the primary key.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.Group", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").HasColumnType("int(11)");
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(179);
			b.Property<string>("KeyGroup").HasMaxLength(179);
			b.Property<string>("Name").HasMaxLength(177);
			b.Property<string>("Name_de").HasMaxLength(177);
			b.Property<string>("Name_en").HasMaxLength(182);
			b.Property<string>("Name_fr").HasMaxLength(177);
			b.Property<string>("NameGroup").HasMaxLength(177);
			b.Property<int>("ParentId");
			b.HasKey("Id");
			b.ToTable("Group");
		});
		// IntegerState is the parent of IntegerStateShl, the only entity here that carries seed
		// rows. Those seed rows depend on IntegerState rows with matching Ids.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.IntegerState", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<string>("CustomProperties").HasMaxLength(179);
			b.Property<int>("DeviceId3");
			b.Property<string>("DeviceName3").HasMaxLength(179);
			b.Property<int>("DeviceType").ValueGeneratedOnAdd();
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int>("GwId");
			b.Property<string>("GwName").HasMaxLength(177);
			b.Property<int>("LogicStateButtonId");
			b.Property<string>("LogicStateButtonName").HasMaxLength(177);
			b.Property<string>("Name").HasMaxLength(177);
			b.Property<double?>("Quality");
			b.Property<double>("State");
			b.HasKey("Id");
			b.ToTable("IntegerState");
		});
		// Besides the shared "_shl" columns, IntegerStateShl adds BitField and seeds two rows just
		// below.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.IntegerStateShl", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").HasColumnType("int(11)");
			b.Property<short>("BitField").HasColumnType("int(10) unsigned");
			b.Property<string>("Bitdepth").HasMaxLength(21);
			b.Property<int?>("DeviceId");
			b.Property<string>("DeviceName").HasMaxLength(177);
			b.Property<int?>("DeviceOfflinePriority");
			b.Property<byte>("DeviceType");
			b.Property<int?>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int?>("GwId");
			b.Property<string>("GwName").HasMaxLength(179);
			b.Property<short>("IdDriver");
			b.Property<int?>("ItemId");
			b.Property<string>("MeDeviceType").HasMaxLength(37);
			b.Property<string>("Name").HasMaxLength(177);
			b.Property<string>("Type").HasMaxLength(21);
			b.Property<string>("Unit").HasMaxLength(177);
			b.HasKey("Id");
			b.ToTable("IntegerState_shl");
			// HasData puts these rows into the migration as inserts. EF tracks seed rows by key,
			// so changing or removing one in a later model produces update or delete statements in
			// the next migration. Because Id is also FK_ShlIntegerState, inserting rows 139 and
			// 158 only succeeds if IntegerState already holds rows with those Ids.
			b.HasData(new object[2]
			{
				new
				{
					// Only Id and BitField are given. Every other property of the seed row gets no
					// explicit value from this block.
					Id = 139,
					BitField = (short)0
				},
				new
				{
					Id = 158,
					BitField = (short)0
				}
			});
		});
		// Log has no relationships. LogDataTime is a required DateTime, so every log row must
		// carry a timestamp.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.Log", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<string>("DeviceName").HasMaxLength(179);
			b.Property<DateTime>("LogDataTime");
			b.Property<int>("RecordType");
			b.Property<string>("UserName").HasMaxLength(179);
			b.HasKey("Id");
			b.ToTable("Log");
		});
		// LogicState has the common state shape, and LogicStateShl shares its Id through
		// FK_LogicState_shl.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.LogicState", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<string>("CustomProperties").HasMaxLength(179);
			b.Property<int>("DeviceId3");
			b.Property<string>("DeviceName3").HasMaxLength(179);
			b.Property<int>("DeviceType").ValueGeneratedOnAdd();
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int>("GwId");
			b.Property<string>("GwName").HasMaxLength(177);
			b.Property<int>("LogicStateButtonId");
			b.Property<string>("LogicStateButtonName").HasMaxLength(177);
			b.Property<string>("Name").HasMaxLength(177);
			b.Property<double?>("Quality");
			b.Property<double>("State");
			b.HasKey("Id");
			b.ToTable("LogicState");
		});
		// LogicStateShl holds only the shared "_shl" column set, with no extra columns.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.LogicStateShl", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").HasColumnType("int(11)");
			b.Property<string>("Bitdepth").HasMaxLength(21);
			b.Property<int?>("DeviceId");
			b.Property<string>("DeviceName").HasMaxLength(177);
			b.Property<int?>("DeviceOfflinePriority");
			b.Property<byte>("DeviceType");
			b.Property<int?>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int?>("GwId");
			b.Property<string>("GwName").HasMaxLength(179);
			b.Property<short>("IdDriver");
			b.Property<int?>("ItemId");
			b.Property<string>("MeDeviceType").HasMaxLength(37);
			b.Property<string>("Name").HasMaxLength(177);
			b.Property<string>("Type").HasMaxLength(21);
			b.Property<string>("Unit").HasMaxLength(177);
			b.HasKey("Id");
			b.ToTable("LogicState_shl");
		});
		// MeasurableQuantityState has the common state shape, and its "_shl" companion stores
		// numeric columns in place of a string Unit.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.MeasurableQuantityState", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<string>("CustomProperties").HasMaxLength(179);
			b.Property<int>("DeviceId3");
			b.Property<string>("DeviceName3").HasMaxLength(179);
			b.Property<int>("DeviceType").ValueGeneratedOnAdd();
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int>("GwId");
			b.Property<string>("GwName").HasMaxLength(177);
			b.Property<int>("LogicStateButtonId");
			b.Property<string>("LogicStateButtonName").HasMaxLength(177);
			b.Property<string>("Name").HasMaxLength(177);
			b.Property<double?>("Quality");
			b.Property<double>("State");
			b.HasKey("Id");
			b.ToTable("MeasurableQuantityState");
		});
		// In contrast to the other "_shl" tables, Unit here is a required byte instead of a
		// string, and Adjust, FV and SF are added.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.MeasurableQuantityStateShl", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").HasColumnType("int(11)");
			b.Property<byte>("Adjust");
			b.Property<string>("Bitdepth").HasMaxLength(21);
			b.Property<int?>("DeviceId");
			b.Property<string>("DeviceName").HasMaxLength(177);
			b.Property<int?>("DeviceOfflinePriority");
			b.Property<byte>("DeviceType");
			b.Property<int?>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			// FV is a required float and always present. SF just below is nullable and may be
			// empty.
			b.Property<float>("FV");
			b.Property<int?>("GwId");
			b.Property<string>("GwName").HasMaxLength(179);
			b.Property<short>("IdDriver");
			b.Property<int?>("ItemId");
			b.Property<string>("MeDeviceType").HasMaxLength(37);
			b.Property<string>("Name").HasMaxLength(177);
			b.Property<float?>("SF");
			b.Property<string>("Type").HasMaxLength(21);
			b.Property<byte>("Unit");
			b.HasKey("Id");
			b.ToTable("MeasurableQuantityState_shl");
		});
		// Meter's foreign keys do not target primary keys. The relationship block below ties
		// DeviceType to Device.Type and GroupId to TarifGroup.GroupId.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.Meter", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<string>("CustomProperties").HasMaxLength(179);
			b.Property<int>("DeviceId");
			b.Property<string>("DeviceName").HasMaxLength(177);
			b.Property<int>("DeviceType");
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int>("GroupId");
			b.Property<string>("GroupName").HasMaxLength(177);
			b.Property<int>("GwId");
			b.Property<string>("GwName").HasMaxLength(177);
			b.Property<int>("InstallationId");
			b.Property<string>("InstallationName").HasMaxLength(177);
			b.Property<int>("OfflinePriority");
			b.Property<int>("SupplyMediumId");
			b.Property<string>("SupplyMediumName").HasMaxLength(177);
			b.Property<string>("Tag").HasMaxLength(177);
			b.Property<int>("TariffId");
			b.Property<string>("TariffName").HasMaxLength(177);
			b.Property<int>("Type");
			b.HasKey("Id");
			b.ToTable("Meter");
		});
		// MeterDay, MeterMonth and MeterYear declare identical columns and differ only in table
		// name. MeterWeek adds more columns.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.MeterDay", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			// Date is required. Nothing in this model makes Date unique per device, so two rows
			// for the same DeviceId and Date are allowed.
			b.Property<DateTime>("Date");
			b.Property<int>("DeviceId");
			b.Property<string>("DeviceName").HasMaxLength(177);
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int>("GwId");
			b.Property<string>("GwName").HasMaxLength(177);
			b.Property<int>("Inputstate");
			b.Property<int>("InstallationId");
			b.Property<string>("InstallationName").HasMaxLength(177);
			// All the measured values are nullable floats, so a period row can exist with any of
			// them unset.
			b.Property<float?>("MaxCurrent");
			b.Property<float?>("MaxPower");
			b.Property<float?>("MinCurrent");
			b.Property<float?>("MinPower");
			b.Property<float?>("TotalPower");
			b.Property<float?>("Value");
			b.HasKey("Id");
			b.ToTable("Meter_Day");
		});
		// Same columns as MeterDay, mapped to the Meter_Month table.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.MeterMonth", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<DateTime>("Date");
			b.Property<int>("DeviceId");
			b.Property<string>("DeviceName").HasMaxLength(177);
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int>("GwId");
			b.Property<string>("GwName").HasMaxLength(177);
			b.Property<int>("Inputstate");
			b.Property<int>("InstallationId");
			b.Property<string>("InstallationName").HasMaxLength(177);
			b.Property<float?>("MaxCurrent");
			b.Property<float?>("MaxPower");
			b.Property<float?>("MinCurrent");
			b.Property<float?>("MinPower");
			b.Property<float?>("TotalPower");
			b.Property<float?>("Value");
			b.HasKey("Id");
			b.ToTable("Meter_Month");
		});
		// MeterWeek carries category, group, tariff, supply medium, offline priority and type
		// columns that the day, month and year tables lack. A change that must apply to all four
		// period tables has to account for that difference.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.MeterWeek", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<int>("CategoryId");
			b.Property<DateTime>("Date");
			b.Property<int>("DeviceId");
			b.Property<string>("DeviceName").HasMaxLength(177);
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int>("GroupId");
			b.Property<string>("GroupName").HasMaxLength(177);
			b.Property<int>("GwId");
			b.Property<string>("GwName").HasMaxLength(177);
			b.Property<int>("Inputstate");
			b.Property<int>("InstallationId");
			b.Property<string>("InstallationName").HasMaxLength(177);
			b.Property<float?>("MaxCurrent");
			b.Property<float?>("MaxPower");
			b.Property<float?>("MinCurrent");
			b.Property<float?>("MinPower");
			b.Property<int>("OfflinePriority");
			b.Property<int>("SupplyMediumId");
			b.Property<string>("SupplyMediumName").HasMaxLength(177);
			b.Property<float?>("TotalPower");
			b.Property<int>("TariffId");
			b.Property<string>("TariffName").HasMaxLength(177);
			b.Property<int>("Type");
			b.Property<float?>("Value");
			b.HasKey("Id");
			b.ToTable("Meter_Week");
		});
		// Same columns as MeterDay, mapped to the Meter_Year table.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.MeterYear", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<DateTime>("Date");
			b.Property<int>("DeviceId");
			b.Property<string>("DeviceName").HasMaxLength(177);
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int>("GwId");
			b.Property<string>("GwName").HasMaxLength(177);
			b.Property<int>("Inputstate");
			b.Property<int>("InstallationId");
			b.Property<string>("InstallationName").HasMaxLength(177);
			b.Property<float?>("MaxCurrent");
			b.Property<float?>("MaxPower");
			b.Property<float?>("MinCurrent");
			b.Property<float?>("MinPower");
			b.Property<float?>("TotalPower");
			b.Property<float?>("Value");
			b.HasKey("Id");
			b.ToTable("Meter_Year");
		});
		// PeriodicDateTimeTelegram has the common state shape, down to State being a double.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicDateTimeTelegram", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<string>("CustomProperties").HasMaxLength(179);
			b.Property<int>("DeviceId3");
			b.Property<string>("DeviceName3").HasMaxLength(179);
			b.Property<int>("DeviceType").ValueGeneratedOnAdd();
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int>("GwId");
			b.Property<string>("GwName").HasMaxLength(177);
			b.Property<int>("LogicStateButtonId");
			b.Property<string>("LogicStateButtonName").HasMaxLength(177);
			b.Property<string>("Name").HasMaxLength(177);
			b.Property<double?>("Quality");
			b.Property<double>("State");
			b.HasKey("Id");
			b.ToTable("PeriodicDateTimeTelegram");
		});
		// This "_shl" table has no Bitdepth column. It uses byte bit indexes and short
		// data-interpretation ids instead, and its Type and Unit are bytes.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicDateTimeTelegramShl", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").HasColumnType("int(11)");
			// BitIndexEnd and BitIndexStart are separate required bytes, so each ranges from 0 to
			// 255. Nothing in this model ties one to the other.
			b.Property<byte>("BitIndexEnd");
			b.Property<byte>("BitIndexStart");
			b.Property<int?>("DeviceId");
			b.Property<string>("DeviceName").HasMaxLength(177);
			b.Property<int?>("DeviceOfflinePriority");
			b.Property<byte>("DeviceType");
			b.Property<int?>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int?>("GwId");
			b.Property<string>("GwName").HasMaxLength(179);
			// IdDataInterpretation and IdDataInterpretationType are required shorts with no
			// foreign key declared.
			b.Property<short>("IdDataInterpretation");
			b.Property<short>("IdDataInterpretationType");
			b.Property<short>("IdDriver");
			b.Property<int?>("ItemId");
			b.Property<string>("MeDeviceType").HasMaxLength(37);
			b.Property<string>("Name").HasMaxLength(177);
			b.Property<byte>("Type");
			b.Property<byte>("Unit");
			b.HasKey("Id");
			b.ToTable("PeriodicDateTimeTelegram_shl");
		});
		// StringState has the common state shape, so its State column is a required double like
		// the others.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.StringState", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<string>("CustomProperties").HasMaxLength(179);
			b.Property<int>("DeviceId3");
			b.Property<string>("DeviceName3").HasMaxLength(179);
			b.Property<int>("DeviceType").ValueGeneratedOnAdd();
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int>("GwId");
			b.Property<string>("GwName").HasMaxLength(177);
			b.Property<int>("LogicStateButtonId");
			b.Property<string>("LogicStateButtonName").HasMaxLength(177);
			b.Property<string>("Name").HasMaxLength(177);
			b.Property<double?>("Quality");
			b.Property<double>("State");
			b.HasKey("Id");
			b.ToTable("StringState");
		});
		// StringStateShl shares its Id with StringState through FK_ShlStringState.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.StringStateShl", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").HasColumnType("int(11)");
			b.Property<string>("Bitdepth").HasMaxLength(21);
			b.Property<int?>("DeviceId");
			b.Property<string>("DeviceName").HasMaxLength(177);
			b.Property<int?>("DeviceOfflinePriority");
			b.Property<byte>("DeviceType");
			b.Property<int?>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int?>("GwId");
			b.Property<string>("GwName").HasMaxLength(179);
			b.Property<short>("IdDriver");
			b.Property<int?>("ItemId");
			b.Property<string>("MeDeviceType").HasMaxLength(37);
			b.Property<string>("Name").HasMaxLength(177);
			// State0Message is a bounded string here, while State1Message just below is a nullable
			// int.
			b.Property<string>("State0Message").HasMaxLength(177);
			b.Property<int?>("State1Message");
			b.Property<string>("Type").HasMaxLength(21);
			b.Property<string>("Unit").HasMaxLength(177);
			b.HasKey("Id");
			b.ToTable("StringState_shl");
		});
		// Tariff keeps one column per language for SupplyMedium and TypeName, and each translation
		// has its own length limit.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.Tariff", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			// NetId and SupplyMediumId are nullable, while TypeId is required.
			b.Property<int?>("NetId");
			b.Property<string>("NetName").HasMaxLength(177);
			b.Property<string>("SupplyMedium").HasMaxLength(177);
			b.Property<string>("SupplyMedium_de").HasMaxLength(177);
			b.Property<string>("SupplyMedium_en").HasMaxLength(182);
			b.Property<string>("SupplyMedium_fr").HasMaxLength(177);
			b.Property<int?>("SupplyMediumId");
			b.Property<string>("SupplyMedium_nl").HasMaxLength(179);
			b.Property<int>("TypeId");
			b.Property<string>("TypeName").HasMaxLength(177);
			b.Property<string>("TypeName_de").HasMaxLength(177);
			b.Property<string>("TypeName_en").HasMaxLength(182);
			b.Property<string>("TypeName_fr").HasMaxLength(177);
			b.Property<string>("TypeName_nl").HasMaxLength(179);
			b.Property<string>("Value").HasMaxLength(45);
			b.HasKey("Id");
			// Two separate non-unique indexes, one on the SupplyMedium string and one on TypeId.
			b.HasIndex("SupplyMedium");
			b.HasIndex("TypeId");
			b.ToTable("Tariff");
		});
		// TarifGroup.GroupId becomes the principal key for Meter further down. That turns GroupId
		// into an alternate key, so each value may appear in only one TarifGroup row.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.TarifGroup", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<string>("CustomProperties").HasMaxLength(179);
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int>("GroupId");
			b.Property<string>("GroupName").HasMaxLength(177);
			b.Property<int>("TariffId");
			b.Property<string>("TariffName").HasMaxLength(177);
			b.HasKey("Id");
			b.ToTable("TarifGroup");
		});
		// Unit has only a name and a symbol, with Symbole limited to the same short length as in
		// Currency.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.Unit", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<string>("Name").HasMaxLength(45);
			b.Property<string>("Symbole").HasMaxLength(5);
			b.HasKey("Id");
			b.ToTable("Unit");
		});
		// UnitConverting refers to units by FromUnitId and ToUnitId, but no foreign key is
		// declared for either.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.UnitConverting", delegate(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<int>("EmsId");
			b.Property<string>("EmsName").HasMaxLength(177);
			b.Property<int>("FromUnitId");
			b.Property<string>("FromUnitName").HasMaxLength(177);
			b.Property<bool>("IncludeExclude");
			// All five double columns are required, so every row stores a value for each bound and
			// for Rate.
			b.Property<double>("MaxFrom");
			b.Property<double>("MaxTo");
			b.Property<double>("MinFrom");
			b.Property<double>("MinTo");
			b.Property<double>("Rate");
			b.Property<int>("ToUnitId");
			b.Property<string>("ToUnitName").HasMaxLength(45);
			b.HasKey("Id");
			b.ToTable("UnitConverting");
		});
		// From here on each block adds relationships only. Calling Entity again with the same name
		// extends the entity declared above instead of creating a second one.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.AnalogState", delegate(EntityTypeBuilder b)
		{
			// Each AnalogState row belongs to one Device through LogicStateButtonId. With Cascade,
			// deleting that Device deletes the row. Example: deleting Device 5 removes AnalogState
			// rows 10 and 11 that point at it. FK_ShlAnalogState then removes AnalogStateShl rows
			// 10 and 11.
			b.HasOne("GALNOTO.Database.DAL.Models.Device", "LogicStateButton").WithMany("AnalogState").HasForeignKey("LogicStateButtonId").OnDelete(DeleteBehavior.Cascade);
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.AnalogStateShl", delegate(EntityTypeBuilder b)
		{
			// One-to-one link in which the dependent's primary key is also its foreign key.
			// AnalogStateShl.Id must equal an existing AnalogState.Id, and deleting the
			// AnalogState row deletes the matching "_shl" row.
			b.HasOne("GALNOTO.Database.DAL.Models.AnalogState", "IdNavigation").WithOne("AnalogStateShl").HasForeignKey("GALNOTO.Database.DAL.Models.AnalogStateShl", "Id")
				.HasConstraintName("Fk_ShlAnalogState")
				.OnDelete(DeleteBehavior.Cascade);
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", delegate(EntityTypeBuilder b)
		{
			// Device.Driver is a required foreign key to DriverSetting. Deleting a DriverSetting
			// cascades to its Devices and, through them, to their state and meter rows.
			b.HasOne("GALNOTO.Database.DAL.Models.DriverSetting", "Driver1").WithMany("Device").HasForeignKey("Driver").OnDelete(DeleteBehavior.Cascade);
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.DigitalState", delegate(EntityTypeBuilder b)
		{
			// Same cascading Device link as AnalogState, for DigitalState.
			b.HasOne("GALNOTO.Database.DAL.Models.Device", "LogicStateButton").WithMany("DigitalState").HasForeignKey("LogicStateButtonId").OnDelete(DeleteBehavior.Cascade);
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.DigitalStateShl", delegate(EntityTypeBuilder b)
		{
			// Shared-key one-to-one link, named FK_ShlDigitalState in the database.
			b.HasOne("GALNOTO.Database.DAL.Models.DigitalState", "IdNavigation").WithOne("DigitalStateShl").HasForeignKey("GALNOTO.Database.DAL.Models.DigitalStateShl", "Id")
				.HasConstraintName("FK_ShlDigitalState")
				.OnDelete(DeleteBehavior.Cascade);
		});
		// Same cascading Device link, for FactorState. FactorState has no "_shl" companion here.
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.FactorState", delegate(EntityTypeBuilder b)
		{
			b.HasOne("GALNOTO.Database.DAL.Models.Device", "LogicStateButton").WithMany("FactorState").HasForeignKey("LogicStateButtonId").OnDelete(DeleteBehavior.Cascade);
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.IntegerState", delegate(EntityTypeBuilder b)
		{
			// Same cascading Device link, for IntegerState.
			b.HasOne("GALNOTO.Database.DAL.Models.Device", "LogicStateButton").WithMany("IntegerState").HasForeignKey("LogicStateButtonId").OnDelete(DeleteBehavior.Cascade);
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.IntegerStateShl", delegate(EntityTypeBuilder b)
		{
			// IntegerStateShl.Id must match an IntegerState.Id. This is the constraint the seed
			// rows 139 and 158 depend on.
			b.HasOne("GALNOTO.Database.DAL.Models.IntegerState", "IdNavigation").WithOne("IntegerStateShl").HasForeignKey("GALNOTO.Database.DAL.Models.IntegerStateShl", "Id")
				.HasConstraintName("FK_ShlIntegerState")
				.OnDelete(DeleteBehavior.Cascade);
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.LogicState", delegate(EntityTypeBuilder b)
		{
			// Same cascading Device link, for LogicState.
			b.HasOne("GALNOTO.Database.DAL.Models.Device", "LogicStateButton").WithMany("LogicState").HasForeignKey("LogicStateButtonId").OnDelete(DeleteBehavior.Cascade);
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.LogicStateShl", delegate(EntityTypeBuilder b)
		{
			// Shared-key one-to-one link, named FK_LogicState_shl in the database.
			b.HasOne("GALNOTO.Database.DAL.Models.LogicState", "IdNavigation").WithOne("LogicStateShl").HasForeignKey("GALNOTO.Database.DAL.Models.LogicStateShl", "Id")
				.HasConstraintName("FK_LogicState_shl")
				.OnDelete(DeleteBehavior.Cascade);
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.MeasurableQuantityState", delegate(EntityTypeBuilder b)
		{
			// Same cascading Device link, for MeasurableQuantityState.
			b.HasOne("GALNOTO.Database.DAL.Models.Device", "LogicStateButton").WithMany("MeasurableQuantityState").HasForeignKey("LogicStateButtonId").OnDelete(DeleteBehavior.Cascade);
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.MeasurableQuantityStateShl", delegate(EntityTypeBuilder b)
		{
			// Shared-key one-to-one link, named Fk_MeasurableQuantityState_shl in the database.
			b.HasOne("GALNOTO.Database.DAL.Models.MeasurableQuantityState", "IdNavigation").WithOne("MeasurableQuantityStateShl").HasForeignKey("GALNOTO.Database.DAL.Models.MeasurableQuantityStateShl", "Id")
				.HasConstraintName("Fk_MeasurableQuantityState_shl")
				.OnDelete(DeleteBehavior.Cascade);
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.Meter", delegate(EntityTypeBuilder b)
		{
			// HasPrincipalKey("Type") makes Meter.DeviceType refer to Device.Type instead of
			// Device.Id, and Device.Type becomes an alternate key with unique values. Example: a
			// Meter with DeviceType 3 links to the one Device whose Type is 3, and deleting that
			// Device deletes the Meter.
			b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device").WithMany("Meter")
				.HasForeignKey("DeviceType")
				.HasConstraintName("FK_Meter_Device")
				.OnDelete(DeleteBehavior.Cascade)
				.HasPrincipalKey("Type");
			// Same alternate-key pattern: Meter.GroupId refers to TarifGroup.GroupId. Deleting a
			// TarifGroup deletes its Meters.
			b.HasOne("GALNOTO.Database.DAL.Models.TarifGroup", "TarifGroup").WithMany("Meter")
				.HasForeignKey("GroupId")
				.HasConstraintName("FK_Meter_TarifGroup")
				.OnDelete(DeleteBehavior.Cascade)
				.HasPrincipalKey("GroupId");
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.MeterDay", delegate(EntityTypeBuilder b)
		{
			// Each MeterDay row must name an existing Device, and deleting the Device deletes its
			// day rows.
			b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device").WithMany("MeterDay").HasForeignKey("DeviceId").OnDelete(DeleteBehavior.Cascade);
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.MeterMonth", delegate(EntityTypeBuilder b)
		{
			// Same cascading Device link, for MeterMonth rows.
			b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device").WithMany("MeterMonth").HasForeignKey("DeviceId").OnDelete(DeleteBehavior.Cascade);
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.MeterWeek", delegate(EntityTypeBuilder b)
		{
			// Same cascading Device link, for MeterWeek rows, even though that table also carries
			// its own copies of group and tariff ids.
			b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device").WithMany("MeterWeek").HasForeignKey("DeviceId").OnDelete(DeleteBehavior.Cascade);
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.MeterYear", delegate(EntityTypeBuilder b)
		{
			// Same cascading Device link, for MeterYear rows.
			b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device").WithMany("MeterYear").HasForeignKey("DeviceId").OnDelete(DeleteBehavior.Cascade);
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicDateTimeTelegram", delegate(EntityTypeBuilder b)
		{
			// Same cascading Device link, for PeriodicDateTimeTelegram.
			b.HasOne("GALNOTO.Database.DAL.Models.Device", "LogicStateButton").WithMany("PeriodicDateTimeTelegram").HasForeignKey("LogicStateButtonId").OnDelete(DeleteBehavior.Cascade);
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicDateTimeTelegramShl", delegate(EntityTypeBuilder b)
		{
			// Shared-key one-to-one link, named Fk_ShlPeriodicDateTimeTelegram in the database.
			b.HasOne("GALNOTO.Database.DAL.Models.PeriodicDateTimeTelegram", "IdNavigation").WithOne("PeriodicDateTimeTelegramShl").HasForeignKey("GALNOTO.Database.DAL.Models.PeriodicDateTimeTelegramShl", "Id")
				.HasConstraintName("Fk_ShlPeriodicDateTimeTelegram")
				.OnDelete(DeleteBehavior.Cascade);
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.StringState", delegate(EntityTypeBuilder b)
		{
			// Same cascading Device link, for StringState.
			b.HasOne("GALNOTO.Database.DAL.Models.Device", "LogicStateButton").WithMany("StringState").HasForeignKey("LogicStateButtonId").OnDelete(DeleteBehavior.Cascade);
		});
		modelBuilder.Entity("GALNOTO.Database.DAL.Models.StringStateShl", delegate(EntityTypeBuilder b)
		{
			// Shared-key one-to-one link, named FK_ShlStringState in the database. Renaming a
			// constraint here would make the next migration drop and recreate it.
			b.HasOne("GALNOTO.Database.DAL.Models.StringState", "IdNavigation").WithOne("StringStateShl").HasForeignKey("GALNOTO.Database.DAL.Models.StringStateShl", "Id")
				.HasConstraintName("FK_ShlStringState")
				.OnDelete(DeleteBehavior.Cascade);
		});
	}
}
#pragma warning restore CS1591, CS0612, CS0618
