/*
 * Records the Entity Framework Core model of the GalnotoEntities context, for MySQL, as it stands
 * once this migration has been applied. BuildTargetModel rebuilds the model in three passes. The
 * first sets each entity's columns, keys, indexes and table. The second sets the relationships
 * with their delete rules. The third sets the collection navigations on the principal side. The
 * migrations tooling compares this model with the next one to work out schema changes, so it has
 * to match the context exactly. The error tables stay in the model but are excluded from
 * migrations, so no migration creates or changes them.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;
namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20230621083835_RemovedShlDeviceIdFromHistoryDataTables")]
    public partial class RemovedShlDeviceIdFromHistoryDataTables : Migration
    {
        /// <summary>
        /// Entities are named by strings rather than by the model classes, so the snapshot still
        /// compiles and stays the same if those classes are renamed or edited afterwards. Property
        /// types are given only to fix the column mapping.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // 64 is MySQL's identifier length limit. Generated key, index and constraint names
            // longer than 64 characters are shortened to fit.
            modelBuilder.HasAnnotation("ProductVersion", "8.0.6")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Sets the database default collation, which tables and columns without their own
            // collation inherit. It is case-insensitive, so two text keys such as MAC ids that
            // differ only in letter case are equal and clash on a primary key.
            MySqlModelBuilderExtensions.UseCollation(modelBuilder, "utf16_general_ci");

            // Holds one HistoryValue per DeviceMacId, HaId and timestamp, because all three
            // together form the primary key.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceDataHistory", b =>
                {
                    b.Property<string>("DeviceMacId")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("HaId")
                        .HasColumnType("varchar(255)");

                    // Plain timestamp has no fractional digits, so it holds whole seconds. A
                    // second value for the same DeviceMacId and HaId within the same second gets
                    // the same key, and its insert fails. ValueGeneratedOnAdd means EF leaves the
                    // column out of the insert while the property holds the CLR default, and the
                    // database fills it.
                    b.Property<DateTime>("DataUpdateTimeStamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp");

                    // decimal(65,4) allows 65 digits in all, with 4 after the point, so at most 61
                    // before it. For example, 12.34567 is stored as 12.3457.
                    b.Property<decimal?>("HistoryValue")
                        .HasColumnType("decimal(65,4)");

                    // DeviceMacId comes first in the key, so the primary key index also serves
                    // lookups by device. No separate DeviceMacId index is needed.
                    b.HasKey("DeviceMacId", "HaId", "DataUpdateTimeStamp");

                    b.ToTable("device_data_history");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceErrorHistory", b =>
                {
                    // The int key is generated by the database on insert, unlike the string keys
                    // of the tables keyed by MAC id.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("DeviceMacId")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Modus")
                        .HasColumnType("varchar(20)");

                    b.Property<DateTime?>("StartDateTime")
                        .HasColumnType("datetime(3)");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.Property<DateTime?>("UpdateDateTime")
                        .HasColumnType("datetime(3)");

                    b.HasKey("Id");

                    // DeviceMacId is not part of this table's key, so it gets its own index for
                    // the foreign key to Devices.
                    b.HasIndex("DeviceMacId");

                    // ExcludeFromMigrations keeps the table in the model for queries and
                    // relationships, but no migration creates, alters or drops it. The table must
                    // already exist in the database.
                    b.ToTable("device_error_history", null, t => t.ExcludeFromMigrations());
                });

            // A link table: each row pairs one DeviceErrorHistory entry with one error.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceErrorHistoryError", b =>
                    {
                        b.Property<int>("DeviceErrorHistoryId")
                            .HasColumnType("int");

                        b.Property<int>("ErrorId")
                            .HasColumnType("int");

                        // Both foreign keys form the key, so a given history entry can be linked
                        // to a given error at most once.
                        b.HasKey("DeviceErrorHistoryId", "ErrorId");

                        // Only ErrorId needs its own index. Lookups by DeviceErrorHistoryId use
                        // the primary key, whose first column it is.
                        b.HasIndex("ErrorId");

                        b.ToTable("device_error_history_error", null, t => t.ExcludeFromMigrations());
                    });

            // Has the same shape as DeviceDataHistory: one status per DeviceMacId, HaId and whole
            // second, with the key again led by DeviceMacId.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceHaStatusHistory", b =>
                    {
                        b.Property<string>("DeviceMacId")
                            .HasColumnType("varchar(255)");

                        b.Property<string>("HaId")
                            .HasColumnType("varchar(255)");

                        b.Property<DateTime>("SetStatusTimestamp")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("timestamp");

                        // Both text columns allow up to 2000 characters.
                        b.Property<string>("ErrorMessage")
                            .HasColumnType("varchar(2000)");

                        b.Property<int?>("HaStatusId")
                            .HasColumnType("int");

                        b.Property<string>("HaStatusValue")
                            .HasColumnType("varchar(2000)");

                        b.HasKey("DeviceMacId", "HaId", "SetStatusTimestamp");

                        // No relationship for HaStatusId is declared in this model, so it is an
                        // indexed int with no foreign key constraint. The annotation adds a MySQL
                        // character-set setting to the index.
                        b.HasIndex("HaStatusId")
                            .HasAnnotation("MySql:CharSet", "utf8mb4");

                        b.ToTable("device_ha_status_history");
                    });

            // Holds at most one value per device and setting type, since DeviceMacId and
            // DeviceSettingTypeId together form the key. A value must fit in 500 characters.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceSettings", b =>
                    {
                        b.Property<string>("DeviceMacId")
                            .HasColumnType("varchar(255)");

                        b.Property<int>("DeviceSettingTypeId")
                            .HasColumnType("int");

                        b.Property<string>("DeviceSettingValue")
                            .HasColumnType("varchar(500)");

                        b.HasKey("DeviceMacId", "DeviceSettingTypeId");

                        // DeviceSettingTypeId is the second key column, so the key index cannot
                        // serve lookups by it alone, and it gets its own index.
                        b.HasIndex("DeviceSettingTypeId");

                        b.ToTable("device_settings");
                    });

            // The central device row, keyed by its MAC id string. Data history, error history,
            // status and settings rows point at DeviceMacId and are deleted with it, through the
            // cascade rules below.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Devices", b =>
                    {
                        b.Property<string>("DeviceMacId")
                            .HasColumnType("varchar(255)");

                        b.Property<string>("DeviceName")
                            .HasColumnType("varchar(45)");

                        // Each device belongs to exactly one location. The relationship below
                        // makes this required and deletes the device with its location.
                        b.Property<int>("LocationId")
                            .HasColumnType("int");

                        // Nullable plain column. No relationship in this model uses it, so nothing
                        // links it to shl_device rows.
                        b.Property<int?>("ShlDeviceId")
                            .HasColumnType("int");

                        b.Property<string>("TwinId")
                            .HasColumnType("varchar(512)");

                        b.HasKey("DeviceMacId");

                        b.HasIndex("LocationId");

                        b.ToTable("devices");
                    });

            // Keyed by device and whole-second timestamp, so a device can have at most one status
            // row per second.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceStatus", b =>
                    {
                        b.Property<string>("DeviceMacId")
                            .HasColumnType("varchar(255)");

                        b.Property<DateTime>("DataUpdateTimeStamp")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("timestamp");

                        b.Property<string>("Modus")
                            .HasColumnType("varchar(20)");

                        // Unlike the key column, Timestamp is datetime(3) with millisecond
                        // precision. It can hold, for example, 10:00:00.250 while
                        // DataUpdateTimeStamp holds 10:00:00.
                        b.Property<DateTime?>("Timestamp")
                            .HasColumnType("datetime(3)");

                        b.HasKey("DeviceMacId", "DataUpdateTimeStamp");

                        b.ToTable("device_status");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Locations", b =>
                    {
                        // Id is not marked ValueGeneratedOnAdd, unlike most int keys in this
                        // model. The database does not generate it, so a new location needs a
                        // unique Id before it is saved.
                        b.Property<int>("Id")
                            .HasColumnType("int");

                        // While Active holds false, the CLR default, EF leaves it out of the
                        // insert, so the column default b'1' applies and the new row is stored as
                        // active. Storing false needs a later update of the row.
                        b.Property<bool>("Active")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("bit(1)")
                            .HasDefaultValueSql("b'1'");

                        // HasMaxLength and the column type both set 100 characters, so the model
                        // and the column agree.
                        b.Property<string>("ExternalKey")
                            .HasMaxLength(100)
                            .HasColumnType("varchar(100)");

                        b.Property<int>("MasterUserId")
                            .HasColumnType("int");

                        b.Property<string>("Name")
                            .HasMaxLength(50)
                            .HasColumnType("varchar(50)");

                        // Null for a location without a parent. Otherwise it points to another
                        // location in the same table, as set in the self-relationship below.
                        b.Property<int?>("ParentObjectId")
                            .HasColumnType("int");

                        b.HasKey("Id");

                        // These two indexes back the foreign keys to users and to the parent
                        // location.
                        b.HasIndex("MasterUserId");

                        b.HasIndex("ParentObjectId");

                        b.ToTable("locations");
                    });

            // Lookup table for users' optional permission group, with a database-generated key.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PermissionGroups", b =>
                    {
                        b.Property<int>("ID")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        b.Property<string>("Description")
                            .HasColumnType("varchar(45)");

                        b.Property<string>("GroupName")
                            .HasColumnType("varchar(45)");

                        b.HasKey("ID");

                        b.ToTable("permission_groups");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Service", b =>
                    {
                        b.Property<string>("Name")
                            .HasColumnType("varchar(255)");

                        b.Property<string>("Description")
                            .HasColumnType("varchar(255)");

                        b.Property<string>("UrlPath")
                            .HasColumnType("varchar(255)");

                        // The Name string is the key, so two services cannot share a name. Under
                        // the case-insensitive collation, names that differ only in case also
                        // clash. No relationship references this table.
                        b.HasKey("Name");

                        b.ToTable("service");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                    {
                        b.Property<int>("ShlDeviceId")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        b.Property<int>("CurrentFirmware")
                            .HasColumnType("int");

                        b.Property<int>("DeviceType")
                            .HasColumnType("int");

                        // Defaults to b'0'. Because false is also the CLR default, leaving the
                        // value out of the insert stores false either way.
                        b.Property<bool>("HasError")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("bit(1)")
                            .HasDefaultValueSql("b'0'");

                        b.Property<int>("HwVersion")
                            .HasColumnType("int");

                        b.Property<int>("LatestAvailableFirmware")
                            .HasColumnType("int");

                        // Because relationships below use Macaddress as their principal key, EF
                        // treats it as an alternate key. Each value that other rows reference must
                        // be set and unique.
                        b.Property<string>("Macaddress")
                            .HasColumnType("varchar(255)");

                        b.Property<int?>("ManufacturerId")
                            .HasColumnType("int");

                        // Defaults to 0 when EF leaves the column out of the insert, which it does
                        // while the property holds 0.
                        b.Property<int>("ManufacturerTime")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int")
                            .HasDefaultValueSql("'0'");

                        b.Property<string>("Model")
                            .HasColumnType("varchar(50)");

                        b.Property<string>("Modus")
                            .HasColumnType("varchar(20)");

                        b.Property<DateTime?>("RestartRequiredTimestamp")
                            .HasColumnType("datetime(3)");

                        b.Property<int?>("RestartRequiredTimewindow")
                            .HasColumnType("int");

                        b.Property<string>("SerialNumber")
                            .HasColumnType("varchar(255)");

                        b.Property<DateTime?>("Timestamp")
                            .HasColumnType("datetime(3)");

                        b.Property<string>("TwinId")
                            .HasColumnType("varchar(512)");

                        b.Property<int>("UtcOffsetInMinutes")
                            .HasColumnType("int");

                        // ShlDeviceId is generated on add and is the primary key. Macaddress is
                        // the principal key for the relations keyed by DeviceMacId.
                        b.HasKey("ShlDeviceId");

                        // Unlike the error tables, shl_device is not excluded, so migrations do
                        // create and change it.
                        b.ToTable("shl_device");
                    });

            // Error catalogue that history rows link to. The table is excluded from migrations and
            // must exist already.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDeviceError", b =>
                    {
                        b.Property<int>("ErrorId")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        b.Property<int?>("AccessLevel")
                            .HasColumnType("int");

                        b.Property<string>("ErrorCode")
                            .HasColumnType("varchar(50)");

                        b.Property<string>("ErrorDetail")
                            .HasColumnType("varchar(45)");

                        b.Property<int?>("ErrorGroup")
                            .HasColumnType("int");

                        b.Property<string>("ErrorName")
                            .HasColumnType("varchar(30)");

                        b.Property<int?>("WarningLevel")
                            .HasColumnType("int");

                        b.HasKey("ErrorId");

                        b.ToTable("shl_device_error", null, t => t.ExcludeFromMigrations());
                    });

            // Despite its name, this table's DeviceMacId refers to Devices, not to ShlDevice, as
            // set in its relationship below.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDeviceErrorHistory", b =>
                    {
                        b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        b.Property<string>("DeviceMacId")
                            .IsRequired()
                            .HasColumnType("varchar(255)");

                        b.Property<string>("Modus")
                            .HasColumnType("varchar(20)");

                        b.Property<DateTime?>("StartDateTime")
                            .HasColumnType("datetime(3)");

                        b.Property<int?>("Status")
                            .HasColumnType("int");

                        b.Property<DateTime?>("UpdateDateTime")
                            .HasColumnType("datetime(3)");

                        b.HasKey("Id");

                        b.HasIndex("DeviceMacId");

                        b.ToTable("shl_device_error_history", null, t => t.ExcludeFromMigrations());
                    });

            // Link table between ShlDeviceErrorHistory and ShlDeviceError. The composite key
            // allows each pair at most once, and the second column has its own index.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDeviceErrorHistoryError", b =>
                    {
                        b.Property<int>("ShlDeviceErrorHistoryId")
                            .HasColumnType("int");

                        b.Property<int>("ShlDeviceErrorId")
                            .HasColumnType("int");

                        b.HasKey("ShlDeviceErrorHistoryId", "ShlDeviceErrorId");

                        b.HasIndex("ShlDeviceErrorId");

                        b.ToTable("shl_device_error_history_error", null, t => t.ExcludeFromMigrations());
                    });

            // Same columns and key as DeviceHaStatusHistory, but its DeviceMacId refers to
            // ShlDevice through Macaddress rather than to Devices.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDeviceHaStatusHistory", b =>
                    {
                        b.Property<string>("DeviceMacId")
                            .HasColumnType("varchar(255)");

                        b.Property<string>("HaId")
                            .HasColumnType("varchar(255)");

                        b.Property<DateTime>("SetStatusTimestamp")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("timestamp");

                        b.Property<string>("ErrorMessage")
                            .HasColumnType("varchar(2000)");

                        b.Property<int?>("HaStatusId")
                            .HasColumnType("int");

                        b.Property<string>("HaStatusValue")
                            .HasColumnType("varchar(2000)");

                        b.HasKey("DeviceMacId", "HaId", "SetStatusTimestamp");

                        b.HasIndex("HaStatusId")
                            .HasAnnotation("MySql:CharSet", "utf8mb4");

                        b.ToTable("shl_device_ha_status_history");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShpDevice", b =>
                    {
                        b.Property<int>("ShpDeviceId")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        // Defaults to b'1', like Locations.Active. A false value left at the CLR
                        // default is omitted from the insert and stored as true.
                        b.Property<bool>("ControlStatus")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("bit(1)")
                            .HasDefaultValueSql("b'1'");

                        b.Property<int>("CurrentFirmware")
                            .HasColumnType("int");

                        b.Property<int>("DeviceType")
                            .HasColumnType("int");

                        b.Property<int>("HwVersion")
                            .HasColumnType("int");

                        b.Property<int>("LatestAvailableFirmware")
                            .HasColumnType("int");

                        b.Property<string>("Macaddress")
                            .HasColumnType("varchar(255)");

                        b.Property<int?>("ManufacturerId")
                            .HasColumnType("int");

                        b.Property<int>("ManufacturerTime")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int")
                            .HasDefaultValueSql("'0'");

                        b.Property<string>("Model")
                            .HasColumnType("varchar(50)");

                        b.Property<string>("Modus")
                            .HasColumnType("varchar(20)");

                        // Required int with no default, so every insert supplies it. A new object
                        // left unset stores 0.
                        b.Property<int>("PlausibilityState")
                            .HasColumnType("int");

                        b.Property<int?>("PowerViolations")
                            .HasColumnType("int");

                        b.Property<DateTime?>("RestartRequiredTimestamp")
                            .HasColumnType("datetime(3)");

                        b.Property<int?>("RestartRequiredTimewindow")
                            .HasColumnType("int");

                        b.Property<string>("SerialNumber")
                            .HasColumnType("varchar(255)");

                        b.Property<DateTime?>("Timestamp")
                            .HasColumnType("datetime(3)");

                        b.Property<string>("TwinId")
                            .HasColumnType("varchar(512)");

                        b.Property<int>("UtcOffsetInMinutes")
                            .HasColumnType("int");

                        // The int key is database-generated, while Macaddress serves as principal
                        // key for the error history relationship below.
                        b.HasKey("ShpDeviceId");

                        b.ToTable("shp_device");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShpDeviceError", b =>
                    {
                        b.Property<int>("ErrorId")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        b.Property<int?>("AccessLevel")
                            .HasColumnType("int");

                        b.Property<string>("ErrorCode")
                            .HasColumnType("varchar(50)");

                        b.Property<string>("ErrorDetail")
                            .HasColumnType("varchar(45)");

                        b.Property<int?>("ErrorGroup")
                            .HasColumnType("int");

                        b.Property<string>("ErrorName")
                            .HasColumnType("varchar(30)");

                        b.Property<int?>("WarningLevel")
                            .HasColumnType("int");

                        b.HasKey("ErrorId");

                        // Error catalogue for ShpDevice, excluded from migrations like the other
                        // error tables.
                        b.ToTable("shp_device_error", null, t => t.ExcludeFromMigrations());
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShpDeviceErrorHistory", b =>
                    {
                        b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        // This DeviceMacId is the foreign key to ShpDevice, not to Devices. It
                        // refers to ShpDevice's Macaddress, not to its int key.
                        b.Property<string>("DeviceMacId")
                            .IsRequired()
                            .HasColumnType("varchar(255)");

                        b.Property<string>("Modus")
                            .HasColumnType("varchar(20)");

                        b.Property<DateTime?>("StartDateTime")
                            .HasColumnType("datetime(3)");

                        b.Property<int?>("Status")
                            .HasColumnType("int");

                        b.Property<DateTime?>("UpdateDateTime")
                            .HasColumnType("datetime(3)");

                        b.HasKey("Id");

                        // DeviceMacId is outside the int key, so it gets its own index for the
                        // foreign key.
                        b.HasIndex("DeviceMacId");

                        b.ToTable("shp_device_error_history", null, t => t.ExcludeFromMigrations());
                    });

            // Link table between ShpDeviceErrorHistory and ShpDeviceError, built like the other
            // two error link tables.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShpDeviceErrorHistoryError", b =>
                    {
                        b.Property<int>("ShpDeviceErrorHistoryId")
                            .HasColumnType("int");

                        b.Property<int>("ShpDeviceErrorId")
                            .HasColumnType("int");

                        b.HasKey("ShpDeviceErrorHistoryId", "ShpDeviceErrorId");

                        b.HasIndex("ShpDeviceErrorId");

                        b.ToTable("shp_device_error_history_error", null, t => t.ExcludeFromMigrations());
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Users", b =>
                    {
                        b.Property<int>("ID")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        // bit(1) with no default, so EF always sends the value, and false is
                        // stored as false.
                        b.Property<bool>("Coordinator")
                            .HasColumnType("bit(1)");

                        b.Property<string>("EmailAddress")
                            .HasColumnType("varchar(128)");

                        b.Property<string>("FirstName")
                            .HasColumnType("varchar(128)");

                        b.Property<string>("LastName")
                            .HasColumnType("varchar(128)");

                        b.Property<bool>("Master")
                            .HasColumnType("bit(1)");

                        // Plain int with no relationship in this model, unlike
                        // Locations.MasterUserId, which is a foreign key to users.
                        b.Property<int>("MasterUserID")
                            .HasColumnType("int");

                        b.Property<int?>("PermissionGroupID")
                            .HasColumnType("int");

                        // Plain datetime with no fractional digits, so login and expiry times are
                        // kept to whole seconds.
                        b.Property<DateTime?>("PriorLogin")
                            .HasColumnType("datetime");

                        b.Property<DateTime?>("TokenExpiresAt")
                            .HasColumnType("datetime");

                        b.HasKey("ID");

                        b.HasIndex("PermissionGroupID");

                        b.ToTable("users");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceDataHistory", b =>
                    {
                        // Required relationship with cascade: deleting a Devices row deletes its
                        // data history rows. The fixed constraint name replaces the name EF would
                        // generate.
                        b.HasOne("GALNOTO.Database.DAL.Models.Devices", "Device")
                            .WithMany("DeviceDataHistories")
                            .HasForeignKey("DeviceMacId")
                            .OnDelete(DeleteBehavior.Cascade)
                            .IsRequired()
                            .HasConstraintName("FkDeviceDataHistoryDevice");

                        b.Navigation("Device");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceErrorHistory", b =>
                    {
                        // No constraint name is given, so the foreign key gets EF's generated
                        // name, shortened if it exceeds 64 characters.
                        b.HasOne("GALNOTO.Database.DAL.Models.Devices", "Device")
                            .WithMany("DeviceErrorHistories")
                            .HasForeignKey("DeviceMacId")
                            .OnDelete(DeleteBehavior.Cascade)
                            .IsRequired();

                        b.Navigation("Device");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceErrorHistoryError", b =>
                    {
                        // ErrorId points to ShlDeviceError, so this table links DeviceErrorHistory
                        // entries to errors from that catalogue. Both relationships cascade, so
                        // deleting either side deletes the link row.
                        b.HasOne("GALNOTO.Database.DAL.Models.ShlDeviceError", "ShlDeviceError")
                            .WithMany("DeviceErrorHistoryErrors")
                            .HasForeignKey("ErrorId")
                            .OnDelete(DeleteBehavior.Cascade)
                            .IsRequired();

                        b.HasOne("GALNOTO.Database.DAL.Models.DeviceErrorHistory", "DeviceErrorHistory")
                            .WithMany("DeviceErrorHistoryErrors")
                            .HasForeignKey("DeviceErrorHistoryId")
                            .OnDelete(DeleteBehavior.Cascade)
                            .IsRequired();

                        b.Navigation("DeviceErrorHistory");

                        b.Navigation("ShlDeviceError");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceHaStatusHistory", b =>
                    {
                        b.HasOne("GALNOTO.Database.DAL.Models.Devices", "Device")
                            .WithMany("DeviceHaStatusHistories")
                            .HasForeignKey("DeviceMacId")
                            .OnDelete(DeleteBehavior.Cascade)
                            .IsRequired()
                            .HasConstraintName("FkDeviceHaStatusHistory");

                        b.Navigation("Device");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceSettings", b =>
                    {
                        // The first of two required relationships over the same DeviceMacId
                        // column. This one targets the Devices key.
                        b.HasOne("GALNOTO.Database.DAL.Models.Devices", "Device")
                            .WithMany("DevicesSettings")
                            .HasForeignKey("DeviceMacId")
                            .OnDelete(DeleteBehavior.Cascade)
                            .IsRequired();

                        // The second relationship on DeviceMacId targets ShlDevice through
                        // Macaddress. A settings row therefore needs a devices row and a
                        // shl_device row with the same MAC id, and deleting either one deletes the
                        // setting. The null navigation means DeviceSettings has no property for
                        // this side.
                        b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", null)
                            .WithMany("DevicesSettings")
                            .HasForeignKey("DeviceMacId")
                            .HasPrincipalKey("Macaddress")
                            .OnDelete(DeleteBehavior.Cascade)
                            .IsRequired();

                        b.Navigation("Device");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Devices", b =>
                    {
                        // WithMany() has no collection on Locations. Devices reach their location
                        // only through this reference, and they are deleted with it.
                        b.HasOne("GALNOTO.Database.DAL.Models.Locations", "Location")
                            .WithMany()
                            .HasForeignKey("LocationId")
                            .OnDelete(DeleteBehavior.Cascade)
                            .IsRequired();


                        b.Navigation("Location");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceStatus", b =>
                    {
                        // On Devices, the collection of DeviceStatus rows is named DeviceDatas.
                        b.HasOne("GALNOTO.Database.DAL.Models.Devices", "Device")
                            .WithMany("DeviceDatas")
                            .HasForeignKey("DeviceMacId")
                            .OnDelete(DeleteBehavior.Cascade)
                            .IsRequired()
                            .HasConstraintName("fk_device_devstatus");

                        b.Navigation("Device");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Locations", b =>
                    {
                        // Cascades chain through the model. Deleting a user deletes the locations
                        // it is master of. Deleting a location deletes its devices. Deleting a
                        // device deletes its data, error and status history, its status rows and
                        // its settings.
                        b.HasOne("GALNOTO.Database.DAL.Models.Users", "MasterUser")
                            .WithMany("Locations")
                            .HasForeignKey("MasterUserId")
                            .OnDelete(DeleteBehavior.Cascade)
                            .IsRequired();

                        // Optional relationship with no delete rule, so EF's default for optional
                        // relationships applies. Deleting a parent through EF sets ParentObjectId
                        // to null on child locations it has loaded, and the database does not
                        // cascade.
                        b.HasOne("GALNOTO.Database.DAL.Models.Locations", "ParentObject")
                            .WithMany("ChildrenObjects")
                            .HasForeignKey("ParentObjectId");

                        b.Navigation("MasterUser");

                        b.Navigation("ParentObject");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDeviceErrorHistory", b =>
                    {
                        // This error history is tied to Devices by DeviceMacId, so these rows are
                        // deleted with the devices row.
                        b.HasOne("GALNOTO.Database.DAL.Models.Devices", "Device")
                            .WithMany("ShlDeviceErrorHistories")
                            .HasForeignKey("DeviceMacId")
                            .OnDelete(DeleteBehavior.Cascade)
                            .IsRequired();

                        b.Navigation("Device");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDeviceErrorHistoryError", b =>
                    {
                        // Both relationships of the link table cascade, so deleting either an
                        // error or a history entry deletes the rows that link them.
                        b.HasOne("GALNOTO.Database.DAL.Models.ShlDeviceError", "ShlDeviceError")
                            .WithMany("ShlDeviceErrorHistoryErrors")
                            .HasForeignKey("ShlDeviceErrorId")
                            .OnDelete(DeleteBehavior.Cascade)
                            .IsRequired();

                        b.HasOne("GALNOTO.Database.DAL.Models.ShlDeviceErrorHistory", "ShlDeviceErrorHistory")
                            .WithMany("ShlDeviceErrorHistoryErrors")
                            .HasForeignKey("ShlDeviceErrorHistoryId")
                            .OnDelete(DeleteBehavior.Cascade)
                            .IsRequired();

                        b.Navigation("ShlDeviceError");

                        b.Navigation("ShlDeviceErrorHistory");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDeviceHaStatusHistory", b =>
                    {
                        // Principal key is ShlDevice.Macaddress, so a status history row can exist
                        // only while a shl_device row with that MAC address exists. Deleting that
                        // row deletes the history.
                        b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "Device")
                            .WithMany("ShlDeviceHaStatusHistories")
                            .HasForeignKey("DeviceMacId")
                            .HasPrincipalKey("Macaddress")
                            .OnDelete(DeleteBehavior.Cascade)
                            .IsRequired()
                            .HasConstraintName("FkShlDeviceHaStatusHistory");

                        b.Navigation("Device");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShpDeviceErrorHistory", b =>
                    {
                        // Deleting an shp_device row deletes its error history, and through the
                        // link table's cascade the link rows too.
                        b.HasOne("GALNOTO.Database.DAL.Models.ShpDevice", "Device")
                            .WithMany("ShpDeviceErrorHistories")
                            .HasForeignKey("DeviceMacId")
                            .HasPrincipalKey("Macaddress")
                            .OnDelete(DeleteBehavior.Cascade)
                            .IsRequired();

                        b.Navigation("Device");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShpDeviceErrorHistoryError", b =>
                    {
                        // Same cascade pattern as the other link tables: the rows go when either
                        // the error or the history entry is deleted.
                        b.HasOne("GALNOTO.Database.DAL.Models.ShpDeviceError", "ShpDeviceError")
                            .WithMany("ShpDeviceErrorHistoryErrors")
                            .HasForeignKey("ShpDeviceErrorId")
                            .OnDelete(DeleteBehavior.Cascade)
                            .IsRequired();

                        b.HasOne("GALNOTO.Database.DAL.Models.ShpDeviceErrorHistory", "ShpDeviceErrorHistory")
                            .WithMany("ShpDeviceErrorHistoryErrors")
                            .HasForeignKey("ShpDeviceErrorHistoryId")
                            .OnDelete(DeleteBehavior.Cascade)
                            .IsRequired();

                        b.Navigation("ShpDeviceError");

                        b.Navigation("ShpDeviceErrorHistory");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Users", b =>
                    {
                        // Optional relationship, yet it cascades. Deleting a permission group
                        // deletes its users and, through the chain above, their locations and
                        // devices. Users with a null group are not affected.
                        b.HasOne("GALNOTO.Database.DAL.Models.PermissionGroups", "PermissionGroup")
                            .WithMany()
                            .HasForeignKey("PermissionGroupID")
                            .OnDelete(DeleteBehavior.Cascade);

                        b.Navigation("PermissionGroup");
                    });

            // Collection navigations on principal entities come last. Each one can only be named
            // after the relationship it belongs to has been defined above.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceErrorHistory", b =>
                    {
                        b.Navigation("DeviceErrorHistoryErrors");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Devices", b =>
                    {
                        // Each name must match a WithMany name from a relationship above.
                        // DeviceDatas holds DeviceStatus rows, and ShlDeviceErrorHistories is here
                        // because that history refers to Devices.
                        b.Navigation("DeviceDataHistories");

                        b.Navigation("DeviceErrorHistories");

                        b.Navigation("DeviceHaStatusHistories");

                        b.Navigation("DeviceDatas");

                        b.Navigation("DevicesSettings");

                        b.Navigation("ShlDeviceErrorHistories");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Locations", b =>
                    {
                        b.Navigation("ChildrenObjects");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                    {
                        // Pairs with the settings relationship whose dependent side has no
                        // navigation. ShlDevice still exposes the settings that match its
                        // Macaddress.
                        b.Navigation("DevicesSettings");

                        b.Navigation("ShlDeviceHaStatusHistories");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDeviceError", b =>
                    {
                        b.Navigation("ShlDeviceErrorHistoryErrors");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDeviceErrorHistory", b =>
                    {
                        b.Navigation("ShlDeviceErrorHistoryErrors");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShpDevice", b =>
                    {
                        // The only collection on ShpDevice. Its settings and status history are
                        // not related to it in this model.
                        b.Navigation("ShpDeviceErrorHistories");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShpDeviceError", b =>
                    {
                        b.Navigation("ShpDeviceErrorHistoryErrors");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShpDeviceErrorHistory", b =>
                    {
                        b.Navigation("ShpDeviceErrorHistoryErrors");
                    });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Users", b =>
                    {
                        // Matches the MasterUser relationship from Locations: a user's locations
                        // are those whose MasterUserId is its ID.
                        b.Navigation("Locations");
                    });
#pragma warning restore 612, 618
        }
    }
}
