using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200827073437_RemoveBPCommentField")]
    public partial class RemoveBPCommentField : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {


            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmHistory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AlarmId");

                    b.Property<int>("Ave");

                    b.Property<string>("Comment")
                        .IsRequired()
                        .HasMaxLength(75);

                    b.Property<int?>("DeviceId");

                    b.Property<int?>("EventId");

                    b.Property<int>("EventNr");

                    b.Property<int?>("FirstStarting");

                    b.Property<DateTime?>("LastChange");

                    b.Property<int?>("LastStarting");

                    b.HasIndex("DeviceId");

                    b.HasKey("Id");

                    b.ToTable("AlarmHistory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AlarmActive");

                    b.Property<int>("AlarmStatus");

                    b.Property<DateTime>("Datetime");

                    b.Property<int>("Function");

                    b.Property<int>("Value");

                    b.HasKey("Id");

                    b.ToTable("AlarmValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Alarms", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AlarmId");

                    b.Property<int>("Ave");

                    b.Property<string>("Comment")
                        .IsRequired()
                        .HasMaxLength(75);

                    b.Property<int?>("DeviceId");

                    b.Property<int?>("EventId");

                    b.Property<int>("EventNr");

                    b.Property<int?>("FirstStarting");

                    b.Property<DateTime?>("LastChange");

                    b.Property<int?>("LastStarting");

                    b.HasIndex("EventId");

                    b.HasIndex("DeviceId", "EventNr")
                        .IsUnique();

                    b.HasKey("Id");

                    b.ToTable("Alarms");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmSystem", b =>
                {
                    b.Property<int>("Id");

                    b.Property<bool>("IgnoreWrongDigitalFeedbacks");

                    b.Property<bool>("LowUbatAlarm");

                    b.Property<string>("UbatAlarmString")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.ToTable("AlarmSystem");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            IgnoreWrongDigitalFeedbacks = false,
                            LowUbatAlarm = false,
                            UbatAlarmString = ""
                        },
                        new
                        {
                            Id = 0,
                            IgnoreWrongDigitalFeedbacks = false,
                            LowUbatAlarm = false,
                            UbatAlarmString = ""
                        },
                        new
                        {
                            Id = 3,
                            IgnoreWrongDigitalFeedbacks = false,
                            LowUbatAlarm = false,
                            UbatAlarmString = ""
                        },
                        new
                        {
                            Id = 13,
                            IgnoreWrongDigitalFeedbacks = false,
                            LowUbatAlarm = false,
                            UbatAlarmString = ""
                        },
                        new
                        {
                            Id = 16,
                            IgnoreWrongDigitalFeedbacks = false,
                            LowUbatAlarm = false,
                            UbatAlarmString = ""
                        },
                        new
                        {
                            Id = 17,
                            IgnoreWrongDigitalFeedbacks = false,
                            LowUbatAlarm = false,
                            UbatAlarmString = ""
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmSystemTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<int>("DeviceIndex");

                    b.Property<string>("Function")
                        .IsRequired()
                        .HasMaxLength(181);

                    b.Property<int?>("Value")
                        .IsRequired();

                    b.HasIndex("DeviceId", "DeviceIndex");

                    b.HasKey("Id");

                    b.ToTable("AlarmSystemTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BathingPlaceIndSimAlarm", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<int>("DeviceIndex");

                    b.Property<int>("Function");

                    b.Property<int>("Value");

                    b.HasIndex("DeviceId");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId", "Function")
                        .IsUnique();

                    b.ToTable("BathingPlaceIndSimAlarm");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ComPort", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(142);

                    b.Property<int>("Timeout");

                    b.HasKey("Id");

                    b.ToTable("ComPort");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DateTime");

                    b.Property<int>("Function");

                    b.Property<int?>("LastIndex");

                    b.Property<int?>("MaximumIndex");

                    b.Property<int?>("MaximumValue");

                    b.Property<int?>("MinimumIndex");

                    b.Property<int?>("MinimumValue");

                    b.Property<long?>("MsStick")
                        .HasColumnType("bigint");

                    b.Property<DateTime?>("ResetDateTime");

                    b.Property<int?>("ResetFunction")
                        .HasColumnType("INT");

                    b.Property<int?>("ResetIndex")
                        .HasColumnType("INT");

                    b.Property<int?>("SampleRate")
                        .HasColumnType("INT");

                    b.HasIndex("DateTime");

                    b.HasIndex("DateTime", "ResetDateTime");

                    b.HasKey("Id");

                    b.ToTable("DeviceValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DevniceId");

                    b.Property<DateTime>("Time");

                    b.HasKey("Id");

                    b.ToTable("EventLog");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventRange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CompareFunction");

                    b.Property<int>("CompareIndex");

                    b.Property<int?>("CompareValueMax");

                    b.Property<int?>("CompareValueMin");

                    b.Property<int>("EventIndex");

                    b.Property<int?>("OldCompareValueMax");

                    b.Property<int?>("OldCompareValueMin");

                    b.HasIndex("EventIndex");

                    b.HasKey("Id");

                    b.ToTable("EventRange");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            CompareFunction = 12,
                            CompareIndex = 0,
                            EventIndex = 1
                        },
                        new
                        {
                            Id = 2,
                            CompareFunction = 12,
                            CompareIndex = 1,
                            EventIndex = 1
                        },
                        new
                        {
                            Id = 4,
                            CompareFunction = 12,
                            CompareIndex = 4,
                            EventIndex = 1
                        },
                        new
                        {
                            Id = 13,
                            CompareFunction = 12,
                            CompareIndex = 13,
                            EventIndex = 1
                        },
                        new
                        {
                            Id = 16,
                            CompareFunction = 12,
                            CompareIndex = 16,
                            EventIndex = 1
                        },
                        new
                        {
                            Id = 17,
                            CompareFunction = 12,
                            CompareIndex = 17,
                            EventIndex = 1
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Location", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("CustomApp");

                    b.Property<bool>("ForceCom");

                    b.Property<string>("IpAddress")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<int?>("Port")
                        .HasDefaultValueSql("NULL");

                    b.HasKey("Id");

                    b.ToTable("Location");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NetworkConnection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ConnectionTimeout");

                    b.Property<string>("IpAddress")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<int>("Port");

                    b.HasKey("Id");

                    b.ToTable("NetworkConnection");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Parameter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<decimal?>("Value")
                        .IsRequired();

                    b.Property<int?>("Value_Int");

                    b.Property<string>("Value_String")
                        .IsRequired()
                        .HasMaxLength(170);

                    b.HasKey("Id");

                    b.ToTable("Parameter");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ParsetelInterpretation", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Binary");

                    b.Property<int>("EntryFormat");

                    b.Property<int?>("FunctionId");

                    b.Property<bool>("Hex");

                    b.Property<int>("PollIndex");

                    b.Property<short?>("PollValueFive")
                        .HasColumnType("bit");

                    b.Property<short?>("PollValueFour")
                        .HasColumnType("bit");

                    b.Property<short?>("PollValueOne")
                        .HasColumnType("bit");

                    b.Property<int?>("PollValueSix");

                    b.Property<short?>("PollValueThree")
                        .HasColumnType("bit");

                    b.Property<int?>("PollValueTwo");

                    b.Property<short?>("PollValueZero")
                        .HasColumnType("bit");

                    b.HasIndex("PollIndex");

                    b.HasKey("Id");

                    b.HasIndex("PollIndex", "Binary")
                        .IsUnique();

                    b.ToTable("ParsetelInterpretation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PollCycle", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Active");

                    b.Property<int>("Cycletime");

                    b.Property<int?>("DeviceId");

                    b.HasIndex("DeviceId");

                    b.HasKey("Id");

                    b.ToTable("PollCycle");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PollFunction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("AccessMode")
                        .HasColumnType("smallint");

                    b.Property<string>("Comment")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<int>("DeviceId");

                    b.Property<int>("DeviceIndex");

                    b.Property<int>("EntryFormat");

                    b.Property<int>("Function");

                    b.Property<int>("PollCycleId");

                    b.HasIndex("PollCycleId");

                    b.HasKey("Id");

                    b.ToTable("PollFunction");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            AccessMode = (short)3,
                            Comment = "Status/Functiong",
                            DeviceId = 0,
                            DeviceIndex = 128,
                            EntryFormat = 6,
                            Function = 1,
                            PollCycleId = 0
                        },
                        new
                        {
                            Id = 1,
                            AccessMode = (short)3,
                            Comment = "Lastindex",
                            DeviceId = 1,
                            DeviceIndex = 128,
                            EntryFormat = 1,
                            Function = 2,
                            PollCycleId = 0
                        },
                        new
                        {
                            Id = 4,
                            AccessMode = (short)3,
                            Comment = "Maximumwert",
                            DeviceId = 4,
                            DeviceIndex = 128,
                            EntryFormat = 2,
                            Function = 3,
                            PollCycleId = 0
                        },
                        new
                        {
                            Id = 13,
                            AccessMode = (short)3,
                            Comment = "Minimumindex",
                            DeviceId = 13,
                            DeviceIndex = 128,
                            EntryFormat = 1,
                            Function = 5,
                            PollCycleId = 0
                        },
                        new
                        {
                            Id = 16,
                            AccessMode = (short)3,
                            Comment = "Minimumwert",
                            DeviceId = 16,
                            DeviceIndex = 128,
                            EntryFormat = 2,
                            Function = 6,
                            PollCycleId = 0
                        },
                        new
                        {
                            Id = 17,
                            AccessMode = (short)3,
                            Comment = "Maximumindex",
                            DeviceId = 17,
                            DeviceIndex = 128,
                            EntryFormat = 1,
                            Function = 4,
                            PollCycleId = 0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PollProfile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ComPortId");

                    b.Property<int>("DeviceId");

                    b.Property<int>("NetworkConnectionId");

                    b.HasKey("Id");

                    b.ToTable("PollProfile");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PollStatus", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<string>("Message");

                    b.Property<int>("Status");

                    b.Property<DateTime>("Timestamp");

                    b.HasKey("Id");

                    b.ToTable("PollStatus");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Poller", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Active");

                    b.Property<bool>("AutoStart");

                    b.HasKey("Id");

                    b.ToTable("Poller");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Pumpstation", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ManufacturerId");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<string>("Web")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasIndex("ManufacturerId");

                    b.HasKey("Id");

                    b.ToTable("Pumpstation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Settings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("Button");

                    b.Property<bool?>("HasCom");

                    b.Property<bool?>("HasNet");

                    b.Property<int?>("InternalId");

                    b.Property<int?>("Ion");

                    b.Property<int?>("LedO28pressure");

                    b.Property<int?>("LedO29pressure");

                    b.Property<int?>("Panelview");

                    b.Property<int?>("Reset");

                    b.Property<int?>("SDK");

                    b.Property<bool?>("SimulatorActive");

                    b.Property<int?>("TraceEn");

                    b.Property<int?>("Watchdog");

                    b.Property<int?>("YouviAdr");

                    b.HasKey("Id");

                    b.ToTable("Settings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<int>("DeviceType")
                        .HasColumnType("INT");

                    b.Property<int?>("DocumentId");

                    b.Property<int>("HasError")
                        .HasColumnType("INT");

                    b.Property<bool>("Start");

                    b.HasIndex("DocumentId");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId", "DocumentId", "DeviceType")
                        .IsUnique();

                    b.ToTable("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlHydraulic", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("Function")
                        .HasColumnType("INT");

                    b.Property<string>("ReceivedMsgId")
                        .IsRequired()
                        .HasMaxLength(225);

                    b.Property<string>("Warpping")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.ToTable("ShlHydraulic");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SignalLevels", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("FormulaLevel")
                        .IsRequired()
                        .HasMaxLength(507);

                    b.Property<int>("LowerLevelDigout");

                    b.Property<decimal>("MaximumLevel");

                    b.Property<decimal>("MinimumLevel");

                    b.Property<int>("UpperLevelDigout");

                    b.HasKey("Id");

                    b.ToTable("SignalLevels");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            FormulaLevel = "([Aktuelle Strömungsgeschwindigkeit] / gemessene Pumpenlaufzeit)",
                            LowerLevelDigout = 0,
                            MaximumLevel = 3600m,
                            MinimumLevel = 0m,
                            UpperLevelDigout = 3600
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SmartCube", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId")
                        .HasColumnType("INT");

                    b.Property<int?>("Digital")
                        .HasColumnType("INT");

                    b.Property<int>("FaultMax")
                        .HasColumnType("INT");

                    b.Property<int>("FaultMin")
                        .HasColumnType("INT");

                    b.Property<int>("FaultSignal")
                        .HasColumnType("INT");

                    b.Property<bool>("HasError");

                    b.Property<bool?>("Invert")
                        .HasColumnType("bit");

                    b.Property<bool?>("Pm")
                        .HasColumnType("bit");

                    b.Property<int?>("Value")
                        .HasColumnType("INT");

                    b.Property<int>("WarnMax")
                        .HasColumnType("INT");

                    b.Property<int>("WarnMin")
                        .HasColumnType("INT");

                    b.Property<int>("WarnSignal")
                        .HasColumnType("INT");

                    b.Property<bool>("Watchdog");

                    b.HasIndex("DeviceId");

                    b.HasKey("Id");

                    b.ToTable("SmartCube");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SqlHistory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<bool>("HasErrors");

                    b.Property<string>("Message");

                    b.Property<byte[]>("Query");

                    b.Property<DateTime>("Timestamp");

                    b.Property<int>("Type");

                    b.HasKey("Id");

                    b.ToTable("SqlHistory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TableVersion", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("TableVersionNumber");

                    b.HasKey("Id");

                    b.ToTable("TableVersion");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            TableVersionNumber = 20100000
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserSettings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("FltTime");

                    b.Property<int>("SoftwareComponentIndex");

                    b.Property<int?>("YouviPort");

                    b.HasKey("Id");

                    b.ToTable("UserSettings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VfdDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId")
                        .HasColumnType("INT");

                    b.Property<int?>("Digital")
                        .HasColumnType("INT");

                    b.Property<bool>("FaultGlobal");

                    b.Property<bool>("HasError");

                    b.Property<bool>("MaxFrequsTrigger");

                    b.Property<bool>("Reset");

                    b.Property<bool>("Start");

                    b.Property<int?>("Value")
                        .HasColumnType("INT");

                    b.HasIndex("DeviceId");

                    b.HasKey("Id");

                    b.ToTable("VfdDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Alarms", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.EventLog", "Event")
                        .WithMany()
                        .HasForeignKey("EventId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmSystemTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PollFunction")
                        .WithOne("AlarmSystemTelegram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.AlarmSystemTelegram", "DeviceId", "DeviceIndex")
                        .HasPrincipalKey("YOUVI.Database.DAL.Models.PollFunction", "DeviceId", "DeviceIndex");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BathingPlaceIndSimAlarm", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PollFunction", "PollFunction")
                        .WithMany()
                        .HasForeignKey("DeviceId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventRange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.EventLog", "Event")
                        .WithMany()
                        .HasForeignKey("EventIndex")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ParsetelInterpretation", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PollFunction", "PollFunction")
                        .WithMany()
                        .HasForeignKey("PollIndex")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PollCycle", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Pumpstation", "Pumpstation")
                        .WithMany()
                        .HasForeignKey("DeviceId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PollFunction", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PollCycle")
                        .WithMany("PollFunction")
                        .HasForeignKey("PollCycleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Pumpstation", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Manufacturer", "Manufacturer")
                        .WithMany("Pumpstations")
                        .HasForeignKey("ManufacturerId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PollFunction", "PollFunction")
                        .WithMany()
                        .HasForeignKey("DeviceId", "DocumentId", "DeviceType")
                        .HasPrincipalKey("DeviceId", "DeviceIndex", "Function");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlHydraulic", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PollFunction")
                        .WithOne("ShlHydraulic")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ShlHydraulic", "Id");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SmartCube", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PollFunction")
                        .WithOne("SmartCube")
                        .HasForeignKey("YOUVI.Database.DAL.Models.SmartCube", "DeviceId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VfdDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PollFunction")
                        .WithOne("VfdDevice")
                        .HasForeignKey("YOUVI.Database.DAL.Models.VfdDevice", "DeviceId");
                });
        }
    }
}
