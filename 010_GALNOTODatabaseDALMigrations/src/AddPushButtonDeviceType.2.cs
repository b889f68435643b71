/*
 * Describes the database model as it stands once the AddPushButtonDeviceType migration has been
 * applied, so that EF Core can compare it with the model of later migrations and work out what
 * they change. Entities are named by string rather than by CLR type. Each entity first gets its
 * scalar columns, key, indexes and table name. A second pass then adds the foreign-key
 * relationships, which depend on the entities declared in the first pass.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPushButtonDeviceType : Migration
    {
        /// <summary>
        /// EF Core calls this override to get the snapshot. It does not run against the database,
        /// so editing it changes only what later migrations are diffed against, not the schema this
        /// migration creates.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.2");

            // Each ValueGeneratedOnAdd key leaves the value to the database on insert, so inserts
            // should leave that property at its default.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSetting", b =>
                {
                    b.Property<int>("ID_DeviceSetting")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceType");

                    // HasMaxLength sets the column length. A Name or Value longer than 170
                    // characters fails at save time, not on assignment.
                    b.Property<string>("Name")
                        .HasMaxLength(170);

                    b.Property<string>("Value")
                        .HasMaxLength(170);

                    b.HasKey("ID_DeviceSetting");

                    // DeviceType is an integer column that the relationship pass later makes a
                    // foreign key, so this index serves lookups of the settings of one device
                    // type.
                    b.HasIndex("DeviceType");

                    b.ToTable("DeviceSettings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Hardware", b =>
                {
                    b.Property<int>("ID_Hardware")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("AddressData")
                        .HasMaxLength(100);

                    b.Property<string>("AddressDevice")
                        .HasMaxLength(100);

                    // ID_HardwareType becomes the foreign key to HardwareType in the relationship
                    // pass. NotificationProvider gets only an index and no relationship.
                    b.Property<int>("ID_HardwareType");

                    b.Property<int>("NotificationProvider");

                    b.HasKey("ID_Hardware");

                    b.HasIndex("ID_Hardware");

                    b.HasIndex("ID_HardwareType");

                    b.HasIndex("NotificationProvider");

                    b.ToTable("Hardware");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogCode", b =>
                {
                    b.Property<int>("ID_LogCode")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Gravity")
                        .HasMaxLength(20);

                    b.Property<string>("Text")
                        .HasMaxLength(177);

                    b.HasKey("ID_LogCode");

                    b.HasIndex("ID_LogCode");

                    b.ToTable("LogCodes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OSMAlarmState", b =>
                {
                    b.Property<int>("ActId")
                        .ValueGeneratedOnAdd();

                    // The short values are mapped explicitly to smallint. Sixteen bits holds
                    // -32768 to 32767, though the code stores only flags here.
                    b.Property<short>("Enabled")
                        .HasColumnType("smallint");

                    b.Property<int>("ID_HubDevice");

                    b.HasKey("ActId");

                    b.HasIndex("ActId");

                    b.HasIndex("ID_HubDevice");

                    b.ToTable("OsmAlarmState");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OSMSetting", b =>
                {
                    b.Property<int>("ActId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ID_HubDevice");

                    b.Property<short>("InterruptOnBreak")
                        .HasColumnType("smallint");

                    b.Property<short>("InterruptOnOpening")
                        .HasColumnType("smallint");

                    b.HasKey("ActId");

                    b.HasIndex("ActId");

                    b.HasIndex("ID_HubDevice");

                    b.ToTable("OsmSettings");
                });

            // Unlike the other ActId keys, PushButton's key has no ValueGeneratedOnAdd. The caller
            // must set it, and the relationship pass requires it to match an existing HubDevice.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PushButton", b =>
                {
                    b.Property<int>("ActId");

                    b.Property<int>("ID_HubDevice");

                    b.HasKey("ActId");

                    b.HasIndex("ID_HubDevice");

                    b.ToTable("PushButtons");
                });

            // ShlDeviceState has no ID_HubDevice column. It is tied only to ShlDevice, through its
            // ActId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceState", b =>
                {
                    b.Property<int>("ActId")
                        .ValueGeneratedOnAdd();

                    // The sbyte flags have no explicit column type, so the provider chooses the
                    // mapping for an 8-bit signed value.
                    b.Property<sbyte>("Lock");

                    b.HasKey("ActId");

                    b.ToTable("ShlDeviceStates");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSetting", b =>
                {
                    b.Property<int>("ActId")
                        .ValueGeneratedOnAdd();

                    b.Property<sbyte>("AutoClose");

                    b.Property<sbyte>("AutoOpen");

                    b.Property<sbyte>("HasError");

                    b.Property<sbyte>("InterruptOnBreak");

                    b.Property<int>("ID_HubDevice");

                    b.HasKey("ActId");

                    b.HasIndex("ActId");

                    b.HasIndex("ID_HubDevice");

                    b.ToTable("ShlSettings");
                });

            // The relationships come after all entity blocks, so every principal and dependent
            // named here has already been configured. Calling Entity again with the same name adds
            // to the existing configuration rather than redefining it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSetting", b =>
                {
                    // Deleting a DeviceType row cascades to all DeviceSettings that reference it
                    // through the DeviceType column.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "DeviceTypeNavigation")
                        .WithMany("DeviceSettings")
                        .HasForeignKey("DeviceType")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Hardware", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HardwareType", "HardwareTypeNavigation")
                        .WithMany("YOUVIHardware")
                        .HasForeignKey("ID_HardwareType")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OSMAlarmState", b =>
                {
                    // WithOne together with HasForeignKey on ActId makes the primary key of
                    // OsmAlarmState also its foreign key. For example, the alarm state with ActId
                    // 7 belongs to HubDevice 7, and there can be at most one such state.
                    b.HasOne("YOUVI.Database.DAL.Models.HubDevice", "ActIdNavigation")
                        .WithOne("OSMAlarmStateNavigation")
                        .HasForeignKey("YOUVI.Database.DAL.Models.OSMAlarmState", "ActId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // The same HubDevice principal is reached a second time through ID_HubDevice
                    // as one-to-many. A row can therefore point at one hub device by key and
                    // another by ID_HubDevice, and deleting either one cascades to the row.
                    b.HasOne("YOUVI.Database.DAL.Models.HubDevice", "IdHubDeviceNavigation")
                        .WithMany("OSMAlarmState")
                        .HasForeignKey("ID_HubDevice")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OSMSetting", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HubDevice", "ActIdNavigation")
                        .WithOne("OSMSettingNavigation")
                        .HasForeignKey("YOUVI.Database.DAL.Models.OSMSetting", "ActId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.HubDevice", "IdHubDeviceNavigation")
                        .WithMany("OSMSetting")
                        .HasForeignKey("ID_HubDevice")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PushButton", b =>
                {
                    // PushButton follows the same two-link pattern as the OSM entities. HubDevice
                    // exposes a single PushButton through the shared key and a PushButtons
                    // collection through ID_HubDevice.
                    b.HasOne("YOUVI.Database.DAL.Models.HubDevice", "ActIdNavigation")
                        .WithOne("PushButton")
                        .HasForeignKey("YOUVI.Database.DAL.Models.PushButton", "ActId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.HubDevice", "IdHubDeviceNavigation")
                        .WithMany("PushButtons")
                        .HasForeignKey("ID_HubDevice")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceState", b =>
                {
                    // ShlDeviceState shares its key with ShlDevice one-to-one, so deleting the
                    // ShlDevice removes its state row.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ActIdNavigation")
                        .WithOne("ShlDeviceState")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ShlDeviceState", "ActId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSetting", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ActIdNavigation")
                        .WithOne("ShlSettingNavigation")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ShlSetting", "ActId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // ShlSetting mixes principals. Its key ties it to a ShlDevice, while
                    // ID_HubDevice ties it to a HubDevice, and both links cascade on delete.
                    b.HasOne("YOUVI.Database.DAL.Models.HubDevice", "IdHubDeviceNavigation")
                        .WithMany("ShlSetting")
                        .HasForeignKey("ID_HubDevice")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
