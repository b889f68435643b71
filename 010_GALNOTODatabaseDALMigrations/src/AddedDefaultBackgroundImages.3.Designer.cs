using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230915132400_AddedDefaultBackgroundImages")]
    partial class AddedDefaultBackgroundImages
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "6.0.17");

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Appearance", b =>
                {
                    b.Property<int>("DefaultId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DarkLogoId")
                        .HasColumnType("int");

                    b.Property<int>("LightLogoId")
                        .HasColumnType("int");

                    b.HasKey("DefaultId");

                    b.ToTable("Appearance");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Background", b =>
                {
                    b.Property<int>("BackgroundId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ImageId")
                        .HasColumnType("int");

                    b.Property<bool>("IsDarkMode")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    b.Property<ulong>("MaxEncoded")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("BackgroundId");

                    b.ToTable("Background");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BackgroundIndex", b =>
                {
                    b.Property<int>("IndexId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BackgroundId")
                        .HasColumnType("int");

                    b.Property<int>("PageIndex")
                        .HasColumnType("int");

                    b.HasKey("IndexId");

                    b.ToTable("BackgroundIndex");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceTypeId")
                        .HasColumnType("int");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("LocationAddress")
                        .HasColumnType("int unsigned");

                    b.Property<string>("LocationData")
                        .HasMaxLength(201)
                        .HasColumnType("text");

                    b.Property<int>("GalnotoControllerId")
                        .HasColumnType("int");

                    b.HasKey("DeviceId");

                    b.HasIndex("DeviceTypeId");

                    b.HasIndex("GalnotoControllerId");

                    b.HasIndex("LocationData", "GalnotoControllerId")
                        .IsUnique();

                    b.ToTable("Device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceProperty", b =>
                {
                    b.Property<int>("DevicePropertyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<bool>("IsControl")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsOverview")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsReadOnly")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSHLPrimary")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSHLSecondary")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("LabelReference")
                        .HasMaxLength(177)
                        .HasColumnType("text");

                    b.Property<int>("PropertyTypeId")
                        .HasColumnType("int");

                    b.Property<string>("StateReference")
                        .HasMaxLength(177)
                        .HasColumnType("text");

                    b.Property<int?>("TagFilter")
                        .HasColumnType("int");

                    b.Property<int?>("UnitId")
                        .HasColumnType("int");

                    b.HasKey("DevicePropertyId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("PropertyTypeId");

                    b.HasIndex("UnitId");

                    b.ToTable("DeviceProperty");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("DeviceTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceCategoryId")
                        .HasColumnType("int");

                    b.Property<string>("ImagePath")
                        .HasColumnType("longtext");

                    b.Property<int>("Level")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<int>("ProtocolTypeId")
                        .HasColumnType("int");

                    b.HasKey("DeviceTypeId");

                    b.ToTable("DeviceType");

                    b.HasData(
                        new
                        {
                            DeviceTypeId = 0,
                            DeviceCategoryId = 0,
                            Level = 0,
                            Name = "Function Button",
                            ProtocolTypeId = 0
                        },
                        new
                        {
                            DeviceTypeId = 1,
                            DeviceCategoryId = 5,
                            Level = 1,
                            Name = "Scrollrolladen",
                            ProtocolTypeId = 0
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Failure", b =>
                {
                    b.Property<int>("FailureId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("FailureTypeId")
                        .HasColumnType("int");

                    b.Property<int>("FunctionId")
                        .HasColumnType("int");

                    b.Property<int>("GroupId")
                        .HasColumnType("int");

                    b.Property<uint>("TimestampSeconds")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Value")
                        .HasColumnType("longtext");

                    b.HasKey("FailureId");

                    b.ToTable("Failure");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Function", b =>
                {
                    b.Property<int>("FunctionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DefaultDeviceTypeId")
                        .HasColumnType("int");

                    b.Property<int>("DefaultPropertyTypeId")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<bool>("DisplayingOnExtensionAllowed")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("FunctionCategory")
                        .HasColumnType("int");

                    b.Property<int>("GroupId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(201)
                        .HasColumnType("varchar(201)");

                    b.Property<string>("PluginNameOverride")
                        .HasMaxLength(177)
                        .HasColumnType("text");

                    b.HasKey("FunctionId");

                    b.HasIndex("Name");

                    b.ToTable("Function");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MessageBus", b =>
                {
                    b.Property<int>("GroupId")
                        .HasColumnType("int");

                    b.Property<int>("Address")
                        .HasColumnType("int");

                    b.HasKey("GroupId", "Address");

                    b.ToTable("MessageBus");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MessageBusReference", b =>
                {
                    b.Property<int>("MessageBusReferenceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DevicePropertyId")
                        .HasColumnType("int");

                    b.Property<int>("GroupId")
                        .HasColumnType("int");

                    b.Property<string>("Reference")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("MessageBusReferenceId");

                    b.HasIndex("DevicePropertyId");

                    b.HasIndex("Reference", "GroupId")
                        .IsUnique();

                    b.ToTable("MessageBusReference");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MobileDevice", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("varchar(255)");

                    b.Property<uint>("Height")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Version")
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<uint>("Width")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    b.ToTable("MobileDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Page", b =>
                {
                    b.Property<int>("PageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<uint>("Height")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("IsRemovable")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<uint>("Width")
                        .HasColumnType("int unsigned");

                    b.HasKey("PageId");

                    b.ToTable("Page");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.Property<int>("PeriodicDateTimeTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("AddressBusDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("CyclusInSec")
                        .HasColumnType("int");

                    b.Property<bool>("IsLongDate")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("PeriodicDateTimeTelegramId");

                    b.HasIndex("AddressBusDeviceId")
                        .IsUnique()
                        .HasDatabaseName("PDTAddressBusDeviceId");

                    b.ToTable("PeriodicDateTimeTelegram");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PropertyType", b =>
                {
                    b.Property<int>("PropertyTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("Discrete")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("PropertyCategory")
                        .HasColumnType("int");

                    b.Property<bool>("ReadOnly")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Result")
                        .HasColumnType("int");

                    b.Property<string>("StateList")
                        .HasColumnType("longtext");

                    b.Property<bool>("StateListDefault")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Writeable")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("PropertyTypeId");

                    b.ToTable("PropertyType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Protocol", b =>
                {
                    b.Property<int>("ProtocolTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AddressLength")
                        .HasColumnType("int");

                    b.Property<string>("Endianness")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("GID_ANSWER_REQUESTED_CONNECTOR")
                        .HasColumnType("int");

                    b.Property<int>("GID_ANSWER_REQUESTED_INFO")
                        .HasColumnType("int");

                    b.Property<int>("GID_ANSWER_REQUESTED_STATEINSET")
                        .HasColumnType("int");

                    b.Property<int>("GID_ANSWER_REQUESTED_STATUS")
                        .HasColumnType("int");

                    b.Property<int>("GID_DEVICE_CLEAR_STATUS")
                        .HasColumnType("int");

                    b.Property<int>("GID_REQUEST_DEVICE_DIM_ALL_OFF_STOP")
                        .HasColumnType("int");

                    b.Property<int>("GID_REQUEST_DEVICE_DIM_ALL_ON")
                        .HasColumnType("int");

                    b.Property<int>("GID_REQUEST_DEVICE_DIM_DOWN")
                        .HasColumnType("int");

                    b.Property<int>("GID_REQUEST_DEVICE_DIM_DOWN_STOP")
                        .HasColumnType("int");

                    b.Property<int>("GID_REQUEST_DEVICE_DIM_UP")
                        .HasColumnType("int");

                    b.Property<int>("GID_REQUEST_DEVICE_DIM_UP_STOP")
                        .HasColumnType("int");

                    b.Property<int>("GID_REQUEST_DEVICE_UP_DOWN_DOWN")
                        .HasColumnType("int");

                    b.Property<int>("GID_REQUEST_DEVICE_UP_DOWN_STOP")
                        .HasColumnType("int");

                    b.Property<int>("GID_REQUEST_DEVICE_UP_DOWN_UP")
                        .HasColumnType("int");

                    b.Property<int>("GID_REQUEST_DEVICE_VALUE_CHANGED")
                        .HasColumnType("int");

                    b.Property<int>("GID_REQUEST_DEVICE_VALUE_CHANGED_LARGE")
                        .HasColumnType("int");

                    b.Property<int>("GID_REQUEST_DEVICE_VALUE_CHANGED_W1WT")
                        .HasColumnType("int");

                    b.Property<int>("GID_REQUEST_DEVICE_VALUE_REQ")
                        .HasColumnType("int");

                    b.Property<int>("GID_REQUEST_LOGIC_OFF")
                        .HasColumnType("int");

                    b.Property<int>("GID_REQUEST_LOGIC_ON")
                        .HasColumnType("int");

                    b.Property<int>("GID_REQUEST_LOGIC_VALUE_CHANGED")
                        .HasColumnType("int");

                    b.Property<int>("GID_REQUEST_OVERRIDE_ON")
                        .HasColumnType("int");

                    b.Property<int>("GID_SUBSCRIBE_ANSWER_REQUESTED_CONNECTOR")
                        .HasColumnType("int");

                    b.Property<int>("GID_SUBSCRIBE_ANSWER_REQUESTED_INFO")
                        .HasColumnType("int");

                    b.Property<int>("GID_SUBSCRIBE_ANSWER_REQUESTED_STATEINSET")
                        .HasColumnType("int");

                    b.Property<int>("GID_SUBSCRIBE_ANSWER_REQUESTED_STATUS")
                        .HasColumnType("int");

                    b.Property<int>("GID_SUBSCRIBE_BUTTON_AREA_CHANGED")
                        .HasColumnType("int");

                    b.Property<int>("GID_SUBSCRIBE_BUTTON_ON_OFF_CHANGED")
                        .HasColumnType("int");

                    b.Property<int>("GID_SUBSCRIBE_BUTTON_ON_OFF_GRP_CHANGED")
                        .HasColumnType("int");

                    b.Property<int>("GID_SUBSCRIBE_BUTTON_UP_DOWN_CHANGED")
                        .HasColumnType("int");

                    b.Property<int>("GID_SUBSCRIBE_BUTTON_UP_DOWN_GRP_CHANGED")
                        .HasColumnType("int");

                    b.Property<int>("GID_SUBSCRIBE_BUTTON_VALLOCK_CHANGED")
                        .HasColumnType("int");

                    b.Property<int>("GID_SUBSCRIBE_DEVICE_VALUE_CHANGED")
                        .HasColumnType("int");

                    b.Property<int>("GID_SUBSCRIBE_DEVICE_VALUE_CHANGED_LARGE")
                        .HasColumnType("int");

                    b.Property<int>("GID_SUBSCRIBE_DEVICE_VALUE_CHANGED_W1WT")
                        .HasColumnType("int");

                    b.Property<int>("GID_SUBSCRIBE_DEVICE_VALUE_REQ")
                        .HasColumnType("int");

                    b.Property<int>("GID_SUBSCRIBE_LOGIC_VALUE_CHANGED")
                        .HasColumnType("int");

                    b.Property<int>("GID_TIME_DATE")
                        .HasColumnType("int");

                    b.Property<uint>("GroupAddressMask")
                        .HasColumnType("int unsigned");

                    b.Property<int>("GroupAddressShift")
                        .HasColumnType("int");

                    b.Property<bool>("NegativeValues")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("ValueLength")
                        .HasColumnType("int");

                    b.Property<int>("ValueMax")
                        .HasColumnType("int");

                    b.Property<int>("ValueMin")
                        .HasColumnType("int");

                    b.Property<int>("ValueRes")
                        .HasColumnType("int");

                    b.HasKey("ProtocolTypeId");

                    b.ToTable("Protocol");

                    b.HasData(
                        new
                        {
                            ProtocolTypeId = 0,
                            AddressLength = 12,
                            Endianness = "bigEndian",
                            GID_ANSWER_REQUESTED_CONNECTOR = 401,
                            GID_ANSWER_REQUESTED_INFO = 402,
                            GID_ANSWER_REQUESTED_STATEINSET = 53,
                            GID_ANSWER_REQUESTED_STATUS = 54,
                            GID_DEVICE_CLEAR_STATUS = 55,
                            GID_REQUEST_DEVICE_DIM_ALL_OFF_STOP = 1001,
                            GID_REQUEST_DEVICE_DIM_ALL_ON = 1000,
                            GID_REQUEST_DEVICE_DIM_DOWN = 25,
                            GID_REQUEST_DEVICE_DIM_DOWN_STOP = 26,
                            GID_REQUEST_DEVICE_DIM_UP = 24,
                            GID_REQUEST_DEVICE_DIM_UP_STOP = 27,
                            GID_REQUEST_DEVICE_UP_DOWN_DOWN = 30,
                            GID_REQUEST_DEVICE_UP_DOWN_STOP = 32,
                            GID_REQUEST_DEVICE_UP_DOWN_UP = 31,
                            GID_REQUEST_DEVICE_VALUE_CHANGED = 23,
                            GID_REQUEST_DEVICE_VALUE_CHANGED_LARGE = 200,
                            GID_REQUEST_DEVICE_VALUE_CHANGED_W1WT = 36,
                            GID_REQUEST_DEVICE_VALUE_REQ = 47,
                            GID_REQUEST_LOGIC_OFF = 103,
                            GID_REQUEST_LOGIC_ON = 102,
                            GID_REQUEST_LOGIC_VALUE_CHANGED = 101,
                            GID_REQUEST_OVERRIDE_ON = 290,
                            GID_SUBSCRIBE_ANSWER_REQUESTED_CONNECTOR = 501,
                            GID_SUBSCRIBE_ANSWER_REQUESTED_INFO = 502,
                            GID_SUBSCRIBE_ANSWER_REQUESTED_STATEINSET = 51,
                            GID_SUBSCRIBE_ANSWER_REQUESTED_STATUS = 52,
                            GID_SUBSCRIBE_BUTTON_AREA_CHANGED = 15,
                            GID_SUBSCRIBE_BUTTON_ON_OFF_CHANGED = 12,
                            GID_SUBSCRIBE_BUTTON_ON_OFF_GRP_CHANGED = 16,
                            GID_SUBSCRIBE_BUTTON_UP_DOWN_CHANGED = 13,
                            GID_SUBSCRIBE_BUTTON_UP_DOWN_GRP_CHANGED = 17,
                            GID_SUBSCRIBE_BUTTON_VALLOCK_CHANGED = 11,
                            GID_SUBSCRIBE_DEVICE_VALUE_CHANGED = 21,
                            GID_SUBSCRIBE_DEVICE_VALUE_CHANGED_LARGE = 201,
                            GID_SUBSCRIBE_DEVICE_VALUE_CHANGED_W1WT = 35,
                            GID_SUBSCRIBE_DEVICE_VALUE_REQ = 46,
                            GID_SUBSCRIBE_LOGIC_VALUE_CHANGED = 100,
                            GID_TIME_DATE = 200,
                            GroupAddressMask = 1040400u,
                            GroupAddressShift = 8,
                            NegativeValues = true,
                            ValueLength = 5,
                            ValueMax = 255,
                            ValueMin = 0,
                            ValueRes = 1
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("BaudRate")
                        .HasColumnType("int");

                    b.Property<int>("DataBits")
                        .HasColumnType("int");

                    b.Property<string>("Parity")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("PortName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("StopBit")
                        .HasColumnType("int");

                    b.HasKey("DeviceId");

                    b.ToTable("ShlDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Unit", b =>
                {
                    b.Property<int>("UnitId")
                        .HasColumnType("int");

                    b.Property<string>("UnitName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("UnitId");

                    b.ToTable("Unit");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UuidGroupbased", b =>
                {
                    b.Property<int>("GroupId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("GroupId", "Name");

                    b.ToTable("UuidGroup");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UuidVersion", b =>
                {
                    b.Property<int>("UuidVersionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Version")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("UuidVersionId");

                    b.HasIndex("Version")
                        .IsUnique();

                    b.ToTable("UuidVersion");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoController", b =>
                {
                    b.Property<int>("GalnotoControllerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Version")
                        .HasMaxLength(177)
                        .HasColumnType("text");

                    b.HasKey("GalnotoControllerId");

                    b.ToTable("GalnotoController");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Background", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Image", "Image")
                        .WithMany("Backgrounds")
                        .HasForeignKey("ImageId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Image");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", "DeviceType")
                        .WithMany("Devices")
                        .HasForeignKey("DeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoController", "GalnotoController")
                        .WithMany("Devices")
                        .HasForeignKey("GalnotoControllerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceType");

                    b.Navigation("GalnotoController");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceProperty", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceProperties")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.PropertyType", "PropertyType")
                        .WithMany("DeviceProperties")
                        .HasForeignKey("PropertyTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Unit", "Unit")
                        .WithMany("DeviceProperties")
                        .HasForeignKey("UnitId");

                    b.Navigation("Device");

                    b.Navigation("PropertyType");

                    b.Navigation("Unit");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MessageBusReference", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceProperty", "DeviceProperty")
                        .WithMany()
                        .HasForeignKey("DevicePropertyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceProperty");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.MessageBus", "AddressBusDevice")
                        .WithOne("PDT")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.PeriodicDateTimeTelegram", "AddressBusDeviceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("AddressBusDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithOne("shl")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.ShlDevice", "DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("DeviceProperties");

                    b.Navigation("shl");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceType", b =>
                {
                    b.Navigation("Devices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Image", b =>
                {
                    b.Navigation("Backgrounds");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MessageBus", b =>
                {
                    b.Navigation("PDT");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PropertyType", b =>
                {
                    b.Navigation("DeviceProperties");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Unit", b =>
                {
                    b.Navigation("DeviceProperties");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoController", b =>
                {
                    b.Navigation("Devices");
                });
#pragma warning restore 612, 618
        }
    }
}
