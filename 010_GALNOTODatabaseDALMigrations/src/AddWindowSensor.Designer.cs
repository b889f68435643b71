#pragma warning disable CS1591

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddWindowSensor : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.11")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigData", b =>
                {
                    b.Property<string>("Key")
                        .HasColumnType("varchar(255)");

                    b.Property<int>("Category")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DateCreated")
                        .HasColumnType("datetime");

                    b.Property<string>("Value")
                        .HasMaxLength(1024)
                        .HasColumnType("varchar(1024)");

                    b.HasKey("Key");

                    b.HasIndex(new[] { "Category" }, "idx_category");

                    b.ToTable("config_data", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DetectorState", b =>
                {
                    b.Property<int>("OnlyDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("Channel")
                        .HasColumnType("int");

                    b.Property<DateTime>("DateChanged")
                        .HasColumnType("datetime");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DiStart")
                        .HasColumnType("datetime");

                    b.Property<string>("Gateway")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int?>("Interface")
                        .HasColumnType("int");

                    b.Property<bool?>("IsDi")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsDo")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsDxStateError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsFi")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsFo01")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsFo02")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsFo03")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsFo04")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsFo05")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsHighLow")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsLowTemperature")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsMotion")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsTampering")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsTemperature")
                        .HasColumnType("tinyint(1)");

                    b.Property<double?>("Temperature")
                        .HasColumnType("double");

                    b.Property<int?>("Trigger")
                        .HasColumnType("int");

                    b.HasKey("OnlyDeviceId");

                    b.ToTable("detector_state", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("DeviceSubType")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("DeviceType")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("DeviceId");

                    b.ToTable("device", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Activity")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("Activity_Int")
                        .HasColumnType("int");

                    b.Property<string>("DateChanged")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("Interface")
                        .HasColumnType("int");

                    b.Property<string>("PropertyValue")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("Source")
                        .HasColumnType("varchar(128)");

                    b.HasKey("DeviceValueChangeId");

                    b.HasIndex(new[] { "DeviceId" }, "idx_device_id");

                    b.HasIndex(new[] { "DateChanged" }, "idx_timestamp");

                    b.ToTable("device_value_change", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Dimmer", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DateChanged")
                        .HasColumnType("datetime");

                    b.Property<string>("HandlerId")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("DeviceId");

                    b.ToTable("dimmer", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Entity", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("LastTelegram")
                        .HasColumnType("datetime(2)");

                    b.Property<string>("ProductNumber")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<int>("SerialNumber")
                        .HasColumnType("int");

                    b.Property<int?>("TelegramRate")
                        .HasColumnType("int");

                    b.HasKey("DeviceId");

                    b.ToTable("entity", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Flattergroup", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DateChanged")
                        .HasColumnType("datetime");

                    b.Property<bool?>("DownIsDirection")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsDirection")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("DeviceId");

                    b.ToTable("flattergroup", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Gateway", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.HasKey("DeviceId");

                    b.ToTable("gateway", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Heatingcooling", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DateChanged")
                        .HasColumnType("datetime");

                    b.Property<int?>("FanLevel")
                        .HasColumnType("int");

                    b.Property<string>("HandlerId")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("Mode")
                        .HasColumnType("int");

                    b.HasKey("DeviceId");

                    b.ToTable("heatingcooling", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HeatingSetting", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DateChanged")
                        .HasColumnType("datetime");

                    b.Property<string>("HandlerId")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("Mode")
                        .HasColumnType("int");

                    b.HasKey("DeviceId");

                    b.ToTable("heatingsetting", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Light", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DateChanged")
                        .HasColumnType("datetime");

                    b.Property<string>("HandlerId")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("DeviceId");

                    b.ToTable("light", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ReRequestSetup", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime>("DateChanged")
                        .HasColumnType("datetime");

                    b.Property<bool>("IsReset")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("DeviceId");

                    b.ToTable("ReRequestSetup", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SR04.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Bits")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DateChanged")
                        .HasColumnType("datetime");

                    b.Property<string>("Interface")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("IpAddress")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Name")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<int>("Setting1")
                        .HasColumnType("int");

                    b.Property<int>("Setting2")
                        .HasColumnType("int");

                    b.Property<int>("Setting3")
                        .HasColumnType("int");

                    b.Property<int>("Setting4")
                        .HasColumnType("int");

                    b.Property<int>("Setting5")
                        .HasColumnType("int");

                    b.Property<int>("Setting6")
                        .HasColumnType("int");

                    b.HasKey("DeviceId");

                    b.HasIndex(new[] { "DeviceId" }, "device_id")
                        .IsUnique();

                    b.ToTable("sr04_devices", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SR04.Power", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("DateChanged")
                        .HasColumnType("datetime");

                    b.Property<string>("HandlerId")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("InitialValue")
                        .HasColumnType("int");

                    b.HasKey("DeviceId");

                    b.HasIndex(new[] { "DeviceId" }, "idx_device_id")
                        .IsUnique();

                    b.ToTable("sr04_power", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Statusext", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DateChanged")
                        .HasColumnType("datetime");

                    b.Property<bool?>("IsDi")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsDo")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("IsFi")
                        .HasColumnType("int");

                    b.Property<int?>("IsFo")
                        .HasColumnType("int");

                    b.Property<bool?>("IsHighLow")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsLowTemperature")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsMax")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsMin")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsMotion")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsOff")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsTampering")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsTemperature")
                        .HasColumnType("tinyint(1)");

                    b.Property<double?>("Temperature")
                        .HasColumnType("double");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.Property<int>("Value")
                        .HasColumnType("int");

                    b.HasKey("DeviceId");

                    b.ToTable("statusext", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SwitchingActuator", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DateChanged")
                        .HasColumnType("datetime");

                    b.Property<string>("HandlerId")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("DeviceId");

                    b.ToTable("switchingactuator", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SwitchSensor", b =>
                {
                    b.Property<int>("OnlyDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("Channel")
                        .HasColumnType("int");

                    b.Property<DateTime>("DateChanged")
                        .HasColumnType("datetime");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DiStart")
                        .HasColumnType("datetime");

                    b.Property<string>("Gateway")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int?>("Interface")
                        .HasColumnType("int");

                    b.Property<bool?>("IsDi")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsDo")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsDxStateError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsFi")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsFo01")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsFo02")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsFo03")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsFo04")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsFo05")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsHighLow")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsLowTemperature")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsMotion")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsTampering")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsTemperature")
                        .HasColumnType("tinyint(1)");

                    b.Property<double?>("Temperature")
                        .HasColumnType("double");

                    b.Property<int?>("Trigger")
                        .HasColumnType("int");

                    b.HasKey("OnlyDeviceId");

                    b.ToTable("switch_sensor_state", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
