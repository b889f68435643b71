using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
	[DbContext(typeof(YouviEntities))]
	[Migration("20211122122848_InsertDataInPressureSensorSetup")]
	public partial class InsertDataInPressureSensorSetup : Migration
	{
		protected override void BuildTargetModel(ModelBuilder modelBuilder)
		{
			modelBuilder
				.HasAnnotation("ProductVersion", "6.0.1");

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Address", b =>
			{
				b.Property<int>("AddressId")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<string>("City")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<string>("Country")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<string>("Line1")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<string>("Line2")
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<string>("State")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<string>("ZipCode")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.HasKey("AddressId");

				b.ToTable("Address");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmTrigger", b =>
			{
				b.Property<int>("Id")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<sbyte>("AlarmTriggerTypeId")
					.HasColumnType("tinyint");

				b.Property<byte?>("ChanBitNo")
					.HasColumnType("tinyint unsigned");

				b.Property<int?>("ChannelNo")
					.HasColumnType("int");

				b.Property<string>("ChannelSv")
					.HasMaxLength(20)
					.HasColumnType("varchar(20)");

				b.Property<decimal?>("HighHighLimit")
					.HasColumnType("decimal(30,6)");

				b.Property<decimal?>("HighLimit")
					.HasColumnType("decimal(30,6)");

				b.Property<byte?>("HighPrio")
					.HasColumnType("tinyint unsigned");

				b.Property<int?>("HighStatus")
					.HasColumnType("int");

				b.Property<short>("IdCachingPriority")
					.HasColumnType("smallint");

				b.Property<int?>("LagTime")
					.HasColumnType("int");

				b.Property<decimal?>("LowLimit")
					.HasColumnType("decimal(30,6)");

				b.Property<decimal?>("LowLowLimit")
					.HasColumnType("decimal(30,6)");

				b.Property<byte?>("LowPrio")
					.HasColumnType("tinyint unsigned");

				b.Property<int?>("LowStatus")
					.HasColumnType("int");

				b.Property<string>("Name")
					.IsRequired()
					.HasMaxLength(20)
					.HasColumnType("varchar(20)");

				b.Property<string>("TextSv")
					.HasMaxLength(20)
					.HasColumnType("varchar(20)");

				b.HasKey("Id");

				b.HasIndex("Id");

				b.ToTable("AlarmTrigger");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmTriggerDetail", b =>
			{
				b.Property<int>("AlarmTriggerId")
					.HasColumnType("int");

				b.Property<int?>("AlarmTriggerConditionCode")
					.HasColumnType("int");

				b.Property<byte?>("AlarmTriggerDetailsId")
					.HasColumnType("tinyint unsigned");

				b.Property<int?>("AlarmTriggerDetailsInteger")
					.HasColumnType("int");

				b.Property<decimal?>("AlarmTriggerDetailsReal")
					.HasColumnType("decimal(30,6)");

				b.Property<string>("AlarmTriggerDetailsString")
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.HasKey("AlarmTriggerId");

				b.HasIndex("AlarmTriggerId");

				b.ToTable("AlarmTriggerDetail");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmTriggerType", b =>
			{
				b.Property<int>("Id")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<short>("Code")
					.HasColumnType("smallint");

				b.Property<byte?>("Id_High")
					.HasColumnType("tinyint unsigned");

				b.Property<byte?>("Id_Low")
					.HasColumnType("tinyint unsigned");

				b.Property<string>("Name")
					.IsRequired()
					.HasMaxLength(20)
					.HasColumnType("varchar(20)");

				b.HasKey("Id");

				b.HasIndex("Id");

				b.ToTable("AlarmTriggerType");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmTriggerTypeDetail", b =>
			{
				b.Property<int>("AlarmTriggerTypeId")
					.HasColumnType("int");

				b.Property<int>("AlarmTriggerDetailsId")
					.HasColumnType("int");

				b.Property<bool>("Editable")
					.HasColumnType("tinyint(1)");

				b.Property<string>("InitValue")
					.HasMaxLength(50)
					.HasColumnType("varchar(50)");

				b.Property<string>("Name")
					.IsRequired()
					.HasMaxLength(50)
					.HasColumnType("varchar(50)");

				b.Property<string>("Remarks")
					.HasMaxLength(50)
					.HasColumnType("varchar(50)");

				b.Property<byte>("Type")
					.HasColumnType("tinyint unsigned");

				b.Property<string>("Unit")
					.HasMaxLength(18)
					.HasColumnType("varchar(18)");

				b.HasKey("AlarmTriggerTypeId", "AlarmTriggerDetailsId");

				b.HasIndex("AlarmTriggerDetailsId");

				b.HasIndex("AlarmTriggerTypeId");

				b.ToTable("AlarmTriggerTypeDetail");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmTriggerTypeDetails", b =>
			{
				b.Property<int>("AlarmTriggerTypeId")
					.HasColumnType("int");

				b.Property<int>("AlarmTriggerDetailsId")
					.HasColumnType("int");

				b.Property<string>("AlarmTriggerDetailsName")
					.IsRequired()
					.HasMaxLength(50)
					.HasColumnType("varchar(50)");

				b.Property<string>("AlarmTriggerDetailsRemarks")
					.HasMaxLength(50)
					.HasColumnType("varchar(50)");

				b.Property<string>("AlarmTriggerDetailsUnit")
					.HasMaxLength(18)
					.HasColumnType("varchar(18)");

				b.Property<bool>("Editable")
					.HasColumnType("tinyint(1)");

				b.Property<string>("InitValue")
					.HasMaxLength(50)
					.HasColumnType("varchar(50)");

				b.Property<byte>("Type")
					.HasColumnType("tinyint unsigned");

				b.HasKey("AlarmTriggerTypeId", "AlarmTriggerDetailsId");

				b.HasIndex("AlarmTriggerDetailsId");

				b.HasIndex("AlarmTriggerTypeId");

				b.ToTable("AlarmTriggerTypeDetails");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Customer", b =>
			{
				b.Property<int>("CustomerId")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<int>("AddressId")
					.HasColumnType("int");

				b.Property<string>("CompanyName")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.HasKey("CustomerId");

				b.HasIndex("AddressId");

				b.ToTable("Customer");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DateTimeTelegram", b =>
			{
				b.Property<int>("Id")
					.HasColumnType("int");

				b.Property<string>("DestinationIP")
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<byte>("TelegramFormat")
					.HasColumnType("tinyint unsigned");

				b.HasKey("Id");

				b.ToTable("DateTimeTelegram");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
			{
				b.Property<int>("Id")
					.HasColumnType("int");

				b.Property<bool>("AdressCheck")
					.HasColumnType("tinyint(1)");

				b.Property<short>("AddrDeviceNo")
					.HasColumnType("smallint");

				b.Property<byte?>("AddrGroup")
					.HasColumnType("tinyint unsigned");

				b.Property<int>("AddrInstance")
					.HasColumnType("int");

				b.Property<bool>("AutoAddress")
					.HasColumnType("tinyint(1)");

				b.Property<int>("CycleTime")
					.HasColumnType("int");

				b.Property<string>("Description")
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<int>("DeviceTypeId")
					.HasColumnType("int");

				b.Property<string>("GRIV")
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<bool>("HasError")
					.HasColumnType("tinyint(1)");

				b.Property<int>("Number")
					.HasColumnType("int");

				b.Property<int>("ProgramTypeId")
					.HasColumnType("int");

				b.HasKey("Id");

				b.HasIndex("DeviceTypeId");

				b.HasIndex("ProgramTypeId");

				b.ToTable("Device");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAddress", b =>
			{
				b.Property<int>("EntityDeviceId")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<int>("DeviceId")
					.HasColumnType("int");

				b.Property<short>("DeviceNumber")
					.HasColumnType("smallint");

				b.Property<byte>("GroupNumber")
					.HasColumnType("tinyint unsigned");

				b.Property<string>("IPAddress")
					.HasMaxLength(17)
					.HasColumnType("varchar(17)");

				b.Property<int>("InstanceNumber")
					.HasColumnType("int");

				b.Property<int>("LocalDeviceNumber")
					.HasColumnType("int");

				b.Property<short>("SNADNumber")
					.HasColumnType("smallint");

				b.HasKey("EntityDeviceId");

				b.HasIndex("DeviceId");

				b.HasIndex("EntityDeviceId");

				b.ToTable("DeviceAddress");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
			{
				b.Property<int>("Id")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<string>("Description")
					.HasMaxLength(50)
					.HasColumnType("varchar(50)");

				b.Property<bool>("IdentificationEnabled")
					.HasColumnType("tinyint(1)");

				b.Property<bool>("IntegrityEnabled")
					.HasColumnType("tinyint(1)");

				b.Property<string>("Name")
					.IsRequired()
					.HasMaxLength(20)
					.HasColumnType("varchar(20)");

				b.Property<sbyte>("ValueCount")
					.HasColumnType("tinyint");

				b.HasKey("Id");

				b.ToTable("DeviceType");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
			{
				b.Property<int>("DeviceValueChangeId")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<int?>("AlarmTriggerId")
					.HasColumnType("int");

				b.Property<bool>("AlarmTriggered")
					.HasColumnType("tinyint(1)");

				b.Property<byte>("Cause")
					.HasColumnType("tinyint unsigned");

				b.Property<int>("DeviceId")
					.HasColumnType("int");

				b.Property<int>("DeviceValueId")
					.HasColumnType("int");

				b.Property<DateTime>("Time")
					.HasColumnType("timestamp");

				b.HasKey("DeviceValueChangeId");

				b.HasIndex("DeviceId");

				b.HasIndex("DeviceValueId");

				b.HasIndex("DeviceValueChangeId");

				b.ToTable("DeviceValueChange");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueDetail", b =>
			{
				b.Property<int>("DeviceValueId")
					.HasColumnType("int");

				b.Property<int>("DeviceValueDetailsId")
					.HasColumnType("int");

				b.Property<bool?>("DeviceValueDetailsBoolean")
					.HasColumnType("tinyint(1)");

				b.Property<decimal?>("DeviceValueDetailsDecimal")
					.HasColumnType("decimal(30,6)");

				b.HasKey("DeviceValueId", "DeviceValueDetailsId");

				b.HasIndex("DeviceValueDetailsId");

				b.HasIndex("DeviceValueId");

				b.HasIndex("DeviceValueDetailsId", "DeviceValueId")
					.IsUnique();

				b.ToTable("DeviceValueDetail");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueDetailHis", b =>
			{
				b.Property<int>("DeviceValueHisId")
					.HasColumnType("int");

				b.Property<int>("ChangeId")
					.HasColumnType("int");

				b.Property<int>("DeviceValueDetailsId")
					.HasColumnType("int");

				b.Property<bool?>("DeviceValueDetailsBoolean")
					.HasColumnType("tinyint(1)");

				b.Property<decimal?>("DeviceValueDetailsDecimal")
					.HasColumnType("decimal(30,6)");

				b.HasKey("DeviceValueHisId", "ChangeId", "DeviceValueDetailsId");

				b.HasIndex("ChangeId");

				b.HasIndex("DeviceValueDetailsId");

				b.HasIndex("DeviceValueHisId");

				b.HasIndex("DeviceValueHisId", "DeviceValueDetailsId", "ChangeId")
					.IsUnique();

				b.ToTable("DeviceValueDetailHis");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueDetails", b =>
			{
				b.Property<int>("DeviceValueId")
					.HasColumnType("int");

				b.Property<int>("DeviceValueDetailsId")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<string>("DeviceValueDetailsInitValue")
					.HasMaxLength(50)
					.HasColumnType("varchar(50)");

				b.Property<string>("DeviceValueDetailsName")
					.IsRequired()
					.HasMaxLength(50)
					.HasColumnType("varchar(50)");

				b.Property<string>("DeviceValueDetailsRemarks")
					.IsRequired()
					.HasMaxLength(255)
					.HasColumnType("varchar(255)");

				b.Property<string>("DeviceValueDetailsUnit")
					.HasMaxLength(50)
					.HasColumnType("varchar(50)");

				b.Property<byte>("DeviceValueDetailsType")
					.HasColumnType("tinyint unsigned");

				b.Property<bool>("Editable")
					.HasColumnType("tinyint(1)");

				b.HasKey("DeviceValueId", "DeviceValueDetailsId");

				b.HasIndex("DeviceValueDetailsId");

				b.HasIndex("DeviceValueId");

				b.HasIndex("DeviceValueId", "DeviceValueDetailsName")
					.IsUnique();

				b.ToTable("DeviceValueDetails");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueHis", b =>
			{
				b.Property<int>("DeviceValueHisId")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<int?>("AlarmTriggerId")
					.HasColumnType("int");

				b.Property<bool>("AlarmTriggered")
					.HasColumnType("tinyint(1)");

				b.Property<byte>("Cause")
					.HasColumnType("tinyint unsigned");

				b.Property<int>("DeviceId")
					.HasColumnType("int");

				b.Property<int>("DeviceValueId")
					.HasColumnType("int");

				b.Property<DateTime>("Time")
					.HasColumnType("timestamp");

				b.HasKey("DeviceValueHisId");

				b.HasIndex("DeviceId");

				b.HasIndex("DeviceValueId");

				b.ToTable("DeviceValueHis");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueType", b =>
			{
				b.Property<int>("Id")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<string>("Description")
					.HasMaxLength(50)
					.HasColumnType("varchar(50)");

				b.Property<string>("DeviceValueTypeName")
					.IsRequired()
					.HasMaxLength(20)
					.HasColumnType("varchar(20)");

				b.Property<bool>("IdentificationEnabled")
					.HasColumnType("tinyint(1)");

				b.Property<bool>("IntegrityEnabled")
					.HasColumnType("tinyint(1)");

				b.Property<sbyte>("ValueCount")
					.HasColumnType("tinyint");

				b.HasKey("Id");

				b.ToTable("DeviceValueType");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueTypeDetail", b =>
			{
				b.Property<int>("DeviceValueTypeId")
					.HasColumnType("int");

				b.Property<int>("DeviceValueDetailsId")
					.HasColumnType("int");

				b.Property<bool>("Editable")
					.HasColumnType("tinyint(1)");

				b.Property<string>("InitValue")
					.HasMaxLength(50)
					.HasColumnType("varchar(50)");

				b.Property<string>("Name")
					.IsRequired()
					.HasMaxLength(50)
					.HasColumnType("varchar(50)");

				b.Property<string>("Remarks")
					.HasMaxLength(50)
					.HasColumnType("varchar(50)");

				b.Property<byte>("Type")
					.HasColumnType("tinyint unsigned");

				b.Property<string>("Unit")
					.HasMaxLength(18)
					.HasColumnType("varchar(18)");

				b.HasKey("DeviceValueTypeId", "DeviceValueDetailsId");

				b.HasIndex("DeviceValueDetailsId");

				b.HasIndex("DeviceValueTypeId");

				b.ToTable("DeviceValueTypeDetail");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueTypeDetails", b =>
			{
				b.Property<int>("DeviceValueTypeId")
					.HasColumnType("int");

				b.Property<int>("DeviceValueDetailsId")
					.HasColumnType("int");

				b.Property<bool>("Editable")
					.HasColumnType("tinyint(1)")
					.HasAnnotation("Relational:JsonPropertyName", "Editable");

				b.Property<string>("InitValue")
					.HasMaxLength(50)
					.HasColumnType("varchar(50)")
					.HasAnnotation("Relational:JsonPropertyName", "InitValue");

				b.Property<string>("Name")
					.IsRequired()
					.HasMaxLength(50)
					.HasColumnType("varchar(50)")
					.HasAnnotation("Relational:JsonPropertyName", "Name");

				b.Property<string>("Remarks")
					.HasMaxLength(50)
					.HasColumnType("varchar(50)")
					.HasAnnotation("Relational:JsonPropertyName", "Remarks");

				b.Property<byte>("Type")
					.HasColumnType("tinyint unsigned")
					.HasAnnotation("Relational:JsonPropertyName", "Type");

				b.Property<string>("Unit")
					.HasMaxLength(18)
					.HasColumnType("varchar(18)")
					.HasAnnotation("Relational:JsonPropertyName", "Unit");

				b.HasKey("DeviceValueTypeId", "DeviceValueDetailsId");

				b.HasIndex("DeviceValueDetailsId");

				b.HasIndex("DeviceValueTypeId");

				b.ToTable("DeviceValueTypeDetails");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionGroup", b =>
			{
				b.Property<int>("FunctionGroupId")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<int?>("FunctionGroupIdParent")
					.HasColumnType("int");

				b.Property<int>("FunctionGroupLevel")
					.HasColumnType("int");

				b.Property<string>("FunctionGroupName")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<int>("FunctionGroupSeqNr")
					.HasColumnType("int");

				b.HasKey("FunctionGroupId");

				b.HasIndex("FunctionGroupIdParent");

				b.ToTable("FunctionGroup");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.GatewayDevice", b =>
			{
				b.Property<int>("Id")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<int>("DeviceId")
					.HasColumnType("int");

				b.HasKey("Id");

				b.HasIndex("DeviceId");

				b.HasIndex("Id")
					.IsUnique();

				b.ToTable("GatewayDevice");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.HartDevice", b =>
			{
				b.Property<int>("Id")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<int>("DeviceId")
					.HasColumnType("int");

				b.Property<string>("Manufacturer")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<string>("Model")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<string>("Revision")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<string>("Type")
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.HasKey("Id");

				b.HasIndex("DeviceId");

				b.HasIndex("Id")
					.IsUnique();

				b.ToTable("HartDevice");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.HicUser", b =>
			{
				b.Property<int>("HicUserId")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<int?>("CreatedByUserId")
					.HasColumnType("int");

				b.Property<DateTime>("CreationTime")
					.HasColumnType("timestamp");

				b.Property<string>("Email")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<int?>("FunctionGroupId")
					.HasColumnType("int");

				b.Property<bool>("HasEmail")
					.HasColumnType("tinyint(1)");

				b.Property<string>("HashedPassword")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<string>("HashedPincode")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<bool>("IsConfirmed")
					.HasColumnType("tinyint(1)");

				b.Property<bool>("IsEnabled")
					.HasColumnType("tinyint(1)");

				b.Property<bool>("IsLockedOut")
					.HasColumnType("tinyint(1)");

				b.Property<DateTime>("LastLoginTime")
					.HasColumnType("timestamp");

				b.Property<string>("UserName")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.HasKey("HicUserId");

				b.HasIndex("FunctionGroupId");

				b.HasIndex("UserName")
					.IsUnique();

				b.ToTable("HicUser");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.LicenseContent", b =>
			{
				b.Property<int>("LicenseContentId")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<string>("Content")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<string>("Description")
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<string>("Type")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.HasKey("LicenseContentId");

				b.ToTable("LicenseContent");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Node", b =>
			{
				b.Property<int>("NodeId")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<int>("CustomerId")
					.HasColumnType("int");

				b.Property<string>("Description")
					.HasMaxLength(200)
					.HasColumnType("varchar(200)");

				b.Property<string>("NodeName")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<string>("NodeVersion")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.HasKey("NodeId");

				b.HasIndex("CustomerId");

				b.ToTable("Node");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.NodeServiceHistory", b =>
			{
				b.Property<int>("NodeServiceHistoryId")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<DateTime>("ServiceDate")
					.HasColumnType("timestamp");

				b.Property<string>("ServiceDescription")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<int>("ServiceNodeId")
					.HasColumnType("int");

				b.HasKey("NodeServiceHistoryId");

				b.HasIndex("ServiceNodeId");

				b.ToTable("NodeServiceHistory");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.ProgramType", b =>
			{
				b.Property<int>("Id")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<string>("Description")
					.HasMaxLength(50)
					.HasColumnType("varchar(50)");

				b.Property<bool>("Editable")
					.HasColumnType("tinyint(1)");

				b.Property<bool>("IgnoreFirstCycle")
					.HasColumnType("tinyint(1)");

				b.Property<string>("Name")
					.IsRequired()
					.HasMaxLength(20)
					.HasColumnType("varchar(20)");

				b.Property<bool>("Nameable")
					.HasColumnType("tinyint(1)");

				b.HasKey("Id");

				b.ToTable("ProgramType");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.RedundanceRights", b =>
			{
				b.Property<int>("UserId")
					.HasColumnType("int");

				b.Property<int>("DeviceId")
					.HasColumnType("int");

				b.HasKey("UserId", "DeviceId");

				b.HasIndex("DeviceId");

				b.HasIndex("UserId");

				b.ToTable("RedundanceRights");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.ReferencedDevice", b =>
			{
				b.Property<int>("DeviceId")
					.HasColumnType("int");

				b.Property<int>("ReferencedDeviceId")
					.HasColumnType("int");

				b.Property<byte>("Channel")
					.HasColumnType("tinyint unsigned");

				b.Property<int>("ChannelAmount")
					.HasColumnType("int");

				b.Property<int>("ChannelCount")
					.HasColumnType("int");

				b.Property<int>("ChannelSize")
					.HasColumnType("int");
				
				b.Property<int>("ChannelFromZero")
					.HasColumnType("int");

				b.HasKey("DeviceId", "ReferencedDeviceId", "Channel");

				b.HasIndex("DeviceId");

				b.HasIndex("ReferencedDeviceId");

				b.ToTable("ReferencedDevice");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Region", b =>
			{
				b.Property<int>("RegionId")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<int>("CustomerId")
					.HasColumnType("int");

				b.Property<string>("RegionName")
					.IsRequired()
					.HasMaxLength(200)
					.HasColumnType("varchar(200)");

				b.HasKey("RegionId");

				b.HasIndex("CustomerId");

				b.ToTable("Region", (string)null);
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Site", b =>
			{
				b.Property<int>("SiteId")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<int>("RegionId")
					.HasColumnType("int");

				b.Property<string>("SiteName")
					.IsRequired()
					.HasMaxLength(200)
					.HasColumnType("varchar(200)");

				b.HasKey("SiteId");

				b.HasIndex("RegionId");

				b.ToTable("Site", (string)null);
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.UserAction", b =>
			{
				b.Property<int>("UserActionId")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<DateTime>("ActionDate")
					.HasColumnType("timestamp");

				b.Property<string>("ActionDescription")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<string>("ActionPage")
					.IsRequired()
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<int>("HicUserId")
					.HasColumnType("int");

				b.HasKey("UserActionId");

				b.HasIndex("HicUserId");

				b.ToTable("UserAction");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.UserClient", b =>
			{
				b.Property<int>("UserClientId")
					.ValueGeneratedOnAdd()
					.HasColumnType("int")
					.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

				b.Property<string>("ClientDocument")
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<string>("ClientFirstName")
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<string>("ClientLastName")
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<string>("ClientMail")
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<string>("ClientNote")
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<string>("ClientPhone")
					.HasMaxLength(177)
					.HasColumnType("varchar(177)");

				b.Property<bool>("HasUserAccess")
					.HasColumnType("tinyint(1)");

				b.Property<int>("SiteId")
					.HasColumnType("int");

				b.HasKey("UserClientId");

				b.HasIndex("SiteId");

				b.ToTable("UserClient");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmTrigger", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.AlarmTriggerType", "AlarmTriggerType")
					.WithMany("AlarmTriggers")
					.HasForeignKey("Id")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("AlarmTriggerType");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmTriggerDetail", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.AlarmTrigger", "AlarmTrigger")
					.WithOne("AlarmTriggerDetail")
					.HasForeignKey("YOUVI.Database.DAL.Models.AlarmTriggerDetail", "AlarmTriggerId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("AlarmTrigger");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmTriggerTypeDetail", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.AlarmTriggerTypeDetails", "AlarmTriggerTypeDetails")
					.WithMany("AlarmTriggerTypeDetails")
					.HasForeignKey("AlarmTriggerTypeId", "AlarmTriggerDetailsId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.HasOne("YOUVI.Database.DAL.Models.AlarmTriggerType", "AlarmTriggerType")
					.WithOne("AlarmTriggerTypeDetail")
					.HasForeignKey("YOUVI.Database.DAL.Models.AlarmTriggerTypeDetail", "AlarmTriggerTypeId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("AlarmTriggerType");

				b.Navigation("AlarmTriggerTypeDetails");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmTriggerTypeDetails", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.AlarmTriggerType", null)
					.WithMany()
					.HasForeignKey("AlarmTriggerTypeId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.HasOne("YOUVI.Database.DAL.Models.DeviceValueDetails", "DeviceValueDetails")
					.WithMany()
					.HasForeignKey("AlarmTriggerDetailsId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("DeviceValueDetails");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Customer", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.Address", "Address")
					.WithMany()
					.HasForeignKey("AddressId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("Address");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DateTimeTelegram", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.Customer", "Customer")
					.WithOne("DateTimeTelegram")
					.HasForeignKey("YOUVI.Database.DAL.Models.DateTimeTelegram", "Id")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("Customer");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "DeviceType")
					.WithMany("Devices")
					.HasForeignKey("DeviceTypeId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.HasOne("YOUVI.Database.DAL.Models.ProgramType", "ProgramType")
					.WithMany("Devices")
					.HasForeignKey("ProgramTypeId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("DeviceType");

				b.Navigation("ProgramType");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAddress", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
					.WithOne("DeviceAddress")
					.HasForeignKey("YOUVI.Database.DAL.Models.DeviceAddress", "DeviceId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("Device");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
					.WithMany()
					.HasForeignKey("DeviceId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.HasOne("YOUVI.Database.DAL.Models.DeviceValueHis", "DeviceValueHis")
					.WithMany("DeviceValuesChanges")
					.HasForeignKey("DeviceValueId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "DeviceValue")
					.WithOne("DeviceValueChange")
					.HasForeignKey("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChangeId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("Device");

				b.Navigation("DeviceValue");

				b.Navigation("DeviceValueHis");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueDetail", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.DeviceValueDetails", "DeviceValueDetails")
					.WithMany("DeviceValueDetails")
					.HasForeignKey("DeviceValueId", "DeviceValueDetailsId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "DeviceValue")
					.WithMany("DeviceValueDetails")
					.HasForeignKey("DeviceValueDetailsId", "DeviceValueId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("DeviceValue");

				b.Navigation("DeviceValueDetails");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueDetailHis", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
					.WithMany("DeviceValueDetailHis")
					.HasForeignKey("ChangeId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.HasOne("YOUVI.Database.DAL.Models.DeviceValueDetails", "DeviceValueDetails")
					.WithMany()
					.HasForeignKey("DeviceValueDetailsId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.HasOne("YOUVI.Database.DAL.Models.DeviceValueHis", "DeviceValueHis")
					.WithMany("DeviceValueDetailHis")
					.HasForeignKey("DeviceValueHisId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("DeviceValueChange");

				b.Navigation("DeviceValueDetails");

				b.Navigation("DeviceValueHis");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueDetails", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", null)
					.WithMany("DeviceValuesDetails")
					.HasForeignKey("DeviceValueId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueHis", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
					.WithMany()
					.HasForeignKey("DeviceId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "DeviceValue")
					.WithMany()
					.HasForeignKey("DeviceValueId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("Device");

				b.Navigation("DeviceValue");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueTypeDetail", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.DeviceValueTypeDetails", "DeviceValueTypeDetails")
					.WithMany("DeviceValueTypeDetails")
					.HasForeignKey("DeviceValueTypeId", "DeviceValueDetailsId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.HasOne("YOUVI.Database.DAL.Models.DeviceValueType", "DeviceValueType")
					.WithOne("DeviceValueTypeDetail")
					.HasForeignKey("YOUVI.Database.DAL.Models.DeviceValueTypeDetail", "DeviceValueTypeId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("DeviceValueType");

				b.Navigation("DeviceValueTypeDetails");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueTypeDetails", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.DeviceValueType", null)
					.WithMany("DeviceValueTypeDetailsList")
					.HasForeignKey("DeviceValueTypeId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.HasOne("YOUVI.Database.DAL.Models.DeviceValueDetails", "DeviceValueDetails")
					.WithMany()
					.HasForeignKey("DeviceValueDetailsId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("DeviceValueDetails");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionGroup", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.FunctionGroup", "ParentFunctionGroup")
					.WithMany("ChildrenFunctionGroups")
					.HasForeignKey("FunctionGroupIdParent")
					.OnDelete(DeleteBehavior.Cascade);

				b.Navigation("ParentFunctionGroup");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.GatewayDevice", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
					.WithMany()
					.HasForeignKey("DeviceId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("Device");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.HartDevice", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
					.WithMany()
					.HasForeignKey("DeviceId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("Device");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.HicUser", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.FunctionGroup", "FunctionGroup")
					.WithMany("HicUsers")
					.HasForeignKey("FunctionGroupId");

				b.Navigation("FunctionGroup");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Node", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.Customer", "Customer")
					.WithMany("ServicedNodes")
					.HasForeignKey("CustomerId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("Customer");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.NodeServiceHistory", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.Node", "ServicedNode")
					.WithMany("NodesHistory")
					.HasForeignKey("ServiceNodeId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("ServicedNode");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.RedundanceRights", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
					.WithMany("RedundanceRights")
					.HasForeignKey("DeviceId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.HasOne("YOUVI.Database.DAL.Models.HicUser", "User")
					.WithMany("RedundanceRights")
					.HasForeignKey("UserId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("Device");

				b.Navigation("User");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.ReferencedDevice", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
					.WithMany("ReferencedDevices")
					.HasForeignKey("DeviceId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.HasOne("YOUVI.Database.DAL.Models.Device", "ReferencedDevices")
					.WithMany("ParentReferencedDevices")
					.HasForeignKey("ReferencedDeviceId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("Device");

				b.Navigation("ReferencedDevices");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Region", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.Customer", "Customer")
					.WithMany("Regions")
					.HasForeignKey("CustomerId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("Customer");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Site", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.Region", "Region")
					.WithMany("Sites")
					.HasForeignKey("RegionId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("Region");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.UserAction", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.HicUser", "User")
					.WithMany("UserActions")
					.HasForeignKey("HicUserId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("User");
			});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.UserClient", b =>
			{
				b.HasOne("YOUVI.Database.DAL.Models.Site", "Site")
					.WithMany("UserClients")
					.HasForeignKey("SiteId")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired();

				b.Navigation("Site");
			});
#pragma warning restore 612, 618
		}
	}
}
