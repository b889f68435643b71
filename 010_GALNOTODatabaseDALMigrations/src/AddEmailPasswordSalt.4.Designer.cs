using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230707090507_AddEmailPasswordSalt")]
    partial class AddEmailPasswordSalt
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "8.0.0-preview.5.23280.3");

            modelBuilder.Entity("AccessControl", b =>
                {
                    b.Property<string>("idAccessControl")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("idDeviceFilter")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("idUserGroup")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("idAccessControl");

                    b.HasIndex("idDeviceFilter");

                    b.HasIndex("idUserGroup");

                    b.HasIndex("idAccessControl")
                        .IsUnique();

                    b.ToTable("AccessControl");
                });

            modelBuilder.Entity("CompanyAccount", b =>
                {
                    b.Property<string>("idCompanyAccount")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ControlAdress")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("IsDefault")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsHidden")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("IsIgnored")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("idCompanyAccount");

                    b.HasIndex("idCompanyAccount")
                        .IsUnique();

                    b.ToTable("CompanyAccount");
                });

            modelBuilder.Entity("Device", b =>
                {
                    b.Property<string>("idDevice")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ComPort")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("DriverID")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Password")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<uint>("StationNumber")
                        .HasColumnType("int unsigned");

                    b.Property<string>("idCompanyAccount")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("idDevice");

                    b.HasIndex("idCompanyAccount");

                    b.HasIndex("idDevice")
                        .IsUnique();

                    b.ToTable("Device");
                });

            modelBuilder.Entity("DeviceActiveTag", b =>
                {
                    b.Property<string>("idDeviceActiveTag")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("idDevice")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("idTag")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("idDeviceActiveTag");

                    b.HasIndex("idDevice");

                    b.HasIndex("idTag");

                    b.HasIndex("idDeviceActiveTag")
                        .IsUnique();

                    b.ToTable("DeviceActiveTag");
                });

            modelBuilder.Entity("DeviceGroup", b =>
                {
                    b.Property<string>("idDeviceGroup")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("idDeviceGroup");

                    b.HasIndex("idDeviceGroup")
                        .IsUnique();

                    b.ToTable("DeviceGroup");
                });

            modelBuilder.Entity("DeviceSetting", b =>
                {
                    b.Property<string>("idDeviceSetting")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("DeviceDriver")
                        .HasColumnType("longtext");

                    b.Property<string>("idDevice")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("idDeviceSetting");

                    b.HasIndex("idDevice");

                    b.HasIndex("idDeviceSetting")
                        .IsUnique();

                    b.ToTable("DeviceSetting");
                });

            modelBuilder.Entity("DeviceTag", b =>
                {
                    b.Property<string>("idDeviceTag")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("idCompanyAccount")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("idDeviceTag");

                    b.HasIndex("idDeviceTag")
                        .IsUnique();

                    b.ToTable("DeviceTag");
                });

            modelBuilder.Entity("DeviceValue", b =>
                {
                    b.Property<string>("idDeviceValue")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<float>("Value")
                        .HasColumnType("float");

                    b.Property<string>("idDevice")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("idDeviceItem")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("idDeviceValue");

                    b.HasIndex("idDevice");

                    b.HasIndex("idDeviceItem");

                    b.HasIndex("idDeviceValue")
                        .IsUnique();

                    b.ToTable("DeviceValue");
                });

            modelBuilder.Entity("DeviceValueItem", b =>
                {
                    b.Property<string>("idDeviceValueItem")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime>("ApiOnDateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime(6)");

                    b.Property<uint>("DeviceItemID")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("IsHourlyChangedEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsOnChangedEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsTimedEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("LastUpdate")
                        .HasColumnType("datetime(6)");

                    b.Property<uint>("TPMBitFlags")
                        .HasColumnType("int unsigned");

                    b.Property<string>("idDevice")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("idDeviceValueItem");

                    b.HasIndex("idDevice");

                    b.HasIndex("idDeviceValueItem")
                        .IsUnique();

                    b.ToTable("DeviceValueItem");
                });

            modelBuilder.Entity("DeviceValueLog", b =>
                {
                    b.Property<string>("idDeviceValueLog")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Identifier")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<float>("NewValue")
                        .HasColumnType("float");

                    b.Property<string>("idDevice")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("idDeviceValueLog");

                    b.HasIndex("idDevice");

                    b.HasIndex("idDeviceValueLog")
                        .IsUnique();

                    b.ToTable("DeviceValueLog");
                });

            modelBuilder.Entity("DeviceValueTimeBase", b =>
                {
                    b.Property<string>("idDeviceValue")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("DataType")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("idDeviceValue");

                    b.HasIndex("idDeviceValue")
                        .IsUnique();

                    b.ToTable("DeviceValueTimeBase");
                });

            modelBuilder.Entity("DeviceValueTimeBaseWithFaultValue", b =>
                {
                    b.Property<string>("idDeviceValue")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<uint>("FaultValue")
                        .HasColumnType("int unsigned");

                    b.Property<string>("IdentifierFaultValue")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("idDeviceValue");

                    b.HasIndex("idDeviceValue")
                        .IsUnique();

                    b.ToTable("DeviceValueTimeBaseWithFaultValue");
                });

            modelBuilder.Entity("DeviceValueWithFaultValue", b =>
                {
                    b.Property<string>("idDeviceValue")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<uint>("FaultValue")
                        .HasColumnType("int unsigned");

                    b.Property<string>("IdentifierFaultValue")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("idDeviceValue");

                    b.HasIndex("idDeviceValue")
                        .IsUnique();

                    b.ToTable("DeviceValueWithFaultValue");
                });

            modelBuilder.Entity("EventItem", b =>
                {
                    b.Property<string>("idEventItem")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime>("DateTriggerd")
                        .HasColumnType("datetime(6)");

                    b.Property<byte>("EventIdentifier")
                        .HasColumnType("tinyint unsigned");

                    b.Property<ulong>("ProcessedBitField")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("QueueBitField")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("idDevice")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("idEventItem");

                    b.HasIndex("idDevice");

                    b.HasIndex("idEventItem")
                        .IsUnique();

                    b.ToTable("EventItem");
                });

            modelBuilder.Entity("Manager", b =>
                {
                    b.Property<string>("idManager")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<uint>("ActiveStationNumber")
                        .HasColumnType("int unsigned");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<float?>("Lat")
                        .HasColumnType("float");

                    b.Property<float?>("Lon")
                        .HasColumnType("float");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Salt")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("secondsPowerOnDelay")
                        .HasColumnType("int");

                    b.HasKey("idManager");

                    b.ToTable("Program");
                });

            modelBuilder.Entity("MonitoringSetting", b =>
                {
                    b.Property<string>("idMonitoringSetting")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ExtendedMonitoringConfiguration")
                        .HasColumnType("longtext");

                    b.Property<string>("idDevice")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("idMonitoringSetting");

                    b.HasIndex("idDevice");

                    b.HasIndex("idMonitoringSetting")
                        .IsUnique();

                    b.ToTable("MonitoringSetting");
                });

            modelBuilder.Entity("User", b =>
                {
                    b.Property<string>("idUser")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("FirstName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Lastname")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("idCompanyAccount")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("idUser");

                    b.HasIndex("idCompanyAccount");

                    b.HasIndex("idUser")
                        .IsUnique();

                    b.ToTable("User");
                });

            modelBuilder.Entity("UserGroup", b =>
                {
                    b.Property<string>("idUserGroup")
                        .HasMaxLength(255)
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<bool>("IsSuperUser")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("idCompanyAccount")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("idUserGroup");

                    b.HasIndex("idCompanyAccount");

                    b.HasIndex("idUserGroup")
                        .IsUnique();

                    b.ToTable("UserGroup");
                });

            modelBuilder.Entity("AccessControl", b =>
                {
                    b.HasOne("DeviceGroup", "DeviceFilter")
                        .WithOne("AccessControl")
                        .HasForeignKey("AccessControl", "idDeviceFilter")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("UserGroup", "UserGroup")
                        .WithMany("AccessControls")
                        .HasForeignKey("idUserGroup")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("DeviceFilter");

                    b.Navigation("UserGroup");
                });

            modelBuilder.Entity("CompanyAccount", b =>
                {
                    b.HasOne("Manager", "Manager")
                        .WithOne("CompanyAccount")
                        .HasForeignKey("CompanyAccount", "idCompanyAccount")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Manager");
                });

            modelBuilder.Entity("Device", b =>
                {
                    b.HasOne("CompanyAccount", "CompanyAccount")
                        .WithMany("Devices")
                        .HasForeignKey("idCompanyAccount")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("CompanyAccount");
                });

            modelBuilder.Entity("DeviceActiveTag", b =>
                {
                    b.HasOne("Device", "Device")
                        .WithMany("DeviceActiveTags")
                        .HasForeignKey("idDevice")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DeviceTag", "DeviceTag")
                        .WithMany("DeviceActiveTags")
                        .HasForeignKey("idTag")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("DeviceTag");
                });

            modelBuilder.Entity("DeviceSetting", b =>
                {
                    b.HasOne("Device", "Device")
                        .WithOne("DeviceSetting")
                        .HasForeignKey("DeviceSetting", "idDevice")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("DeviceValue", b =>
                {
                    b.HasOne("Device", "Device")
                        .WithMany("DeviceValues")
                        .HasForeignKey("idDevice")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DeviceValueItem", "DeviceValueItem")
                        .WithMany("DeviceValues")
                        .HasForeignKey("idDeviceItem")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("DeviceValueItem");
                });

            modelBuilder.Entity("DeviceValueItem", b =>
                {
                    b.HasOne("Device", "Device")
                        .WithMany("DeviceValueItems")
                        .HasForeignKey("idDevice")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("DeviceValueLog", b =>
                {
                    b.HasOne("Device", "Device")
                        .WithMany("DeviceValueLogs")
                        .HasForeignKey("idDevice")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("DeviceValueTimeBase", b =>
                {
                    b.HasOne("DeviceValue", "DeviceValue")
                        .WithOne("DeviceValueTimeBase")
                        .HasForeignKey("DeviceValueTimeBase", "idDeviceValue")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("DeviceValue");
                });

            modelBuilder.Entity("DeviceValueTimeBaseWithFaultValue", b =>
                {
                    b.HasOne("DeviceValue", "DeviceValue")
                        .WithOne("DeviceValueTimeBaseWithFaultValue")
                        .HasForeignKey("DeviceValueTimeBaseWithFaultValue", "idDeviceValue")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("DeviceValue");
                });

            modelBuilder.Entity("DeviceValueWithFaultValue", b =>
                {
                    b.HasOne("DeviceValue", "DeviceValue")
                        .WithOne("DeviceValueWithFaultValue")
                        .HasForeignKey("DeviceValueWithFaultValue", "idDeviceValue")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("DeviceValue");
                });

            modelBuilder.Entity("EventItem", b =>
                {
                    b.HasOne("Device", "Device")
                        .WithMany("EventItems")
                        .HasForeignKey("idDevice")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("MonitoringSetting", b =>
                {
                    b.HasOne("Device", "Device")
                        .WithMany("MonitoringSettings")
                        .HasForeignKey("idDevice")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("User", b =>
                {
                    b.HasOne("CompanyAccount", "CompanyAccount")
                        .WithMany("Users")
                        .HasForeignKey("idCompanyAccount")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("CompanyAccount");
                });

            modelBuilder.Entity("UserGroup", b =>
                {
                    b.HasOne("CompanyAccount", "CompanyAccount")
                        .WithMany("UserGroups")
                        .HasForeignKey("idCompanyAccount")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("CompanyAccount");
                });

            modelBuilder.Entity("CompanyAccount", b =>
                {
                    b.Navigation("Devices");

                    b.Navigation("UserGroups");

                    b.Navigation("Users");
                });

            modelBuilder.Entity("Device", b =>
                {
                    b.Navigation("DeviceActiveTags");

                    b.Navigation("DeviceSetting");

                    b.Navigation("DeviceValueItems");

                    b.Navigation("DeviceValueLogs");

                    b.Navigation("DeviceValues");

                    b.Navigation("EventItems");

                    b.Navigation("MonitoringSettings");
                });

            modelBuilder.Entity("DeviceGroup", b =>
                {
                    b.Navigation("AccessControl");
                });

            modelBuilder.Entity("DeviceTag", b =>
                {
                    b.Navigation("DeviceActiveTags");
                });

            modelBuilder.Entity("DeviceValue", b =>
                {
                    b.Navigation("DeviceValueTimeBase");

                    b.Navigation("DeviceValueTimeBaseWithFaultValue");

                    b.Navigation("DeviceValueWithFaultValue");
                });

            modelBuilder.Entity("DeviceValueItem", b =>
                {
                    b.Navigation("DeviceValues");
                });

            modelBuilder.Entity("Manager", b =>
                {
                    b.Navigation("CompanyAccount");
                });

            modelBuilder.Entity("UserGroup", b =>
                {
                    b.Navigation("AccessControls");
                });
#pragma warning restore 612, 618
        }
    }
}
