using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240816081451_OptionalAllwaysTheness")]
    partial class OptionalAllwaysTheness
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActorAction", b =>
                {
                    b.Property<ulong>("ActionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("ActionName")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<ushort>("ActorTypeId")
                        .HasColumnType("smallint unsigned");

                    b.HasKey("ActionId")
                        .HasName("P0_ActorAction");

                    b.HasIndex("ActorTypeId");

                    b.ToTable("shlactoraction", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActorType", b =>
                {
                    b.Property<ushort>("ActorTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint unsigned")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("ActorTypeId")
                        .HasName("P0_ActorType");

                    b.ToTable("shlactortype", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DatatypeRef", b =>
                {
                    b.Property<string>("TypeName")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<sbyte>("ParameterLength")
                        .HasColumnType("tinyint");

                    b.Property<uint>("ParameterLimit")
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("ParameterMask")
                        .HasColumnType("varbinary(0)");

                    b.HasKey("TypeName")
                        .HasName("P0_TypeName");

                    b.ToTable("shlparametertyperef", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataType", b =>
                {
                    b.Property<ulong>("TypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("DatatypeRefTypeName")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("TypeId")
                        .HasName("P0_TypeId");

                    b.HasIndex("DatatypeRefTypeName");

                    b.ToTable("shltype", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DesiredLocationAlias", b =>
                {
                    b.Property<Guid>("DeviceId")
                        .HasColumnType("char(36)");

                    b.Property<string>("Alias")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("DeviceId")
                        .HasName("P0_DeviceId");

                    b.ToTable("shldesiredlocalias", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Property<Guid>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasAnnotation("Relational:Collation", "latin1_swedish_ci");

                    b.Property<bool>("AllwaysAccepted")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("AllwaysAcceptedOverwrote")
                        .HasColumnType("tinyint(1)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<bool>("HasError")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValueSql("0");

                    b.Property<string>("HasErrorReason")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("DeviceId")
                        .HasName("P0_DeviceId");

                    b.HasIndex("DeviceId");

                    b.ToTable("shldevice", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceTopic", b =>
                {
                    b.Property<Guid>("DeviceTopicId")
                        .HasColumnType("char(36)")
                        .HasAnnotation("Relational:Collation", "latin1_swedish_ci");

                    b.Property<int>("Topic")
                        .HasColumnType("int");

                    b.Property<Guid>("TopicForDeviceDeviceId")
                        .HasColumnType("char(36)");

                    b.HasKey("DeviceTopicId");

                    b.HasIndex("TopicForDeviceDeviceId");

                    b.ToTable("shldevicetopic", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceTyp", b =>
                {
                    b.Property<uint>("TypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.HasKey("TypeId")
                        .HasName("P0_TypeId");

                    b.ToTable("shldevicetype", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<Guid>("DeviceId")
                        .HasColumnType("char(36)");

                    b.Property<int?>("BoolValue")
                        .HasColumnType("int");

                    b.Property<int?>("DateValue")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DateValueDateTime")
                        .HasColumnType("datetime")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<double?>("DoubleValue")
                        .HasColumnType("double");

                    b.Property<DateTime>("LastChanged")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.Property<int?>("LocationValue")
                        .HasColumnType("int");

                    b.Property<string>("StringValue")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("TypeId")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("DeviceId")
                        .HasName("P0_DeviceId");

                    b.ToTable("shldevicevalue", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<ulong>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    b.Property<Guid>("DeviceId")
                        .HasColumnType("char(36)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("BoolValue")
                        .IsRequired()
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("DateValue")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.Property<string>("Trigger")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int?>("Value")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueChangeId")
                        .HasName("P0_DeviceValueChangeId");

                    b.HasIndex("DeviceValueChangeId");

                    b.HasIndex("Timestamp");

                    b.ToTable("shldevicevaluechange", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueTmp", b =>
                {
                    b.Property<Guid>("DeviceId")
                        .HasColumnType("char(36)");

                    b.Property<int?>("BoolValue")
                        .HasColumnType("int");

                    b.Property<int?>("DateValue")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DateValueDateTime")
                        .HasColumnType("datetime")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<double?>("DoubleValue")
                        .HasColumnType("double");

                    b.Property<int>("LastChanged")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("int")
                        .HasDefaultValueSql("CONVERT(now(),SIGNED)");

                    b.Property<int?>("LocationValue")
                        .HasColumnType("int");

                    b.Property<ulong>("RowId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("DeviceId", "LastChanged");

                    b.ToTable("shldevicevaluetmp", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceVisitedLocation", b =>
                {
                    b.Property<uint>("LocationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<Guid>("DeviceId")
                        .HasColumnType("char(36)");

                    b.HasKey("LocationId")
                        .HasName("P0_LocationId");

                    b.HasIndex("DeviceId");

                    b.ToTable("shlvisitedlocation", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LocationAlias", b =>
                {
                    b.Property<uint>("LocationId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Alias")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("LocationId")
                        .HasName("P0_LocationId");

                    b.ToTable("shllocationalias", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LocationCluster", b =>
                {
                    b.Property<uint>("LocationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("ParentId")
                        .IsRequired()
                        .HasColumnType("int unsigned");

                    b.HasKey("LocationId")
                        .HasName("P0_LocationId");

                    b.ToTable("shllocationcluster", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LocationType", b =>
                {
                    b.Property<int>("TypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("TypeId")
                        .HasName("P0_LocationTypeId");

                    b.ToTable("shllocationtype", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MetaData", b =>
                {
                    b.Property<ulong>("IconId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("IconId")
                        .HasName("P0_IconId");

                    b.ToTable("shlicon", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RemanentActor", b =>
                {
                    b.Property<Guid>("DeviceAddress")
                        .HasColumnType("char(36)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<Guid?>("ComponentAddress")
                        .HasColumnType("char(36)");

                    b.Property<Guid>("ExternalActor")
                        .HasColumnType("char(36)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<bool>("IntentionallyDisabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("LastAlert")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<ushort>("VisibleState")
                        .HasColumnType("smallint unsigned");

                    b.HasKey("DeviceAddress")
                        .HasName("P0_DeviceAddress");

                    b.HasIndex("ComponentAddress");

                    b.ToTable("shlremanentactor", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Rooms", b =>
                {
                    b.Property<uint>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<Guid>("_DeviceId")
                        .HasColumnType("char(36)");

                    b.HasKey("DeviceId")
                        .HasName("P0_DeviceId");

                    b.HasIndex("_DeviceId");

                    b.ToTable("shlroom", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TimeSlot", b =>
                {
                    b.Property<ulong>("TimeSlotId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    b.Property<DateTime?>("EndTime")
                        .HasColumnType("datetime")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("MethodName")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<DateTime>("StartTime")
                        .HasColumnType("datetime")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("TimeSlotId")
                        .HasName("P0_TimeSlotId");

                    b.HasIndex("TimeSlotId");

                    b.ToTable("shltimeslot", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.User", b =>
                {
                    b.Property<uint>("UserId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.HasKey("UserId")
                        .HasName("P0_UserId");

                    b.ToTable("shluser", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserDevice", b =>
                {
                    b.Property<Guid>("DeviceAddress")
                        .HasColumnType("char(36)");

                    b.Property<uint?>("UserAddress")
                        .HasColumnType("int unsigned");

                    b.HasKey("DeviceAddress")
                        .HasName("P0_DeviceAddress");

                    b.HasIndex("UserAddress");

                    b.ToTable("shluserdevice", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActorAction", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ActorType", "ActorType")
                        .WithMany("ActorActions")
                        .HasForeignKey("ActorTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("shlactoraction_ibfk_1");

                    b.Navigation("ActorType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataType", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DatatypeRef", "DatatypeRefNavigation")
                        .WithMany("DataTypes")
                        .HasForeignKey("DatatypeRefTypeName")
                        .HasConstraintName("shltype_ibfk_2");

                    b.Navigation("DatatypeRefNavigation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DesiredLocationAlias", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithOne("DesiredLocationAlias")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DesiredLocationAlias", "DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("shldesiredlocalias_ibfk_1");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValue", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithOne("DeviceValue")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceValue", "DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("shldevicevalue_ibfk_1");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceVisitedLocation", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceVisitedLocations")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("shlvisitedlocation_ibfk_1");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RemanentActor", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "DeviceAddressNavigation")
                        .WithOne("RemanentActor")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.RemanentActor", "DeviceAddress")
                        .HasConstraintName("shlremanentactor_ibfk_2");

                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "ComponentAddressNavigation")
                        .WithMany("InverseComponentAddressNavigation")
                        .HasForeignKey("ComponentAddress")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("shlremanentactor_ibfk_1");

                    b.Navigation("ComponentAddressNavigation");

                    b.Navigation("DeviceAddressNavigation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Rooms", b =>
                {
                    b.HasOne("GalnotoDeviceLibrary.Data.Models.State.Room", "Room")
                        .WithMany("Rooms")
                        .HasForeignKey("_DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("shlroom_ibfk_1");

                    b.Navigation("Room");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithOne("UserDevice")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.UserDevice", "DeviceAddress")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("shluserdevice_ibfk_1");

                    b.HasOne("GALNOTO.Database.DAL.Models.User", "User")
                        .WithMany("UserDevices")
                        .HasForeignKey("UserAddress")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("shluserdevice_ibfk_2");

                    b.Navigation("Device");

                    b.Navigation("User");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActorType", b =>
                {
                    b.Navigation("ActorActions");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DatatypeRef", b =>
                {
                    b.Navigation("DataTypes");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("DesiredLocationAlias");

                    b.Navigation("DeviceValue");

                    b.Navigation("DeviceVisitedLocations");

                    b.Navigation("InverseComponentAddressNavigation");

                    b.Navigation("RemanentActor");

                    b.Navigation("UserDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.User", b =>
                {
                    b.Navigation("UserDevices");
                });
#pragma warning restore 612, 618
        }
    }
}
