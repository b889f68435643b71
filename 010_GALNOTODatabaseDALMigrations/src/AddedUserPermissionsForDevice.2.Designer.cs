using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230925105942_AddedUserPermissionsForDevice")]
    public partial class AddedUserPermissionsForDevice : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasCharSet("utf8mb3")
                .UseCollation("utf8mb3_general_ci")
                .HasAnnotation("ProductVersion", "7.0.10")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("networkdevicenetworkdevice", b =>
                {
                    b.Property<string>("ParentDevicesKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("UsedByDevicesKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("ParentDevicesKey", "UsedByDevicesKey");

                    b.HasIndex("UsedByDevicesKey");

                    b.ToTable("NetworkdeviceNetworkdevice");
                });

            modelBuilder.Entity("youvicommands", b =>
                {
                    b.Property<string>("CommandsKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("YOUVICommandsKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("CommandsKey", "YOUVICommandsKey");

                    b.HasIndex("YOUVICommandsKey");

                    b.ToTable("Youvicommands");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Application", b =>
                {
                    b.Property<string>("Key")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("ChangingCount")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("CustomerKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("DataversionKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<DateTime>("EntryAt")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("EnvironmentSelection")
                        .HasColumnType("int");

                    b.Property<bool?>("IsVirtual")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("Uid")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("UserKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Key");

                    b.HasIndex("CustomerKey");

                    b.HasIndex("DataversionKey");

                    b.HasIndex("UserKey");

                    b.ToTable("Application");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Binary", b =>
                {
                    b.Property<int>("Key")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<uint?>("ChangingCount")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("CustomerKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("DataKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("DataSize")
                        .HasColumnType("int");

                    b.Property<DateTime>("EntryAt")
                        .HasColumnType("datetime(6)");

                    b.Property<uint?>("Identifier")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<bool?>("IsCacheable")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsSendToCC3")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<uint?>("Type")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("VendorResourceIdentifier")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.HasKey("Key");

                    b.HasIndex("CustomerKey");

                    b.HasIndex("DataKey");

                    b.ToTable("Binary");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Command", b =>
                {
                    b.Property<string>("Key")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("ChangingCount")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("CustomerKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("DataKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<DateTime>("EntryAt")
                        .HasColumnType("datetime(6)");

                    b.Property<uint?>("Identifier")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("VendorResourceIdentifier")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.HasKey("Key");

                    b.HasIndex("CustomerKey");

                    b.HasIndex("DataKey");

                    b.ToTable("Command");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Dataversion", b =>
                {
                    b.Property<string>("Key")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("ChangingCount")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("ChatKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("CustomerKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<DateTime>("EntryAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Hash")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<uint?>("Version")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.HasKey("Key");

                    b.HasIndex("ChatKey")
                        .IsUnique();

                    b.HasIndex("CustomerKey");

                    b.ToTable("Dataversion");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeniedDevice", b =>
                {
                    b.Property<string>("Key")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("ChangingCount")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<DateTime?>("DeniedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("DeviceDeniedStateUid")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("DeviceKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<DateTime>("EntryAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("StaffKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("StaffUid")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Key");

                    b.HasIndex("DeviceKey")
                        .IsUnique();

                    b.HasIndex("StaffKey");

                    b.ToTable("DeniedDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<string>("Key")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("AccessLevel")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("ApplicationKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("ApplicationUid")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("ChangingCount")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("CustomerKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("CustomerUid")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("DataversionKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("DataversionUid")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("DeniedStateUid")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<DateTime>("EntryAt")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("EnvironmentSelection")
                        .HasColumnType("int");

                    b.Property<bool?>("IsVirtual")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("LatestValueChange")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("LatestValueChangeUid")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Name")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("Position")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("Uid")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("UserKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Key");

                    b.HasIndex("ApplicationKey");

                    b.HasIndex("CustomerKey");

                    b.HasIndex("DataversionKey");

                    b.HasIndex("UserKey");

                    b.ToTable("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceApplicationMapping", b =>
                {
                    b.Property<string>("Key")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("ChangingCount")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("DeviceKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<DateTime>("EntryAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ExternDeviceUid")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("ExternInstanceUid")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Uid")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Key");

                    b.HasIndex("DeviceKey");

                    b.ToTable("DeviceApplicationMapping");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<string>("Key")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("ChangingCount")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<DateTime?>("ChangingTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("ChangingType")
                        .HasColumnType("int");

                    b.Property<string>("DeniedStateUid")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("DeviceKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("DeviceUid")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<DateTime>("EntryAt")
                        .HasColumnType("datetime(6)");

                    b.Property<uint?>("NewAccessLevel")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("NewApplicationKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("NewApplicationUid")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("NewCustomerKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("NewCustomerUid")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("NewDataversionKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("NewDataversionUid")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("NewDeniedStateUid")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("NewEnvironmentSelection")
                        .HasColumnType("int");

                    b.Property<bool?>("NewIsVirtual")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("NewName")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("NewPosition")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("NewUserKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("OldAccessLevel")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("OldApplicationKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("OldApplicationUid")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("OldCustomerKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("OldCustomerUid")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("OldDataversionKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("OldDataversionUid")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("OldDeniedStateUid")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("OldEnvironmentSelection")
                        .HasColumnType("int");

                    b.Property<bool?>("OldIsVirtual")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("OldName")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("OldPosition")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("OldUserKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Uid")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Key");

                    b.HasIndex("DeviceKey");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NetworkDevice", b =>
                {
                    b.Property<string>("Key")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("ApplicationKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("ApplicationKeyCount")
                        .HasColumnType("int");

                    b.Property<uint?>("ChangingCount")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("CustomerKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("DataversionKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("DeviceKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<DateTime>("EntryAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("UiDatKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Uid")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Key");

                    b.HasIndex("ApplicationKey")
                        .IsUnique();

                    b.HasIndex("CustomerKey");

                    b.HasIndex("DataversionKey");

                    b.HasIndex("DeviceKey")
                        .IsUnique();

                    b.HasIndex("UiDatKey")
                        .IsUnique();

                    b.ToTable("NetworkDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PropertyValue", b =>
                {
                    b.Property<string>("Key")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("ApplicationKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("ChangingCount")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("CommandKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("CustomerKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("DataversionKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<DateTime>("EntryAt")
                        .HasColumnType("datetime(6)");

                    b.Property<uint?>("Identifier")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("NetworkDeviceKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int?>("RoutingMode")
                        .HasColumnType("mediumint");

                    b.Property<string>("UiDatKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("Value")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("ValueType")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.HasKey("Key");

                    b.HasIndex("ApplicationKey");

                    b.HasIndex("CommandKey")
                        .IsUnique();

                    b.HasIndex("CustomerKey");

                    b.HasIndex("DataversionKey");

                    b.HasIndex("NetworkDeviceKey")
                        .IsUnique();

                    b.HasIndex("UiDatKey")
                        .IsUnique();

                    b.ToTable("PropertyValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UiDat", b =>
                {
                    b.Property<string>("Key")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<bool>("CloudRequested")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    b.Property<uint?>("ReadingOffset")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("RuntimeKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Key");

                    b.HasIndex("RuntimeKey");

                    b.ToTable("UiDat");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVICommand", b =>
                {
                    b.Property<string>("Key")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("ChangingCount")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("CustomerKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<DateTime>("EntryAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("GUID")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("Identifier")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("VendorResourceIdentifier")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.HasKey("Key");

                    b.HasIndex("CustomerKey");

                    b.ToTable("YOUVICommand");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.deviceallowedroles", b =>
                {
                    b.Property<string>("Key")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("ChangingCount")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("CustomerKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("DeviceKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("DeviceRoleIdx")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<DateTime>("EntryAt")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Key");

                    b.HasIndex("CustomerKey");

                    b.HasIndex("DeviceKey");

                    b.ToTable("deviceallowedroles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.deviceallowedusers", b =>
                {
                    b.Property<string>("Key")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("ChangingCount")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.Property<string>("CustomerKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("DeviceKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<DateTime>("EntryAt")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("IsCustomerAdmin")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("UserKey")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Key");

                    b.HasIndex("CustomerKey");

                    b.HasIndex("DeviceKey");

                    b.ToTable("deviceallowedusers");
                });

            modelBuilder.Entity("networkdevicenetworkdevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.NetworkDevice", null)
                        .WithMany()
                        .HasForeignKey("ParentDevicesKey")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.NetworkDevice", null)
                        .WithMany()
                        .HasForeignKey("UsedByDevicesKey")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("youvicommands", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Command", null)
                        .WithMany()
                        .HasForeignKey("CommandsKey")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.YOUVICommand", null)
                        .WithMany()
                        .HasForeignKey("YOUVICommandsKey")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Application", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Customer", "Customer")
                        .WithMany("Applications")
                        .HasForeignKey("CustomerKey")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Dataversion", "Dataversion")
                        .WithMany("Applications")
                        .HasForeignKey("DataversionKey")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("Applications")
                        .HasForeignKey("UserKey")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Customer");

                    b.Navigation("Dataversion");

                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Binary", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Customer", null)
                        .WithMany("Binaries")
                        .HasForeignKey("CustomerKey")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.DataContainer", "Data")
                        .WithMany()
                        .HasForeignKey("DataKey")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.OwnsOne("YOUVI.Database.DAL.Models.BinaryChanging", "LatestChange", b1 =>
                        {
                            b1.Property<int>("BinaryKey")
                                .HasColumnType("int");

                            b1.Property<DateTime?>("Date")
                                .HasColumnType("datetime(6)");

                            b1.Property<uint?>("DataSize")
                                .HasColumnType("int unsigned");

                            b1.Property<uint?>("Identifier")
                                .HasColumnType("int unsigned");

                            b1.Property<bool?>("IsCacheable")
                                .HasColumnType("tinyint(1)");

                            b1.Property<bool?>("IsSendToCC3")
                                .HasColumnType("tinyint(1)");

                            b1.Property<uint?>("Type")
                                .HasColumnType("int unsigned");

                            b1.Property<string>("VendorResourceIdentifier")
                                .HasMaxLength(512)
                                .HasColumnType("varchar(512)");

                            b1.HasKey("BinaryKey");

                            b1.ToTable("Binary");

                            b1.WithOwner()
                                .HasForeignKey("BinaryKey");
                        });

                    b.Navigation("Data");

                    b.Navigation("LatestChange")
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Command", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Customer", null)
                        .WithMany("Commands")
                        .HasForeignKey("CustomerKey")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.DataContainer", "Data")
                        .WithMany()
                        .HasForeignKey("DataKey")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Dataversion", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CustomerRuntimeContainer", "Chat")
                        .WithOne("Dataversion")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Dataversion", "ChatKey")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Customer", "Customer")
                        .WithMany("Dataversions")
                        .HasForeignKey("CustomerKey")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Chat");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeniedDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithOne("DeniedDevice")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeniedDevice", "DeviceKey")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.User", "Staff")
                        .WithMany("DeniedDevices")
                        .HasForeignKey("StaffKey")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Device");

                    b.Navigation("Staff");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Application", "Application")
                        .WithMany("Devices")
                        .HasForeignKey("ApplicationKey");

                    b.HasOne("YOUVI.Database.DAL.Models.Customer", "Customer")
                        .WithMany("Devices")
                        .HasForeignKey("CustomerKey")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Dataversion", "Dataversion")
                        .WithMany("Devices")
                        .HasForeignKey("DataversionKey")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("Devices")
                        .HasForeignKey("UserKey")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Application");

                    b.Navigation("Customer");

                    b.Navigation("Dataversion");

                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceApplicationMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("LocalApplications")
                        .HasForeignKey("DeviceKey")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("ValueChanges")
                        .HasForeignKey("DeviceKey");

                    b.OwnsOne("YOUVI.Database.DAL.Models.DeviceMeasuringPointAlterRelation", "Alter", b1 =>
                        {
                            b1.Property<string>("DeviceValueChangeKey")
                                .HasMaxLength(64)
                                .HasColumnType("varchar(64)");

                            b1.Property<byte>("AlterAt")
                                .HasColumnType("tinyint unsigned");

                            b1.Property<string>("Identifier")
                                .IsRequired()
                                .HasColumnType("longtext");

                            b1.Property<float?>("New")
                                .IsRequired()
                                .HasColumnType("float");

                            b1.Property<float?>("Old")
                                .IsRequired()
                                .HasColumnType("float");

                            b1.Property<string>("Path")
                                .IsRequired()
                                .HasColumnType("longtext");

                            b1.HasKey("DeviceValueChangeKey");

                            b1.ToTable("DeviceValueChange");

                            b1.WithOwner()
                                .HasForeignKey("DeviceValueChangeKey");
                        });

                    b.OwnsOne("YOUVI.Database.DAL.Models.DeviceMeasuringPointAlterRelation", "New", b1 =>
                        {
                            b1.Property<string>("DeviceValueChangeKey")
                                .HasMaxLength(64)
                                .HasColumnType("varchar(64)");

                            b1.Property<string>("Classification")
                                .HasColumnType("longtext");

                            b1.Property<uint?>("DimNumber")
                                .IsRequired()
                                .HasColumnType("int unsigned");

                            b1.Property<string>("DisplayedUnit")
                                .HasColumnType("longtext");

                            b1.Property<string>("EventGroupUid")
                                .HasColumnType("longtext");

                            b1.Property<byte?>("Identifier")
                                .IsRequired()
                                .HasColumnType("tinyint unsigned");

                            b1.Property<uint?>("IdentifierModbusRegister")
                                .IsRequired()
                                .HasColumnType("int unsigned");

                            b1.Property<bool?>("IdentifierSeperateWord")
                                .IsRequired()
                                .HasColumnType("tinyint(1)");

                            b1.Property<uint?>("IdentifierSwap")
                                .IsRequired()
                                .HasColumnType("int unsigned");

                            b1.Property<string>("InternalUnit")
                                .HasColumnType("longtext");

                            b1.Property<string>("MethodGetSet")
                                .HasColumnType("longtext");

                            b1.Property<string>("Name")
                                .HasColumnType("longtext");

                            b1.Property<string>("NetworkDevice")
                                .HasColumnType("longtext");

                            b1.Property<string>("Note1")
                                .HasColumnType("longtext");

                            b1.Property<string>("Note2")
                                .HasColumnType("longtext");

                            b1.Property<int?>("PhysicalAddress")
                                .IsRequired()
                                .HasColumnType("int");

                            b1.Property<bool?>("Polling")
                                .IsRequired()
                                .HasColumnType("tinyint(1)");

                            b1.Property<bool?>("RecordData")
                                .IsRequired()
                                .HasColumnType("tinyint(1)");

                            b1.Property<string>("Type")
                                .HasColumnType("longtext");

                            b1.Property<uint?>("TypeThingLength")
                                .IsRequired()
                                .HasColumnType("int unsigned");

                            b1.Property<string>("Uid")
                                .IsRequired()
                                .HasColumnType("longtext");

                            b1.Property<string>("Uom")
                                .HasColumnType("longtext");

                            b1.Property<bool?>("UseSeperateWordRegisterArea")
                                .IsRequired()
                                .HasColumnType("tinyint(1)");

                            b1.Property<uint?>("ValueSwap")
                                .IsRequired()
                                .HasColumnType("int unsigned");

                            b1.HasKey("DeviceValueChangeKey");

                            b1.HasIndex("Uid")
                                .HasDatabaseName("IDX_Measuringpoint_UID");

                            b1.ToTable("DeviceValueChange");

                            b1.WithOwner()
                                .HasForeignKey("DeviceValueChangeKey");
                        });

                    b.OwnsOne("YOUVI.Database.DAL.Models.DeviceMeasuringPointAlterRelation", "Old", b1 =>
                        {
                            b1.Property<string>("DeviceValueChangeKey")
                                .HasMaxLength(64)
                                .HasColumnType("varchar(64)");

                            b1.Property<string>("Classification")
                                .HasColumnType("longtext");

                            b1.Property<uint?>("DimNumber")
                                .IsRequired()
                                .HasColumnType("int unsigned");

                            b1.Property<string>("DisplayedUnit")
                                .HasColumnType("longtext");

                            b1.Property<string>("EventGroupUid")
                                .HasColumnType("longtext");

                            b1.Property<byte?>("Identifier")
                                .IsRequired()
                                .HasColumnType("tinyint unsigned");

                            b1.Property<uint?>("IdentifierModbusRegister")
                                .IsRequired()
                                .HasColumnType("int unsigned");

                            b1.Property<bool?>("IdentifierSeperateWord")
                                .IsRequired()
                                .HasColumnType("tinyint(1)");

                            b1.Property<uint?>("IdentifierSwap")
                                .IsRequired()
                                .HasColumnType("int unsigned");

                            b1.Property<string>("InternalUnit")
                                .HasColumnType("longtext");

                            b1.Property<string>("MethodGetSet")
                                .HasColumnType("longtext");

                            b1.Property<string>("Name")
                                .HasColumnType("longtext");

                            b1.Property<string>("NetworkDevice")
                                .HasColumnType("longtext");

                            b1.Property<string>("Note1")
                                .HasColumnType("longtext");

                            b1.Property<string>("Note2")
                                .HasColumnType("longtext");

                            b1.Property<int?>("PhysicalAddress")
                                .IsRequired()
                                .HasColumnType("int");

                            b1.Property<bool?>("Polling")
                                .IsRequired()
                                .HasColumnType("tinyint(1)");

                            b1.Property<bool?>("RecordData")
                                .IsRequired()
                                .HasColumnType("tinyint(1)");

                            b1.Property<string>("Type")
                                .HasColumnType("longtext");

                            b1.Property<uint?>("TypeThingLength")
                                .IsRequired()
                                .HasColumnType("int unsigned");

                            b1.Property<string>("Uid")
                                .IsRequired()
                                .HasColumnType("longtext");

                            b1.Property<string>("Uom")
                                .HasColumnType("longtext");

                            b1.Property<bool?>("UseSeperateWordRegisterArea")
                                .IsRequired()
                                .HasColumnType("tinyint(1)");

                            b1.Property<uint?>("ValueSwap")
                                .IsRequired()
                                .HasColumnType("int unsigned");

                            b1.HasKey("DeviceValueChangeKey");

                            b1.HasIndex("Uid")
                                .HasDatabaseName("IDX_Measuringpoint_UID");

                            b1.ToTable("DeviceValueChange");

                            b1.WithOwner()
                                .HasForeignKey("DeviceValueChangeKey");
                        });

                    b.Navigation("Alter");

                    b.Navigation("Device");

                    b.Navigation("New");

                    b.Navigation("Old");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NetworkDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Application", null)
                        .WithOne("ReferedNetworkDevice")
                        .HasForeignKey("YOUVI.Database.DAL.Models.NetworkDevice", "ApplicationKey");

                    b.HasOne("YOUVI.Database.DAL.Models.Customer", null)
                        .WithMany("NetworkDevices")
                        .HasForeignKey("CustomerKey")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Dataversion", null)
                        .WithMany("NetworkDevices")
                        .HasForeignKey("DataversionKey")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithOne("ReferedNetworkDevice")
                        .HasForeignKey("YOUVI.Database.DAL.Models.NetworkDevice", "DeviceKey");

                    b.HasOne("YOUVI.Database.DAL.Models.UiDat", null)
                        .WithOne("Device")
                        .HasForeignKey("YOUVI.Database.DAL.Models.NetworkDevice", "UiDatKey");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PropertyValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Application", null)
                        .WithMany("RoutingPropertyValue")
                        .HasForeignKey("ApplicationKey");

                    b.HasOne("YOUVI.Database.DAL.Models.Command", null)
                        .WithOne("RoutingPropertyValue")
                        .HasForeignKey("YOUVI.Database.DAL.Models.PropertyValue", "CommandKey");

                    b.HasOne("YOUVI.Database.DAL.Models.Customer", null)
                        .WithMany("RoutingPropertyValue")
                        .HasForeignKey("CustomerKey")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Dataversion", null)
                        .WithMany("RoutingPropertyValue")
                        .HasForeignKey("DataversionKey")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.NetworkDevice", null)
                        .WithOne("RoutingPropertyValue")
                        .HasForeignKey("YOUVI.Database.DAL.Models.PropertyValue", "NetworkDeviceKey");

                    b.HasOne("YOUVI.Database.DAL.Models.UiDat", null)
                        .WithOne("RoutingPropertyValue")
                        .HasForeignKey("YOUVI.Database.DAL.Models.PropertyValue", "UiDatKey");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UiDat", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.RuntimeContainer", "Runtime")
                        .WithMany("Ui")
                        .HasForeignKey("RuntimeKey")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Runtime");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.deviceallowedroles", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Customer", null)
                        .WithMany("deviceallowedroles")
                        .HasForeignKey("CustomerKey");

                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithMany("deviceallowedroles")
                        .HasForeignKey("DeviceKey");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.deviceallowedusers", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Customer", null)
                        .WithMany("deviceallowedusers")
                        .HasForeignKey("CustomerKey");

                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithMany("deviceallowedusers")
                        .HasForeignKey("DeviceKey");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Application", b =>
                {
                    b.Navigation("Devices");

                    b.Navigation("ReferedNetworkDevice");

                    b.Navigation("RoutingPropertyValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Command", b =>
                {
                    b.Navigation("RoutingPropertyValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Customer", b =>
                {
                    b.Navigation("Applications");

                    b.Navigation("Binaries");

                    b.Navigation("Commands");

                    b.Navigation("Devices");

                    b.Navigation("Dataversions");

                    b.Navigation("NetworkDevices");

                    b.Navigation("RoutingPropertyValue");

                    b.Navigation("deviceallowedroles");

                    b.Navigation("deviceallowedusers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomerRuntimeContainer", b =>
                {
                    b.Navigation("Dataversion")
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataContainer", b =>
                {
                    b.Navigation("LatestChange")
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Dataversion", b =>
                {
                    b.Navigation("Applications");

                    b.Navigation("Devices");

                    b.Navigation("NetworkDevices");

                    b.Navigation("RoutingPropertyValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("DeniedDevice");

                    b.Navigation("LocalApplications");

                    b.Navigation("ReferedNetworkDevice");

                    b.Navigation("ValueChanges");

                    b.Navigation("deviceallowedroles");

                    b.Navigation("deviceallowedusers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMeasuringPointAlterRelation", b =>
                {
                    b.Navigation("Changed");

                    b.Navigation("Existing");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NetworkDevice", b =>
                {
                    b.Navigation("RoutingPropertyValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RuntimeContainer", b =>
                {
                    b.Navigation("Ui");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UiDat", b =>
                {
                    b.Navigation("Device")
                        .IsRequired();

                    b.Navigation("RoutingPropertyValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Navigation("Applications");

                    b.Navigation("DeniedDevices");

                    b.Navigation("Devices");
                });
#pragma warning restore 612, 618
        }
    }
}
