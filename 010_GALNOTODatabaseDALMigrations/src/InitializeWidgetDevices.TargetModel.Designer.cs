using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200219075815_InitializeWidgetDevices")]
    partial class InitializeWidgetDevices
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("Pomelo:CharSet", "utf8mb4");
            modelBuilder.HasAnnotation("ProductVersion", "3.1.2");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("DeviceKey")
                        .IsRequired()
                        .HasMaxLength(179);
                    
                    
                    b.Property<string>("CMId")
                        .HasMaxLength(142)
                        .HasColumnName("CMId");

                    b.Property<DateTime>("CreationDtm");

                    b.Property<int>("DeviceConfigId");

                    b.Property<int>("DeviceStatusId");
                    
                    b.Property<int?>("DeviceTypeId")
                        .HasColumnName("DeviceTypeId");

                    b.Property<string>("ErrorMessage");

                    b.Property<int?>("ErrorSinceDelay")
                        .HasColumnName("ErrorSinceDelay");

                    b.Property<string>("HashedPass")
                        .HasMaxLength(142);

                    b.Property<DateTime?>("LastValueChangeDtm");

                    b.Property<string>("LogfileId")
                        .HasMaxLength(22)
                        .HasColumnName("LogfileId");

                    b.Property<string>("MacAddress")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<double>("PositionX");

                    b.Property<double>("PositionY");

                    b.Property<string>("SecretKey")
                        .HasMaxLength(178);

                    b.Property<int>("SurfaceElementId");

                    b.Property<bool?>("UseSSL");

                    b.Property<int?>("ParentDeviceId");
                    
                    b.HasKey("DeviceId");
                    
                    b.HasIndex("DeviceTypeId");

                    b.HasIndex("ParentDeviceId");

                    b.HasIndex("SurfaceElementId");

                    b.ToTable("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAction", b =>
                {
                    b.Property<int>("DeviceActionId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreationDtm");

                    b.Property<int>("DeviceConfigId");

                    b.Property<int?>("DeviceTypeId");

                    b.Property<string>("ExpectedData")
                        .HasMaxLength(22);

                    b.Property<string>("LocaleStringId")
                        .IsRequired()
                        .HasMaxLength(21);

                    b.Property<short>("Operation")
                        .HasColumnType("smallint")
                        .HasDefaultValue((short)0);

                    b.Property<int?>("OperationConnectorCount");

                    b.Property<string>("OperationDataLocaleStringId")
                        .HasMaxLength(20);

                    b.Property<short?>("RequestDataType")
                        .HasColumnType("smallint");

                    b.HasKey("DeviceActionId");

                    b.HasIndex("DeviceConfigId");

                    b.HasIndex("DeviceTypeId");

                    b.ToTable("DeviceAction");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfig", b =>
                {
                    b.Property<int>("DeviceConfigId")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AntiReboot");

                    b.Property<bool>("AutoCreate");

                    b.Property<bool>("AutoDelete");

                    b.Property<int>("CheckConnectionCircleTime");

                    b.Property<int?>("CheckExistCircleTime");

                    b.Property<DateTime>("CreationDtm");

                    b.Property<int>("DeviceTypeId");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(21);

                    b.Property<short>("OperationMode")
                        .HasColumnType("smallint")
                        .HasDefaultValue((short)0);

                    b.Property<string>("Parameter")
                        .HasMaxLength(177);

                    b.HasKey("DeviceConfigId");

                    b.ToTable("DeviceConfig");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfigDeviceType", b =>
                {
                    b.Property<int>("DeviceConfigDeviceTypeId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceConfigId");

                    b.Property<bool>("DeviceRequired");

                    b.Property<int>("DeviceTypeId");

                    b.HasKey("DeviceConfigDeviceTypeId");

                    b.ToTable("DeviceConfigDeviceType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCounterTelegram", b =>
                {
                    b.Property<short>("AddressTypeId");

                    b.Property<short>("DataTypeId");

                    b.Property<double>("DecimalPlacesMultiplier");

                    b.Property<int>("DeviceTypeId");

                    b.Property<int?>("DeviceValueGroupId");

                    b.Property<bool>("IsInput");

                    b.Property<bool>("IsParameter");

                    b.Property<bool>("IsShown");

                    b.Property<double>("IterationsTime");

                    b.Property<string>("Name")
                        .HasMaxLength(177);

                    b.Property<int>("ParameterGroupIndex");

                    b.Property<byte[]>("Parameters")
                        .IsRequired()
                        .HasMaxLength(173);

                    b.Property<short?>("ProtocolAddressId");

                    b.Property<string>("RWeight")
                        .HasMaxLength(142);

                    b.HasKey("AddressTypeId", "DataTypeId", "DecimalPlacesMultiplier", "DeviceTypeId", "IsInput", "Name", "Parameters");

                    b.HasIndex("DeviceValueGroupId");

                    b.HasIndex("ParameterGroupIndex");

                    b.ToTable("DeviceCounterTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCounterTelegramGroup", b =>
                {
                    b.Property<int>("DeviceGroupId");

                    b.Property<short>("AddressTypeId");

                    b.Property<short>("DataTypeId");

                    b.Property<double>("DecimalPlacesMultiplier");

                    b.Property<int>("DeviceTypeId");

                    b.Property<bool>("IsInput");

                    b.Property<bool>("IsParameter");

                    b.Property<bool>("IsShown");

                    b.Property<double>("IterationsTime");

                    b.Property<string>("Name")
                        .HasMaxLength(177);

                    b.Property<int>("ParameterGroupIndex");

                    b.Property<byte[]>("Parameters")
                        .IsRequired()
                        .HasMaxLength(173);

                    b.Property<short?>("ProtocolAddressId");

                    b.Property<string>("RWeight")
                        .HasMaxLength(142);

                    b.HasKey("DeviceGroupId");

                    b.HasIndex("AddressTypeId", "DataTypeId", "DecimalPlacesMultiplier", "DeviceTypeId", "IsInput", "Name", "Parameters");

                    b.HasIndex("ParameterGroupIndex");

                    b.ToTable("DeviceCounterTelegramGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicePeriodicDateTimeTelegram", b =>
                {
                    b.Property<int>("DevicePeriodicDateTimeTelegramId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<short>("PeriodicDateTimeTelegramModeId");

                    b.Property<string>("PeriodicDateTimeTelegramModifier")
                        .IsRequired()
                        .HasMaxLength(142);

                    b.HasKey("DevicePeriodicDateTimeTelegramId");

                    b.HasAlternateKey("Name");

                    b.ToTable("DevicePeriodicDateTimeTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSignalStrengthTelegram", b =>
                {
                    b.Property<short>("AddressTypeId");

                    b.Property<short>("DataTypeId");

                    b.Property<double>("DecimalPlacesMultiplier");

                    b.Property<int>("DeviceTypeId");

                    b.Property<string>("Name")
                        .HasMaxLength(178);

                    b.Property<byte[]>("Parameters");

                    b.Property<string>("RWeight")
                        .HasMaxLength(142);

                    b.HasKey("AddressTypeId", "DataTypeId", "DecimalPlacesMultiplier", "DeviceTypeId");

                    b.ToTable("DeviceSignalStrengthTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceStateTelegram", b =>
                {
                    b.Property<short>("AddressTypeId");

                    b.Property<short>("DataTypeId");

                    b.Property<int>("DeviceStateId");

                    b.Property<int>("DeviceTypeId");

                    b.Property<string>("ParametersJson");

                    b.Property<string>("RWeight")
                        .HasMaxLength(142);

                    b.Property<int>("ValueToBeRecognized");

                    b.HasKey("DeviceStateId", "AddressTypeId", "DataTypeId", "DeviceTypeId");

                    b.ToTable("DeviceStateTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceStatus", b =>
                {
                    b.Property<int>("DeviceStatusId")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceStatusId");

                    b.ToTable("DeviceStatus");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("DeviceTypeId");

                    b.Property<short>("FileStorageLaw")
                        .HasColumnType("smallint");

                    b.HasKey("DeviceTypeId");

                    b.ToTable("DeviceType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.HasData(
                        new
                        {
                            DeviceTypeId = 0,
                            FileStorageLaw = (short)0
                        },
                        new
                        {
                            DeviceTypeId = 99,
                            FileStorageLaw = (short)0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceStatus", b =>
                {
                    b.HasData(
                        new
                        {
                            DeviceStatusId = 0
                        },
                        new
                        {
                            DeviceStatusId = 1
                        },
                        new
                        {
                            DeviceStatusId = 2
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceConfig", "DeviceConfig")
                        .WithMany("Devices")
                        .HasForeignKey("DeviceConfigId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceStatus", "DeviceStatus")
                        .WithMany("Devices")
                        .HasForeignKey("DeviceStatusId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "DeviceType")
                        .WithMany("Devices")
                        .HasForeignKey("DeviceTypeId");

                    b.HasOne("YOUVI.Database.DAL.Models.Device", "ParentDevice")
                        .WithOne("LinkedChildDevice")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Device", "ParentDeviceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.SurfaceElement", "SurfaceElement")
                        .WithMany()
                        .HasForeignKey("SurfaceElementId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAction", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceConfig", "DeviceConfig")
                        .WithMany("DeviceActions")
                        .HasForeignKey("DeviceConfigId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "DefaultRequestDeviceType")
                        .WithMany("DeviceActions")
                        .HasForeignKey("DeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCounterTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceCounterTelegramGroup", "DeviceValueGroup")
                        .WithMany("DeviceGroupedCounterTelegrams")
                        .HasForeignKey("DeviceValueGroupId");

                    b.HasOne("YOUVI.Database.DAL.Models.GeneralParameterGroup", "ParameterGroup")
                        .WithMany("CounterTelegrams")
                        .HasForeignKey("ParameterGroupIndex")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCounterTelegramGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceTelegram", null)
                        .WithMany("DeviceGroupedCounterTelegrams")
                        .HasForeignKey("DeviceGroupId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.GeneralParameterGroup", "ParameterGroup")
                        .WithMany("CounterTelegramGroups")
                        .HasForeignKey("ParameterGroupIndex")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSignalStrengthTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceInterfaceAddressType", "AddressType")
                        .WithMany("DeviceSignalStrengthTelegrams")
                        .HasForeignKey("AddressTypeId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "DeviceType")
                        .WithMany("DeviceSignalStrengthTelegrams")
                        .HasForeignKey("DeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
