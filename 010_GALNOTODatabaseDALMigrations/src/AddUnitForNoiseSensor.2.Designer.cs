using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
	partial class AddUnitForNoiseSensor
	{
		protected override void BuildTargetModel(ModelBuilder modelBuilder)
		{
			#pragma warning disable 612, 618

			modelBuilder
				.UseCollation("utf8mb3_general_ci")
				.HasAnnotation("ProductVersion", "3.1.10-servicing.20425.9")
				.HasAnnotation("Relational:MaxIdentifierLength", 64);

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Alarm", b =>
				{
					b.Property<string>("ID")
						.HasMaxLength(36)
						.HasColumnType("varchar(36) CHARACTER SET utf8mb4")
						.HasMaxLength(36)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<ulong>("anchor")
						.HasColumnType("bigint(20) unsigned");

					b.Property<ulong>("alarmlistsID")
						.HasColumnType("bigint(20) unsigned");

					b.Property<string>("description")
						.HasColumnType("varchar(100) CHARACTER SET utf8mb4")
						.HasMaxLength(100)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<DateTime?>("endtime")
						.HasColumnType("datetime(6)");

					b.Property<int>("flag")
						.HasColumnType("int(11)");

					b.Property<int?>("level")
						.HasColumnType("int(11)");

					b.Property<int?>("position")
						.HasColumnType("int(11)");

					b.Property<DateTime?>("starttime")
						.HasColumnType("datetime(6)");

					b.HasKey("ID", "anchor");

					b.HasIndex("alarmlistsID");

					b.ToTable("alarms");

					b.HasComment("Class <alarms> maintains the table <alarms>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Alarmlist", b =>
				{
					b.Property<ulong>("ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("bigint(20) unsigned");

					b.Property<string>("anchor")
						.HasMaxLength(36)
						.HasColumnType("varchar(36) CHARACTER SET utf8mb4")
						.HasMaxLength(36)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<string>("description")
						.HasColumnType("varchar(100) CHARACTER SET utf8mb4")
						.HasMaxLength(100)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<int>("flag")
						.HasColumnType("int(11)");

					b.HasKey("ID");

					b.HasIndex("anchor");

					b.ToTable("alarmlists");

					b.HasComment("Class <alarmlists> maintains the table <alarmlists>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Couple", b =>
				{
					b.Property<int>("ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int(11)");

					b.Property<string>("Description")
						.HasColumnType("varchar(100) CHARACTER SET utf8mb4")
						.HasMaxLength(100)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<int>("Flag")
						.HasColumnType("int(11)");

					b.Property<string>("Name")
						.HasColumnType("varchar(100) CHARACTER SET utf8mb4")
						.HasMaxLength(100)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.HasKey("ID");

					b.HasIndex("Name");

					b.ToTable("couples");

					b.HasComment("Class <couples> maintains the table <couples>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
				{
					b.Property<int>("ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int(11)");

					b.Property<ulong>("chID")
						.HasColumnType("bigint(20) unsigned");

					b.Property<string>("description")
						.HasMaxLength(30)
						.HasColumnType("varchar(30) CHARACTER SET utf8mb4")
						.HasMaxLength(30)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<int?>("ekey")
						.HasColumnType("int(11)");

					b.Property<int>("flag")
						.HasColumnType("int(11)");

					b.Property<string>("identifier")
						.IsRequired()
						.HasMaxLength(100)
						.HasColumnType("varchar(100) CHARACTER SET utf8mb4")
						.HasMaxLength(100)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<int>("occupationRate")
						.HasColumnType("int(11)");

					b.Property<int>("page")
						.HasColumnType("int(11)");

					b.Property<DateTime?>("reftime")
						.HasColumnType("datetime(6)");

					b.Property<string>("remarks")
						.HasMaxLength(50)
						.HasColumnType("varchar(50) CHARACTER SET utf8mb4")
						.HasMaxLength(50)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<int>("serial")
						.HasColumnType("int(11)");

					b.Property<string>("type")
						.IsRequired()
						.HasMaxLength(100)
						.HasColumnType("varchar(100) CHARACTER SET utf8mb4")
						.HasMaxLength(100)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.HasKey("ID");

					b.HasIndex("chID");

					b.ToTable("devices");

					b.HasComment("Class <devices> maintains the table <devices>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
				{
					b.Property<ulong>("Id")
						.HasColumnType("bigint(20) unsigned");

					b.Property<double?>("Distance")
						.HasColumnType("double");

					b.Property<ulong>("RefDeviceId")
						.HasColumnType("bigint(20) unsigned");

					b.Property<DateTime>("Time")
						.HasColumnType("datetime(6)");

					b.Property<string>("Type")
						.IsRequired()
						.HasMaxLength(255)
						.HasColumnType("varchar(255) CHARACTER SET utf8mb4")
						.HasMaxLength(255)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<double?>("Value")
						.HasColumnType("double");

					b.HasKey("Id");

					b.HasIndex("RefDeviceId");

					b.ToTable("device_value_changes");

					b.HasComment("Class <device_value_changes> maintains the table <device_value_changes>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigValues", b =>
				{
					b.Property<string>("ID")
						.ValueGeneratedOnAdd()
						.HasMaxLength(50)
						.HasColumnType("varchar(50) CHARACTER SET utf8mb4")
						.HasMaxLength(50)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<string>("val")
						.HasColumnType("varchar(50) CHARACTER SET utf8mb4")
						.HasMaxLength(50)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.HasKey("ID");

					b.ToTable("config_values");

					b.HasComment("Class <config_values> maintains the table <config_values>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Cplmt", b =>
				{
					b.Property<DateTime>("deleted")
						.HasColumnType("datetime(6)");

					b.Property<string>("id")
						.ValueGeneratedOnAdd()
						.HasMaxLength(35)
						.HasColumnType("varchar(35) CHARACTER SET utf8mb4")
						.HasMaxLength(35)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci")
						.HasColumnName("id");

					b.Property<string>("site")
						.HasMaxLength(20)
						.HasColumnType("varchar(20) CHARACTER SET utf8mb4")
						.HasMaxLength(20)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.HasKey("deleted", "id");

					b.HasIndex("id");

					b.ToTable("cplmt");

					b.HasComment("Class <cplmt> maintains the table <cplmt>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Device2info", b =>
				{
					b.Property<ulong>("ID")
						.HasColumnType("bigint(20) unsigned");

					b.Property<string>("info")
						.IsRequired()
						.HasMaxLength(255)
						.HasColumnType("varchar(255) CHARACTER SET utf8mb4")
						.HasMaxLength(255)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.HasKey("ID", "info");

					b.ToTable("device2info");

					b.HasComment("Class <device2info> maintains the table <device2info>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.LicensedFeatures", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd()
						.HasColumnType("int(11)");

					b.Property<DateTime?>("LicenseExpired")
						.HasColumnType("datetime(6)");

					b.Property<string>("LicenseId")
						.IsRequired()
						.HasMaxLength(36)
						.HasColumnType("varchar(36) CHARACTER SET utf8mb4")
						.HasMaxLength(36)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.HasKey("Id");

					b.ToTable("licensed_features");

					b.HasComment("Class <licensed_features> maintains the table <licensed_features>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Csederror", b =>
				{
					b.Property<DateTime>("deviceCTime")
						.HasColumnType("datetime(6)");

					b.Property<ulong>("deviceID")
						.HasColumnType("bigint(20) unsigned");

					b.Property<string>("errorSymbol")
						.IsRequired()
						.HasMaxLength(10)
						.HasColumnType("varchar(10) CHARACTER SET utf8mb4")
						.HasMaxLength(10)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<string>("csedfileurl")
						.HasMaxLength(100)
						.HasColumnType("varchar(100) CHARACTER SET utf8mb4")
						.HasMaxLength(100)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<string>("errorDescription")
						.IsRequired()
						.HasMaxLength(21)
						.HasColumnType("varchar(21) CHARACTER SET utf8mb4")
						.HasMaxLength(21)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<string>("groupAddress")
						.IsRequired()
						.HasMaxLength(10)
						.HasColumnType("varchar(10) CHARACTER SET utf8mb4")
						.HasMaxLength(10)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<ulong>("id")
						.ValueGeneratedOnAdd()
						.HasColumnType("bigint(20) unsigned");

					b.Property<string>("physicalAddress")
						.IsRequired()
						.HasMaxLength(20)
						.HasColumnType("varchar(20) CHARACTER SET utf8mb4")
						.HasMaxLength(20)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<ulong>("wowID")
						.HasColumnType("bigint(20) unsigned");

					b.HasKey("deviceCTime", "deviceID");

					b.HasIndex("deviceID");

					b.HasIndex("wowID");

					b.ToTable("csederrors");

					b.HasComment("Class <csederrors> maintains the table <csederrors>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Csvstatus", b =>
				{
					b.Property<int>("id")
						.ValueGeneratedOnAdd()
						.HasColumnType("int(11)")
						.HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

					b.Property<string>("condition")
						.HasMaxLength(20)
						.HasColumnType("varchar(20) CHARACTER SET utf8mb4")
						.HasMaxLength(20)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.HasKey("id");

					b.ToTable("csvstatus");

					b.HasComment("Class <csvstatus> maintains the table <csvstatus>.");

					b.HasData(
						new
						{
							id = 0,
							condition = "unprocessed"
						},
						new
						{
							id = 1,
							condition = "processing"
						},
						new
						{
							id = 2,
							condition = "done"
						},
						new
						{
							id = 3,
							condition = "error"
						});
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Device2couple", b =>
				{
					b.Property<ulong>("DevId")
						.HasColumnType("bigint(20) unsigned");

					b.Property<int>("RefCoupleId")
						.HasColumnType("int(11)");

					b.HasKey("DevId", "RefCoupleId");

					b.HasIndex("RefCoupleId");

					b.ToTable("device2couple");

					b.HasComment("Class <device2couple> maintains the table <device2couple>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Sces", b =>
				{
					b.Property<int>("flag")
						.HasColumnType("int(11)");

					b.Property<int>("cplmtableflag")
						.HasColumnType("int(11)");

					b.Property<int?>("ctartable")
						.HasColumnType("int(11)");

					b.Property<int>("id")
						.HasColumnType("int(11)");

					b.Property<int?>("devicevalue")
						.HasColumnType("int(11)");

					b.Property<int?>("licfeture")
						.HasColumnType("int(11)");

					b.Property<int?>("pages")
						.HasColumnType("int(11)");

					b.Property<int?>("pqttopic")
						.HasColumnType("int(11)");

					b.Property<int?>("presense")
						.HasColumnType("int(11)");

					b.Property<int?>("settings")
						.HasColumnType("int(11)");

					b.Property<int?>("shld")
						.HasColumnType("int(11)");

					b.Property<int?>("shldsndr")
						.HasColumnType("int(11)");

					b.Property<int?>("stats")
						.HasColumnType("int(11)");

					b.Property<int?>("wow")
						.HasColumnType("int(11)");

					b.HasKey("flag", "cplmtableflag");

					b.HasIndex("cplmtableflag");

					b.HasIndex("ctartable");

					b.HasIndex("devicevalue");

					b.HasIndex("id");

					b.HasIndex("licfeture");

					b.HasIndex("pages");

					b.HasIndex("pqttopic");

					b.HasIndex("presense");

					b.HasIndex("settings");

					b.HasIndex("shld");

					b.HasIndex("shldsndr");

					b.HasIndex("stats");

					b.HasIndex("wow");

					b.ToTable("sces");

					b.HasComment("Class <sces> maintains the table <sces>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Shld", b =>
				{
					b.Property<ulong>("ID")
						.HasColumnType("bigint(20) unsigned");

					b.Property<ulong?>("chID")
						.HasColumnType("bigint(20) unsigned");

					b.Property<int?>("confirmations")
						.HasColumnType("int(11)");

					b.Property<int?>("delay")
						.HasColumnType("int(11)");

					b.Property<int>("flag")
						.HasColumnType("int(11)");

					b.Property<string>("identifier")
						.HasMaxLength(50)
						.HasColumnType("varchar(50) CHARACTER SET utf8mb4")
						.HasMaxLength(50)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<DateTime?>("lastconfirmation")
						.HasColumnType("datetime(6)");

					b.Property<int?>("pow12mw")
						.HasColumnType("int(11)");

					b.Property<int?>("pow30mw")
						.HasColumnType("int(11)");

					b.Property<int?>("power1s")
						.HasColumnType("int(11)");

					b.Property<int?>("remaining")
						.HasColumnType("int(11)");

					b.Property<int?>("state")
						.HasColumnType("int(11)");

					b.Property<int?>("voltage")
						.HasColumnType("int(11)");

					b.HasKey("ID");

					b.HasIndex("chID");

					b.ToTable("shld");

					b.HasComment("Class <shld> maintains the table <shld>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Mself", b =>
				{
					b.Property<DateTime>("time")
						.HasColumnType("datetime(6)");

					b.Property<string>("name")
						.HasMaxLength(50)
						.HasColumnType("varchar(50) CHARACTER SET utf8mb4")
						.HasMaxLength(50)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<ulong>("status")
						.HasColumnType("bigint(20) unsigned");

					b.HasKey("time", "name");

					b.ToTable("mself");

					b.HasComment("Class <mself> maintains the table <mself>.");

					b.HasData(
						new
						{
							time = new DateTime(2021, 2, 11, 8, 24, 0, 0, DateTimeKind.Unspecified),
							name = "hostname",
							status = 0ul
						},
						new
						{
							time = new DateTime(2021, 2, 11, 8, 24, 0, 0, DateTimeKind.Unspecified),
							name = "youvi_version",
							status = 0ul
						},
						new
						{
							time = new DateTime(2021, 2, 11, 8, 24, 0, 0, DateTimeKind.Unspecified),
							name = "del_wkgr",
							status = 0ul
						},
						new
						{
							time = new DateTime(2021, 2, 11, 8, 24, 0, 0, DateTimeKind.Unspecified),
							name = "backup_path",
							status = 0ul
						},
						new
						{
							time = new DateTime(2021, 2, 11, 8, 24, 0, 0, DateTimeKind.Unspecified),
							name = "updater_path",
							status = 0ul
						},
						new
						{
							time = new DateTime(2021, 2, 11, 8, 24, 0, 0, DateTimeKind.Unspecified),
							name = "isVirtMem",
							status = 0ul
						});
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Stats", b =>
				{
					b.Property<int>("ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int(11)");

					b.Property<ulong>("chID")
						.HasColumnType("bigint(20) unsigned");

					b.Property<ulong?>("csedOperatingColor")
						.HasColumnType("bigint(20) unsigned");

					b.Property<int?>("eventually")
						.HasColumnType("int(11)");

					b.Property<int?>("floorheat")
						.HasColumnType("int(11)");

					b.Property<int?>("geneOpertingMode")
						.HasColumnType("int(11)");

					b.Property<int?>("geneOpertingState")
						.HasColumnType("int(11)");

					b.Property<int?>("heat")
						.HasColumnType("int(11)");

					b.Property<int?>("multiphaseswitch")
						.HasColumnType("int(11)");

					b.Property<double?>("onTime")
						.HasColumnType("double");

					b.Property<DateTime?>("reftime")
						.HasColumnType("datetime(6)");

					b.Property<int?>("resets")
						.HasColumnType("int(11)");

					b.Property<int?>("switched")
						.HasColumnType("int(11)");

					b.Property<int?>("switching")
						.HasColumnType("int(11)");

					b.HasKey("ID");

					b.HasIndex("chID");

					b.ToTable("stats");

					b.HasComment("Class <stats> maintains the table <stats>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Group", b =>
				{
					b.Property<ulong>("ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("bigint(20) unsigned");

					b.Property<string>("abbreviation")
						.HasMaxLength(20)
						.HasColumnType("varchar(20) CHARACTER SET utf8mb4")
						.HasMaxLength(20)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<string>("address")
						.IsRequired()
						.HasMaxLength(10)
						.HasColumnType("varchar(10) CHARACTER SET utf8mb4")
						.HasMaxLength(10)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<string>("name")
						.IsRequired()
						.HasMaxLength(50)
						.HasColumnType("varchar(50) CHARACTER SET utf8mb4")
						.HasMaxLength(50)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<ulong?>("wowID")
						.HasColumnType("bigint(20) unsigned");

					b.HasKey("ID");

					b.HasIndex("address")
						.IsUnique();

					b.HasIndex("wowID");

					b.ToTable("groups");

					b.HasComment("Class <groups> maintains the table <groups>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd()
						.HasColumnType("int(11)");

					b.Property<ulong>("RefChannelId")
						.HasColumnType("bigint(20) unsigned");

					b.HasKey("Id");

					b.HasIndex("RefChannelId");

					b.ToTable("periodic_date_time_telegrams");

					b.HasComment("Class <periodic_date_time_telegrams> maintains the table <periodic_date_time_telegrams>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Wow", b =>
				{
					b.Property<ulong>("ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("bigint(20) unsigned");

					b.Property<string>("identifier")
						.IsRequired()
						.HasMaxLength(50)
						.HasColumnType("varchar(50) CHARACTER SET utf8mb4")
						.HasMaxLength(50)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<string>("name")
						.IsRequired()
						.HasMaxLength(50)
						.HasColumnType("varchar(50) CHARACTER SET utf8mb4")
						.HasMaxLength(50)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<string>("type")
						.IsRequired()
						.HasMaxLength(50)
						.HasColumnType("varchar(50) CHARACTER SET utf8mb4")
						.HasMaxLength(50)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.HasKey("ID");

					b.HasIndex("identifier")
						.IsUnique();

					b.HasIndex("name")
						.IsUnique();

					b.ToTable("wows");

					b.HasComment("Class <wows> maintains the table <wows>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Device2group", b =>
				{
					b.Property<ulong>("DevID")
						.HasColumnType("bigint(20) unsigned");

					b.Property<ulong>("GrpID")
						.HasColumnType("bigint(20) unsigned");

					b.HasKey("DevID", "GrpID");

					b.HasIndex("GrpID");

					b.ToTable("device2group");

					b.HasComment("Class <device2group> maintains the table <device2group>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Wow2couple", b =>
				{
					b.Property<int>("CoupleId")
						.HasColumnType("int(11)");

					b.Property<ulong>("WowId")
						.HasColumnType("bigint(20) unsigned");

					b.HasKey("CoupleId", "WowId");

					b.HasIndex("WowId");

					b.ToTable("wow2couple");

					b.HasComment("Class <wow2couple> maintains the table <wow2couple>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Channel", b =>
				{
					b.Property<ulong>("ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("bigint(20) unsigned");

					b.Property<string>("address")
						.HasMaxLength(30)
						.HasColumnType("varchar(30) CHARACTER SET utf8mb4")
						.HasMaxLength(30)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<string>("baudrate")
						.HasMaxLength(20)
						.HasColumnType("varchar(20) CHARACTER SET utf8mb4")
						.HasMaxLength(20)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<int?>("enabled")
						.HasColumnType("int(11)");

					b.Property<string>("identifier")
						.IsRequired()
						.HasMaxLength(30)
						.HasColumnType("varchar(30) CHARACTER SET utf8mb4")
						.HasMaxLength(30)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<string>("port")
						.HasMaxLength(30)
						.HasColumnType("varchar(30) CHARACTER SET utf8mb4")
						.HasMaxLength(30)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<string>("type")
						.IsRequired()
						.HasMaxLength(100)
						.HasColumnType("varchar(100) CHARACTER SET utf8mb4")
						.HasMaxLength(100)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.HasKey("ID");

					b.HasIndex("identifier")
						.IsUnique();

					b.ToTable("channels");

					b.HasComment("Class <channels> maintains the table <channels>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientKeys", b =>
				{
					b.Property<ulong>("ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("bigint(20) unsigned");

					b.Property<string>("company")
						.IsRequired()
						.HasMaxLength(50)
						.HasColumnType("varchar(50) CHARACTER SET utf8mb4")
						.HasMaxLength(50)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<string>("email")
						.IsRequired()
						.HasMaxLength(100)
						.HasColumnType("varchar(100) CHARACTER SET utf8mb4")
						.HasMaxLength(100)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<int>("flag")
						.HasColumnType("int(11)");

					b.Property<ulong>("grpID")
						.HasColumnType("bigint(20) unsigned");

					b.Property<string>("identifier")
						.IsRequired()
						.HasMaxLength(100)
						.HasColumnType("varchar(100) CHARACTER SET utf8mb4")
						.HasMaxLength(100)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<string>("name")
						.IsRequired()
						.HasMaxLength(50)
						.HasColumnType("varchar(50) CHARACTER SET utf8mb4")
						.HasMaxLength(50)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<string>("telnumber")
						.HasMaxLength(30)
						.HasColumnType("varchar(30) CHARACTER SET utf8mb4")
						.HasMaxLength(30)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.HasKey("ID", "identifier", "grpID");

					b.HasIndex("grpID");

					b.ToTable("client_keys");

					b.HasComment("Class <client_keys> maintains the table <client_keys>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Cta", b =>
				{
					b.Property<int>("ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int(11)");

					b.Property<string>("descr")
						.HasMaxLength(20)
						.HasColumnType("varchar(20) CHARACTER SET utf8mb4")
						.HasMaxLength(20)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.HasKey("ID");

					b.ToTable("cta");

					b.HasComment("Class <cta> maintains the table <cta>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DevBasics", b =>
				{
					b.Property<int>("ID")
						.HasColumnType("int(11)");

					b.Property<int>("assigned")
						.HasColumnType("int(11)");

					b.Property<int>("basics")
						.HasColumnType("int(11)");

					b.HasKey("ID", "assigned", "basics");

					b.ToTable("dev_basics");

					b.HasComment("Class <dev_basics> maintains the table <dev_basics>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Dim", b =>
				{
					b.Property<int>("ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int(11)");

					b.Property<string>("descr")
						.HasMaxLength(100)
						.HasColumnType("varchar(100) CHARACTER SET utf8mb4")
						.HasMaxLength(100)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.HasKey("ID");

					b.ToTable("dims");

					b.HasComment("Class <dims> maintains the table <dims>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupRelations", b =>
				{
					b.Property<ulong>("ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("bigint(20) unsigned");

					b.Property<string>("descr")
						.HasMaxLength(20)
						.HasColumnType("varchar(20) CHARACTER SET utf8mb4")
						.HasMaxLength(20)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<ulong>("parent")
						.HasColumnType("bigint(20) unsigned");

					b.Property<ulong>("root")
						.HasColumnType("bigint(20) unsigned");

					b.HasKey("ID");

					b.HasIndex("parent");

					b.HasIndex("root");

					b.ToTable("group_relations");

					b.HasComment("Class <group_relations> maintains the table <group_relations>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegramPart", b =>
				{
					b.Property<int>("periodic_date_time_telegram_id")
						.HasColumnType("int(11)");

					b.Property<int>("order")
						.HasColumnType("int(11)");

					b.Property<double>("length")
						.HasColumnType("double");

					b.Property<double>("starttime")
						.HasColumnType("double");

					b.Property<double>("stoptime")
						.HasColumnType("double");

					b.HasKey("periodic_date_time_telegram_id", "order");

					b.ToTable("periodic_date_time_telegram_parts");

					b.HasComment("Class <periodic_date_time_telegram_parts> maintains the table <periodic_date_time_telegram_parts>.");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.RemoteServer", b =>
				{
					b.Property<int>("id")
						.ValueGeneratedOnAdd()
						.HasColumnType("int(11)");

					b.Property<string>("description")
						.HasMaxLength(64)
						.HasColumnType("varchar(64) CHARACTER SET utf8mb4")
						.HasMaxLength(64)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.Property<bool>("enabled")
						.HasColumnType("tinyint(1)");

					b.Property<string>("server")
						.IsRequired()
						.HasMaxLength(64)
						.HasColumnType("varchar(64) CHARACTER SET utf8mb4")
						.HasMaxLength(64)
						.HasAnnotation("Relational:Collation", "utf8mb3_general_ci");

					b.HasKey("id");

					b.HasIndex("server");

					b.ToTable("remote_server");

					b.HasComment("Class <remote_server> maintains the table <remote_server>.");
				});
#pragma warning restore 612, 618
        }
    }
}
