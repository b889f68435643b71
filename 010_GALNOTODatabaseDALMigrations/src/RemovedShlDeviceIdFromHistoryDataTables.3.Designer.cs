using System;
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using MySqlConnector;
using TaldaLor.Interface;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230621083835_RemovedShlDeviceIdFromHistoryDataTables")]
    public partial class RemovedShlDeviceIdFromHistoryDataTables : Migration
    {
        [Serializable]
        private sealed partial class EntityBuilders
        {
            internal void ConfigureDeviceValueChanges(EntityTypeBuilder b)
            {
                b.Property<int>("ID")
                    .HasColumnType("intunsigned");

                b.Property<string>("ActionSrc")
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<int>("DeviceEntityID")
                    .HasColumnType("intunsigned");

                b.HasIndex("DeviceEntityID");

                b.HasKey("ID");

                b.ToTable("DeviceValueChanges");
            }

            internal void ConfigureDeviceUsers(EntityTypeBuilder b)
            {
                b.Property<int>("ID")
                    .HasColumnType("intunsigned");

                b.Property<ulong>("FailedAttempts")
                    .HasColumnType("s_bit(1)");

                b.HasKey("ID");

                b.ToTable("DeviceUsers");

                b.HasData(
                    new
                    {
                        ID = 1,
                        FailedAttempts = (ulong)0L
                    },
                    new
                    {
                        ID = 2,
                        FailedAttempts = (ulong)0L
                    });
            }

            internal void ConfigureHashedTelegrams(EntityTypeBuilder b)
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("intunsigned");

                b.Property<int>("DeviceEntityID")
                    .HasColumnType("intunsigned");

                b.Property<string>("HashedInput")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<int>("RepetitionCounter")
                    .HasColumnType("int");

                b.Property<string>("RepetitionId")
                    .IsRequired()
                    .HasMaxLength(36)
                    .HasColumnType("varchar(36)");

                b.Property<DateTime>("TimeStamp")
                    .HasColumnType("datetime");

                b.HasKey("ID");

                b.ToTable("HashedTelegrams");
            }

            internal void ConfigureYouviDevices(EntityTypeBuilder b)
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("intunsigned");

                b.Property<string>("Alerts")
                    .IsRequired()
                    .HasMaxLength(201)
                    .HasColumnType("varchar(201)");

                b.Property<decimal>("Divider")
                    .HasColumnType("decmal");

                b.Property<int>("GASubTypeID")
                    .HasColumnType("intunsigned");

                b.Property<int>("HidArpValue")
                    .HasColumnType("intunsigned");

                b.Property<string>("HidArpflagSet")
                    .IsRequired()
                    .HasMaxLength(1)
                    .HasColumnType("varchar(1)");

                b.Property<bool>("IsPowerSupplyDevice")
                    .HasColumnType("bit");

                b.Property<bool>("IsWCDevice")
                    .HasColumnType("bit");

                b.Property<string>("LastCommandLine")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<DateTime>("LastMessageReceived")
                    .HasColumnType("datetime");

                b.Property<string>("MaskVersion")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<int>("MemoryBGsMax")
                    .HasColumnType("intunsigned");

                b.Property<int>("MemoryBGsUsed")
                    .HasColumnType("intunsigned");

                b.Property<int>("MemoryConGroupsMax")
                    .HasColumnType("intunsigned");

                b.Property<int>("MemoryConGroupsUsed")
                    .HasColumnType("intunsigned");

                b.Property<int>("MemoryGAsMax")
                    .HasColumnType("intunsigned");

                b.Property<int>("MemoryGAsUsed")
                    .HasColumnType("intunsigned");

                b.Property<int>("MemoryGOsMax")
                    .HasColumnType("intunsigned");

                b.Property<int>("MemoryGOsUsed")
                    .HasColumnType("intunsigned");

                b.Property<int>("NumberOfAddresses")
                    .HasColumnType("intunsigned");

                b.Property<int>("NumberOfConstants")
                    .HasColumnType("intunsigned");

                b.Property<int>("TaldaLorIDEntityID")
                    .HasColumnType("intunsigned");

                b.HasKey("ID");

                b.HasIndex("TaldaLorIDEntityID")
                    .IsUnique();

                b.ToTable("YouviDevices");
            }

            internal void ConfigurePeriodicDateTimeTelegrams(EntityTypeBuilder b)
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("intunsigned");

                b.Property<string>("Message")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<int>("RecurrenceInMinutes")
                    .HasColumnType("intunsigned");

                b.HasKey("ID");

                b.ToTable("PeriodicDateTimeTelegrams");

                b.HasData(
                    new
                    {
                        ID = 1,
                        Message = "iash 0001 6000 00000111FFFFFD",
                        RecurrenceInMinutes = 60
                    },
                    new
                    {
                        ID = 2,
                        Message = "iash 0001 6001 00000111FFFFFD",
                        RecurrenceInMinutes = 5
                    },
                    new
                    {
                        ID = 3,
                        Message = "iash 0001 6002 00000111FFFFFD",
                        RecurrenceInMinutes = 5
                    },
                    new
                    {
                        ID = 4,
                        Message = "iash 0001 6003 00000111FFFFFD",
                        RecurrenceInMinutes = 5
                    },
                    new
                    {
                        ID = 5,
                        Message = "iash 0001 6004 00000111FFFFFD",
                        RecurrenceInMinutes = 5
                    },
                    new
                    {
                        ID = 6,
                        Message = "iash 0001 6005 00000111FFFFFD",
                        RecurrenceInMinutes = 5
                    },
                    new
                    {
                        ID = 7,
                        Message = "iash 0001 6046 00000111FFFFFD",
                        RecurrenceInMinutes = 60
                    },
                    new
                    {
                        ID = 8,
                        Message = "iash 0001 607F 00000111FFFFFD",
                        RecurrenceInMinutes = 5
                    },
                    new
                    {
                        ID = 9,
                        Message = "iash 0001 6088 00000111FFFFFD",
                        RecurrenceInMinutes = 5
                    },
                    new
                    {
                        ID = 10,
                        Message = "iash 0001 6089 00000111FFFFFD",
                        RecurrenceInMinutes = 5
                    },
                    new
                    {
                        ID = 11,
                        Message = "iash 0001 60C1 00000111FFFFFD",
                        RecurrenceInMinutes = 5
                    },
                    new
                    {
                        ID = 12,
                        Message = "iash 0001 60C2 00000111FFFFFD",
                        RecurrenceInMinutes = 5
                    },
                    new
                    {
                        ID = 13,
                        Message = "iash 0001 60C3 00000111FFFFFD",
                        RecurrenceInMinutes = 5
                    },
                    new
                    {
                        ID = 14,
                        Message = "iash 0001 60DC 00000111FFFFFD",
                        RecurrenceInMinutes = 5
                    },
                    new
                    {
                        ID = 15,
                        Message = "iash 0001 60DD 00000111FFFFFD",
                        RecurrenceInMinutes = 5
                    });
            }

            internal void ConfigureTaldaLorExpressions(EntityTypeBuilder b)
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("intunsigned");

                b.Property<int>("PeakExpressionID")
                    .HasColumnType("intunsigned");

                b.Property<string>("Value")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.HasKey("ID");

                b.ToTable("TaldaLorExpressions");

                b.HasData(
                    new
                    {
                        ID = 1,
                        PeakExpressionID = 0,
                        Value = ">in1 a= ifgated gas sob dpt9g0 jsonerror wosbgets s gasubtype a= s need a= g alert repeat if alert changes s counter set"
                    },
                    new
                    {
                        ID = 2,
                        PeakExpressionID = 1,
                        Value = ">in1 a= s save a= g id a= g load swap a= project runexpr iar createjson jsonerror if 50 gaslot"
                    },
                    new
                    {
                        ID = 3,
                        PeakExpressionID = 2,
                        Value = "if timer0of setto60000 settimer0 project setdevicename"
                    },
                    new
                    {
                        ID = 4,
                        PeakExpressionID = 3,
                        Value = "hmsv2 a= >in1value a= select project completegroupandaddress runexpr traceroute"
                    },
                    new
                    {
                        ID = 5,
                        PeakExpressionID = 4,
                        Value = "devicestatus"
                    },
                    new
                    {
                        ID = 6,
                        PeakExpressionID = 5,
                        Value = "if ( not repetition ) createrepeattelegrams"
                    },
                    new
                    {
                        ID = 7,
                        PeakExpressionID = 6,
                        Value = "alarmcounter3"
                    },
                    new
                    {
                        ID = 8,
                        PeakExpressionID = 7,
                        Value = "alarmcounter8"
                    },
                    new
                    {
                        ID = 9,
                        PeakExpressionID = 8,
                        Value = "a= >in1time s2value dpt5 / 100 a= s2valtrunc dpt6001 dpt9009 dup >timer10 a= globalalert bitand 16384 bitand 16384 = if dpt10 dpt9004 outputYZ"
                    },
                    new
                    {
                        ID = 10,
                        PeakExpressionID = 9,
                        Value = "a= >in1time s2value dpt5 / 100 a= s2valtrunc dpt6001 dpt9009 dup >timer30 dpt18 dpt10 dpt9004 southdpt5inrangeW"
                    },
                    new
                    {
                        ID = 11,
                        PeakExpressionID = 10,
                        Value = "a= >in1time s2value dpt5 / 100 a= s2valtrunc dpt6001 dpt9009 dup >timer31 dpt10 dpt9004 northdpt5get"
                    },
                    new
                    {
                        ID = 12,
                        PeakExpressionID = 11,
                        Value = "a= >in1time s2value dpt5 / 100 a= s2valtrunc dpt6001 dpt9009 dup >timer32 dpt0 globalalert * dpt18 + dpt18 + dpt10 dpt9004 temperaturedpt5getW"
                    },
                    new
                    {
                        ID = 13,
                        PeakExpressionID = 12,
                        Value = "a= >in1time s2value dpt5 / 100 a= s2valtrunc dpt6001 dpt9009 dup >timer33 dpt0 globalalert * dpt18 + dpt18 + dpt10 dpt9004 radiationdpt5inrangeW"
                    },
                    new
                    {
                        ID = 14,
                        PeakExpressionID = 13,
                        Value = "a= >in1time s2value dpt5 / 100 a= s2valtrunc dpt6001 dpt9009 dup >timer34 dpt0 globalalert * dpt18 + dpt18 + dpt10 dpt9004 uvaradiationdpt5inrange"
                    },
                    new
                    {
                        ID = 15,
                        PeakExpressionID = 14,
                        Value = "a= = >in1time dpt=now now nget not getrtccontrol if >timer36 globalalert 2 * dpt0 + dpt9004 gettwilight_north"
                    },
                    new
                    {
                        ID = 16,
                        PeakExpressionID = 15,
                        Value = "a= = >in1time dpt=now now nget not getrtccontrol if >timer37 globalalert 4 * dpt0 + dpt9004 gettwilight_south"
                    });
            }

            internal void ConfigureReceivedTelegrams(EntityTypeBuilder b)
            {
                b.Property<int>("ID")
                    .HasColumnType("int");

                b.Property<string>("Value")
                    .HasMaxLength(177)
                    .HasColumnType("var char (177)");

                b.HasKey("ID");

                b.ToTable("ReceivedTelegrams");
            }

            internal void ConfigurePeakGlobalVariables(EntityTypeBuilder b)
            {
                b.Property<int>("ID")
                    .HasColumnType("intunsigned");

                b.Property<string>("Value")
                    .HasColumnType("varchar(177)");

                b.HasKey("ID");

                b.ToTable("PeakGlobalVariables");
            }
        }
    }
}
