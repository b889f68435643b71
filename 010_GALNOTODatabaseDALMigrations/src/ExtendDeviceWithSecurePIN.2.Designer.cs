using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ExtendDeviceWithSecurePIN : Migration
    {
        #region Nested type: EntityBuilders

        [Serializable]
        private sealed class EntityBuilders
        {
            #region Methods

            internal void BuildAlarm(EntityTypeBuilder b)
            {
                b.Property<long>("AlarmId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bigint");

                b.Property<byte>("BypassAlarm")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("tinyint");

                b.Property<int>("BypassedDeviceId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.ToTable("TblAlarm");

                b.Property<int>("CategoryId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("CopiedFromAlarmId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("CopiedFromDefaultAlarmId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("DefaultCategoryId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.HasIndex("DeviceId");

                b.Property<int>("DeviceId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("DocumentId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<DateTime?>("EmergencyEntryDateTime")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("datetime");

                b.Property<byte[]>("EmergencyEntryLocation")
                    .IsRequired()
                    .ValueGeneratedOnAdd()
                    .HasColumnType("blob");

                b.Property<byte[]>("EmergencyEntryPIN")
                    .IsRequired()
                    .ValueGeneratedOnAdd()
                    .HasColumnType("blob");

                b.Property<int>("EmergencyEntryUser")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<byte>("HasCameraAlarm")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("tinyint");

                b.Property<byte>("HasError")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("tinyint");

                b.Property<DateTime?>("LastSiaLogRepetition")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("datetime");

                b.Property<int>("LastUser")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.HasKey("AlarmId");

                b.Property<int>("PartitionNumber")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<byte>("Priority")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("tinyint");

                b.Property<int>("SectionNumber")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("SiaLogRepetitionCount")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<TimeSpan>("Timeout")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("time");

                b.Property<string>("VacationUsers")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("longtext");
            }

            internal void BuildAlarmCategory(EntityTypeBuilder b)
            {
                b.Property<int>("CategoryId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.ToTable("TblAlarmCategory");

                b.Property<string>("Category")
                    .IsRequired()
                    .HasMaxLength(142)
                    .HasColumnType("varchar(142)");

                b.Property<int>("Color")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.HasKey("CategoryId");

                b.Property<ulong>("CloudEditCrc")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bigint unsigned");

                b.HasIndex("Category");
            }

            internal void BuildDevice(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.ToTable("TblDevice");

                b.Property<int>("BigIconId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("Device")
                    .IsRequired()
                    .HasMaxLength(181)
                    .HasColumnType("varchar(181)");

                b.Property<int>("DeviceCategoryId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.HasKey("DeviceId");

                b.HasIndex("BigIconId");

                b.HasIndex("DeviceCategoryId");

                b.Property<int>("LocationId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");
            }

            internal void BuildDeviceValueChange(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceId")
                    .HasColumnType("int");

                b.Property<int?>("CusAlarmTransmType")
                    .HasColumnType("int");

                b.Property<ulong?>("CusAlarmTransmTypeCloudEditCrc")
                    .HasColumnType("bigint unsigned");

                b.Property<int>("DefaultDeviceValueChangeId")
                    .HasColumnType("int");

                b.Property<int>("ModbusGatewayId")
                    .HasColumnType("int");

                b.Property<ulong?>("ModbusSlaveIdCloudEditCrc")
                    .HasColumnType("bigint unsigned");

                b.Property<int?>("SecurePIN")
                    .HasColumnType("int");

                b.Property<DateTime?>("LastError")
                    .HasColumnType("datetime");

                b.Property<TimeSpan>("HARequestTime")
                    .HasColumnType("time");

                b.Property<ulong?>("CloudEditCrc")
                    .HasColumnType("bigint unsigned");

                b.Property<ulong?>("RadioSubTypeCloudEditCrc")
                    .HasColumnType("bigint unsigned");

                b.Property<ulong?>("SerialBaudRateCloudEditCrc")
                    .HasColumnType("bigint unsigned");

                b.Property<ulong?>("TelegramNameCloudEditCrc")
                    .HasColumnType("bigint unsigned");

                b.Property<ulong?>("Data0ValueChangeIdCloudEditCrc")
                    .HasColumnType("bigint unsigned");

                b.HasKey("DeviceId");

                b.HasIndex("ModbusGatewayId");

                b.ToTable("TblDeviceValueChange");
            }

            internal void BuildGaragedoorOpenMessage(EntityTypeBuilder b)
            {
                b.Property<int>("GaragedoorOpenMessageId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.ToTable("TblGaragedoorOpenMessage");

                b.Property<string>("Text")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.HasKey("GaragedoorOpenMessageId");

                b.HasData(
                    new
                    {
                        GaragedoorOpenMessageId =
                            1,
                        Text = "Alle Rollladen sind geschlossen"
                    },
                    new
                    {
                        GaragedoorOpenMessageId =
                            2,
                        Text = "Ns"
                    },
                    new
                    {
                        GaragedoorOpenMessageId =
                            3,
                        Text = "Alle Rollläden Oben"
                    },
                    new
                    {
                        GaragedoorOpenMessageId =
                            4,
                        Text =
                            "Hauptsächlich Geschlossen, Garagentor, Nebentür offen"
                    },
                    new
                    {
                        GaragedoorOpenMessageId =
                            5,
                        Text =
                            "Hauptsächlich Geschlossen, Nebentür offen"
                    },
                    new
                    {
                        GaragedoorOpenMessageId =
                            6,
                        Text =
                            "Hauptsächlich Geschlossen, Garagentor und Nebentür offen"
                    },
                    new
                    {
                        GaragedoorOpenMessageId =
                            7,
                        Text =
                            "Hauptsächlich Geschlossen, Dachbodenluke offen"
                    },
                    new
                    {
                        GaragedoorOpenMessageId =
                            8,
                        Text =
                            "Hauptsächlich Geschlossen, Dachbodenluke, Nebentür, Garagentor offen"
                    },
                    new
                    {
                        GaragedoorOpenMessageId =
                            9,
                        Text =
                            "Hauptsächlich Geschlossen, Dachbodenluke, Nebentür"
                    },
                    new
                    {
                        GaragedoorOpenMessageId =
                            10,
                        Text =
                            "Hauptsächlich Geschlossen, Dachbodenluke, Garagentor"
                    },
                    new
                    {
                        GaragedoorOpenMessageId =
                            11,
                        Text =
                            "Hauptsächlich Geschlossen, Balkontür offen"
                    },
                    new
                    {
                        GaragedoorOpenMessageId =
                            12,
                        Text =
                            "Hauptsächlich Geschlossen, Dachbodenfenster offen"
                    },
                    new
                    {
                        GaragedoorOpenMessageId =
                            13,
                        Text = "Ähhh..... Haus von Innen überprüfen"
                    });
            }

            internal void BuildPeriodicDateTimeTelegrams(EntityTypeBuilder b)
            {
                b.Property<long>("PeriodicDateTimeTelegramsId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bigint");

                b.Property<string>("Data0ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data10ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data11ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data12ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data13ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data14ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data15ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data16ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data17ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data18ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data19ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data1ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data2ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data3ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data4ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data5ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data6ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data7ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data8ToSend")
                    .HasColumnType("longtext");

                b.Property<string>("Data9ToSend")
                    .HasColumnType("longtext");

                b.HasKey("PeriodicDateTimeTelegramsId");
            }

            internal void BuildTwilight(EntityTypeBuilder b)
            {
                b.Property<int>("TwilightId")
                    .HasColumnType("int");

                b.ToTable("TblTwilight");

                b.Property<int>("EventId")
                    .HasColumnType("int");

                b.HasData(
                    new
                    {
                        TwilightId = 1,
                        EventId = 40
                    },
                    new
                    {
                        TwilightId = 2,
                        EventId = 41
                    },
                    new
                    {
                        TwilightId = 3,
                        EventId = 42
                    });

                b.HasKey("TwilightId");

                b.Property<string>("Text")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");
            }

            #endregion
        }

        #endregion
    }
}
