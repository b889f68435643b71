using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class DeleteSipAccountAndClientPanel : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.0");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmTypeServerRegistration", b =>
                {
                    b.Property<int>("ServerRegistrationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AlarmTypeId")
                        .HasColumnType("int");

                    b.HasIndex(new[] { "AlarmTypeId" }, "FK_ALARM_TYPE_SERVER_REGISTRATION_ALARM_TYPE_idx");

                    b.HasIndex(new[] { "ServerRegistrationId" }, "FK_ALARM_TYPE_SERVER_REGISTRATION_SERVER_REGISTRATION_idx");

                    b.ToTable("AlarmTypeServerRegistration", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmValues", b =>
                {
                    b.Property<int>("AlarmValuesIdkey")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("CallId")
                        .HasColumnType("int");

                    b.Property<int>("ConnectionId")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<int>("LogDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("LogServerBrokerId")
                        .HasColumnType("int");

                    b.Property<int?>("LogServerRegistrationId")
                        .HasColumnType("int");

                    b.Property<int>("LogServerSipId")
                        .HasColumnType("int");

                    b.Property<int>("LogServerTelegramId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<int>("ValueCollectiveId")
                        .HasColumnType("int");

                    b.Property<string>("ValueType")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.HasKey("LogDeviceId");

                    b.HasIndex(new[] { "AlarmValuesIdkey" }, "AlarmValuesIDKey_UNIQUE")
                        .IsUnique();

                    b.ToTable("alarm_values", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BrokerRetainedMessage", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ClientId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Topic")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("BrokerRetainedMessages", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientSession", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Ballance")
                        .HasColumnType("longtext");

                    b.Property<string>("CallContext")
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("ConnectionEstablishmentTime")
                        .HasColumnType("datetime");

                    b.Property<string>("CurrentSpeech")
                        .HasColumnType("varchar(50)");

                    b.Property<string>("DeviceParameter")
                        .HasColumnType("longtext");

                    b.Property<bool>("Incoming")
                        .HasColumnType("bit");

                    b.Property<bool?>("InLocalAb")
                        .HasColumnType("bit(1)");

                    b.Property<string>("LastNameDataFileUsedVer")
                        .HasMaxLength(20)
                        .HasColumnType("char(20)");

                    b.Property<short?>("LastSpeedDial")
                        .HasColumnType("smallint");

                    b.Property<int?>("numberOfSpeechKeygenAttempts")
                        .HasColumnType("int");

                    b.Property<string>("PublicUserName")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("PublicUserPassword")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("ReceivePromoCheckFeedback")
                        .HasColumnType("longtext");

                    b.Property<string>("ReceivePromoRedirectInfo")
                        .HasMaxLength(2147483647)
                        .HasColumnType("longtext");

                    b.Property<string>("RemoteCert")
                        .HasMaxLength(2147483647)
                        .HasColumnType("longtext");

                    b.Property<sbyte?>("RemoteCertState")
                        .HasColumnType("tinyint");

                    b.Property<string>("RemoteIp")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<int>("RemotePort")
                        .HasColumnType("int");

                    b.Property<string>("ResidentCheckFeedback")
                        .HasMaxLength(2147483647)
                        .HasColumnType("longtext");

                    b.Property<string>("RoutingUserEquipments")
                        .HasMaxLength(2147483647)
                        .HasColumnType("longtext");

                    b.Property<long>("ServerSessionId")
                        .HasColumnType("bigint");

                    b.Property<string>("SessionContext")
                        .HasColumnType("longtext");

                    b.Property<string>("SessionId")
                        .HasMaxLength(36)
                        .HasColumnType("char(36)");

                    b.Property<sbyte?>("speechkeygenNeeded")
                        .HasColumnType("tinyint");

                    b.Property<string>("DialedNumber")
                        .HasMaxLength(2147483647)
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("ClientSessions", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("ProcessEngineId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("PeakTgDeviceGuid")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<string>("PeakTgDeviceName")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<string>("ProcessEngineName")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("ProcessEngineId")
                        .HasName("PRIMARY");

                    b.ToTable("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("CallId")
                        .HasColumnType("int");

                    b.Property<int?>("ConnectionId")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<string>("Header")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<int?>("ServerBrokerId")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int?>("ServerRegistrationId")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int?>("ServerSipId")
                        .IsRequired()
                        .HasColumnType("int");
                });
        }
    }
}
