/*
 * Builds the complete entity model that EF Core treats as the target state of this migration, for
 * a MySQL database through the Pomelo provider: every table, column type and length, key, index,
 * seed row and foreign key. The work runs in three passes over one ModelBuilder. The first pass
 * gives each entity its columns, key, indexes, table name and seed rows; the second adds foreign
 * keys from the dependent side; the third lists navigations on the principal side. Entities are
 * addressed by string names rather than CLR types, so all three passes must spell a name
 * identically to reach the same entity type. Seed rows declared with HasData become part of this
 * target state, so later migrations insert, update or delete them by key.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;
#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIconsForWindowSensor : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // These two model-wide annotations apply before any entity is declared. utf8mb4
            // becomes the default character set for tables and text columns. The 64-character
            // limit is the longest identifier MySQL allows, and EF shortens any key, index or
            // constraint name it builds by convention beyond that length. For example, the unnamed
            // unique index on addressobjectvalue would be
            // IX_addressobjectvalue_ObjectAddress_ObjectFunction_ObjectType_Adr1_Adr2_Adr3_Namur,
            // which is 82 characters long, so EF cuts it down to fit. The explicit names given
            // with HasDatabaseName below are already short enough.
            modelBuilder.HasAnnotation("MySql:CharSet", "utf8mb4")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // First pass for the action table. CreatedByUserId and LicenseId appear here only as
            // int columns. They become foreign keys to user and license in the relationship pass
            // further down, which reopens this same entity by the same string name.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Action", b =>
                {
                    // An int key marked ValueGeneratedOnAdd becomes an AUTO_INCREMENT primary key
                    // under the MySQL provider, so inserts leave it unset and EF reads back the
                    // number the database assigns. Seed rows elsewhere still give explicit Ids,
                    // because HasData needs a key value to identify each row across migrations.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Non-nullable int, so every action carries a creator id. Once
                    // FK_ActionCreatedByUserId is added in the relationship pass, the database
                    // accepts the value only if a user row with that Id exists.
                    b.Property<int>("CreatedByUserId")
                        .HasColumnType("int");

                    // There is no IsRequired here, so Description and Name are nullable varchar
                    // columns. The length is part of the column type, so a 257-character
                    // description does not fit varchar(256).
                    b.Property<string>("Description")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // bool maps to tinyint(1), the usual MySQL storage for flags, and EF writes 0
                    // or 1 into it.
                    b.Property<bool>("IsDeleted")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("LicenseId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    // TimeDelete and TimeUpdate are DateTime? and so nullable, while TimeInsert
                    // must always hold a value. datetime(6) keeps microseconds; columns typed
                    // plain datetime elsewhere in this model keep whole seconds only.
                    b.Property<DateTime?>("TimeDelete")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("TimeInsert")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("TimeUpdate")
                        .HasColumnType("datetime(6)");

                    // Only Id forms the key. The two named indexes cover the foreign-key columns,
                    // because InnoDB needs an index on every foreign-key column and would
                    // otherwise add one under a name of its own choosing.
                    b.HasKey("Id");

                    b.HasIndex("CreatedByUserId")
                        .HasDatabaseName("FK_ActionCreatedByUserId_idx");

                    b.HasIndex("LicenseId")
                        .HasDatabaseName("FK_ActionLicenseId_idx");

                    // The second argument is the schema. Passing null keeps the default, which on
                    // MySQL is the database named in the connection. Every entity block in this
                    // pass ends with a call of the same shape, and each table name is given in
                    // lowercase.
                    b.ToTable("action", (string)null);
                });

            // The actiondevice table has eight indexed link columns, more than any other entity in
            // this model. ActionId and DeviceId are required. The six nullable ones may stay NULL,
            // as they do in both seed rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // ActionId and DeviceId are plain int, so every action device must point at an
                    // existing action and an existing device once the cascade foreign keys from
                    // the relationship pass are in place.
                    b.Property<int>("ActionId")
                        .HasColumnType("int");

                    b.Property<int?>("AddressObjectValueId")
                        .HasColumnType("int");

                    // byte maps to tinyint unsigned, so ConnectionState can hold 0 to 255. The two
                    // seed rows use 0 and 1.
                    b.Property<byte>("ConnectionState")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<bool>("HasNewSettings")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("tinyint(1)");

                    // LastSendTelegram is a non-nullable DateTime, so each row must carry a
                    // timestamp. That is why both seed rows set it even though they leave most
                    // other columns at their defaults.
                    b.Property<DateTime>("LastSendTelegram")
                        .HasColumnType("datetime(6)");

                    // OptionalAddressObjectValueId, OptionalObjectTypeValueId and the
                    // telegram-related ids below are int?. A NULL there simply means no linked
                    // row, and the foreign keys from the relationship pass check only the non-NULL
                    // values.
                    b.Property<int?>("OptionalAddressObjectValueId")
                        .HasColumnType("int");

                    b.Property<int?>("OptionalObjectTypeValueId")
                        .HasColumnType("int");

                    b.Property<int?>("ReceiveTelegramDataId")
                        .HasColumnType("int");

                    // TelegramCheckAddressId is nullable and has neither an index nor a
                    // relationship in this model, so the database accepts any value in it. The
                    // navigation called TelegramCheckAddress is bound to
                    // OptionalAddressObjectValueId instead, as the relationship pass shows.
                    b.Property<int?>("TelegramCheckAddressId")
                        .HasColumnType("int");

                    // Both interval columns are nullable datetime(6) values. No constraint ties
                    // them to TelegramCheckType or ValueCheck, so any agreement between these
                    // columns is up to the code that writes rows.
                    b.Property<DateTime?>("TelegramCheckTimeInterval")
                        .HasColumnType("datetime(6)");

                    // TelegramCheckType is a required int and has no lookup table behind it here.
                    // Both seed rows store 0.
                    b.Property<int>("TelegramCheckType")
                        .HasColumnType("int");

                    b.Property<int?>("TelegramValueTypeId")
                        .HasColumnType("int");

                    b.Property<int?>("TelegramValueTypeOptionalId")
                        .HasColumnType("int");

                    b.Property<bool>("ThenChangePortConnection")
                        .HasColumnType("tinyint(1)");

                    // TypeRelationConnection is the only required string in this table and is
                    // capped at 8 characters; the seed value "-->" uses 3 of them. An insert
                    // without it fails because the column is NOT NULL.
                    b.Property<string>("TypeRelationConnection")
                        .IsRequired()
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8)");

                    // ValueCheck may be NULL, and its limit is 512 characters.
                    b.Property<string>("ValueCheck")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<DateTime?>("ValueCheckTimeInterval")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    // Index names end in _idx, while the matching constraint names set in the
                    // relationship pass drop that suffix. For example, FK_ActionDeviceActionId_idx
                    // backs the constraint FK_ActionDeviceActionId.
                    b.HasIndex("ActionId")
                        .HasDatabaseName("FK_ActionDeviceActionId_idx");

                    b.HasIndex("AddressObjectValueId")
                        .HasDatabaseName("FK_ActionDeviceParameters_AddressObjectValue_idx");

                    b.HasIndex("DeviceId")
                        .HasDatabaseName("FK_ActionDeviceDeviceId_idx");

                    b.HasIndex("OptionalAddressObjectValueId")
                        .HasDatabaseName("FK_ActionDeviceParameters_OptionalAddressObjectValue_idx");

                    b.HasIndex("OptionalObjectTypeValueId")
                        .HasDatabaseName("FK_ActionDeviceParameters_OptionalObjectTypeValue_idx");

                    // Index names only have to be unique within their own table, so the mix of
                    // FK_ActionDevice_ and FK_ActionDeviceParameters_ prefixes here has no effect
                    // beyond naming.
                    b.HasIndex("ReceiveTelegramDataId")
                        .HasDatabaseName("FK_ActionDevice_ReceiveTelegramData_idx");

                    b.HasIndex("TelegramValueTypeId")
                        .HasDatabaseName("FK_ActionDeviceParameters_TelegramValueType_idx");

                    b.HasIndex("TelegramValueTypeOptionalId")
                        .HasDatabaseName("FK_ActionDeviceParameters_OptionalTelegramValueType_idx");

                    b.ToTable("actiondevice", (string)null);

                    // Seed rows are anonymous objects because the entity is addressed by name.
                    // Each row must set every non-nullable column that has no database default, so
                    // the nullable link columns are left out and stored as NULL. The two rows
                    // differ only in Id, ActionId and ConnectionState (0 versus 1). Changing a
                    // value here makes the next migration update the row with that Id, and
                    // removing a row makes it delete that row.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            ActionId = 1,
                            ConnectionState = (byte)0,
                            DeviceId = 1,
                            HasNewSettings = false,
                            IsDeleted = false,
                            LastSendTelegram = new DateTime(2023, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            TelegramCheckType = 0,
                            ThenChangePortConnection = false,
                            TypeRelationConnection = "-->"
                        },
                        new
                        {
                            Id = 2,
                            ActionId = 2,
                            ConnectionState = (byte)1,
                            DeviceId = 1,
                            HasNewSettings = false,
                            IsDeleted = false,
                            LastSendTelegram = new DateTime(2023, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            TelegramCheckType = 0,
                            ThenChangePortConnection = false,
                            TypeRelationConnection = "-->"
                        });
                });

            // This is a pure link table between action devices and telegrams. It has no Id of its
            // own, so each link is identified only by the pair of ids it joins.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionDeviceTelegram", b =>
                {
                    b.Property<int>("ActionDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("TelegramId")
                        .HasColumnType("int");

                    // The composite key lets a given action device and telegram pair appear at
                    // most once. Inserting the same pair twice violates the primary key.
                    b.HasKey("ActionDeviceId", "TelegramId");

                    // ActionDeviceId already leads the composite key, so lookups by it use the
                    // key's index. Only TelegramId needs a separate index, and since it has no
                    // explicit name EF calls it IX_actiondevicetelegram_TelegramId.
                    b.HasIndex("TelegramId");

                    b.ToTable("actiondevicetelegram", (string)null);
                });

            // Address records referenced from actiondevice through two optional foreign keys. No
            // seed rows are declared for this table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddressObjectValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Adr1")
                        .HasColumnType("int");

                    b.Property<int>("Adr2")
                        .HasColumnType("int");

                    b.Property<int>("Adr3")
                        .HasColumnType("int");

                    // Name is nullable here and limited to 143 characters, shorter than the 177
                    // allowed for the matching column in addresstable.
                    b.Property<string>("Name")
                        .HasMaxLength(143)
                        .HasColumnType("varchar(143)");

                    b.Property<int>("Namur")
                        .HasColumnType("int");

                    b.Property<int>("ObjectAddress")
                        .HasColumnType("int");

                    b.Property<int>("ObjectFunction")
                        .HasColumnType("int");

                    b.Property<int>("ObjectType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // Each combination of all seven columns may occur only once. For instance, two
                    // rows that agree on ObjectAddress 150, ObjectFunction 95, ObjectType 0 and
                    // Adr1/Adr2/Adr3 of 0/0/1 but have Namur 10 and 11 are both allowed, while a
                    // third row with Namur 10 again is rejected.
                    b.HasIndex("ObjectAddress", "ObjectFunction", "ObjectType", "Adr1", "Adr2", "Adr3", "Namur")
                        .IsUnique();

                    b.ToTable("addressobjectvalue", (string)null);
                });

            // Named address entries with the same eight column names as addressobjectvalue, but
            // without an Id column. No foreign key in this model points at this table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddressTable", b =>
                {
                    b.Property<int>("Adr1")
                        .HasColumnType("int");

                    b.Property<int>("Adr2")
                        .HasColumnType("int");

                    b.Property<int>("Adr3")
                        .HasColumnType("int");

                    // Name is nullable and may hold up to 177 characters.
                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("Namur")
                        .HasColumnType("int");

                    b.Property<int>("ObjectAddress")
                        .HasColumnType("int");

                    b.Property<int>("ObjectFunction")
                        .HasColumnType("int");

                    b.Property<int>("ObjectType")
                        .HasColumnType("int");

                    b.ToTable("addresstable", (string)null);

                    // Sixteen rows are seeded, and all of them use ObjectFunction 95 and
                    // ObjectType 0. The address and name pairs seeded here (150, 152, 158, 180 and
                    // 29055 with their names) reappear unchanged in the prodallot003000 seed, and
                    // four of them also appear in the AddressObjects JSON of the seeded telegram.
                    // Changing a name in one place therefore leaves the others unchanged.
                    b.HasData(
                        new
                        {
                            ObjectAddress = 150,
                            ObjectFunction = 95,
                            ObjectType = 0,
                            Adr1 = 0,
                            Adr2 = 0,
                            Adr3 = 1,
                            Namur = 10,
                            Name = "ISU.CitySmart.GenericSensor.ThermalMassMeter"
                        },
                        new
                        {
                            ObjectAddress = 150,
                            ObjectFunction = 95,
                            ObjectType = 0,
                            Adr1 = 0,
                            Adr2 = 0,
                            Adr3 = 1,
                            Namur = 11,
                            Name = "ISU.CitySmart.GenericSensor.ThermalMassMeter"
                        },
                        new
                        {
                            ObjectAddress = 152,
                            ObjectFunction = 95,
                            ObjectType = 0,
                            Adr1 = 0,
                            Adr2 = 0,
                            Adr3 = 1,
                            Namur = 10,
                            Name = "ISU.CitySmart.GenericSensor.VolumeMeter"
                        },
                        new
                        {
                            ObjectAddress = 152,
                            ObjectFunction = 95,
                            ObjectType = 0,
                            Adr1 = 0,
                            Adr2 = 1,
                            Adr3 = 0,
                            Namur = 10,
                            Name = "ISU.CitySmart.GenericSensor.VolumeMeter"
                        },
                        new
                        {
                            ObjectAddress = 152,
                            ObjectFunction = 95,
                            ObjectType = 0,
                            Adr1 = 0,
                            Adr2 = 0,
                            Adr3 = 1,
                            Namur = 10,
                            Name = "ISU.CitySmart.GenericSensor.VolumeMeter"
                        },
                        new
                        {
                            ObjectAddress = 152,
                            ObjectFunction = 95,
                            ObjectType = 0,
                            Adr1 = 0,
                            Adr2 = 0,
                            Adr3 = 1,
                            Namur = 11,
                            Name = "ISU.CitySmart.GenericSensor.VolumeMeter"
                        },
                        new
                        {
                            ObjectAddress = 158,
                            ObjectFunction = 95,
                            ObjectType = 0,
                            Adr1 = 0,
                            Adr2 = 0,
                            Adr3 = 1,
                            Namur = 10,
                            Name = "ISU.CitySmart.GenericSensor.DeltaPotentialSensor"
                        },
                        new
                        {
                            ObjectAddress = 158,
                            ObjectFunction = 95,
                            ObjectType = 0,
                            Adr1 = 0,
                            Adr2 = 1,
                            Adr3 = 0,
                            Namur = 10,
                            Name = "ISU.CitySmart.GenericSensor.DeltaPotentialSensor"
                        },
                        new
                        {
                            ObjectAddress = 158,
                            ObjectFunction = 95,
                            ObjectType = 0,
                            Adr1 = 0,
                            Adr2 = 0,
                            Adr3 = 1,
                            Namur = 10,
                            Name = "ISU.CitySmart.GenericSensor.DeltaPotentialSensor"
                        },
                        new
                        {
                            ObjectAddress = 158,
                            ObjectFunction = 95,
                            ObjectType = 0,
                            Adr1 = 0,
                            Adr2 = 0,
                            Adr3 = 1,
                            Namur = 11,
                            Name = "ISU.CitySmart.GenericSensor.DeltaPotentialSensor"
                        },
                        new
                        {
                            ObjectAddress = 180,
                            ObjectFunction = 95,
                            ObjectType = 0,
                            Adr1 = 0,
                            Adr2 = 0,
                            Adr3 = 1,
                            Namur = 0,
                            Name = "ISU.CitySmart.GenericSensor.OvenSensor"
                        },
                        new
                        {
                            ObjectAddress = 181,
                            ObjectFunction = 95,
                            ObjectType = 0,
                            Adr1 = 0,
                            Adr2 = 0,
                            Adr3 = 1,
                            Namur = 0,
                            Name = "ISU.CitySmart.GenericSensor.OvenSensor"
                        },
                        new
                        {
                            ObjectAddress = 181,
                            ObjectFunction = 95,
                            ObjectType = 0,
                            Adr1 = 0,
                            Adr2 = 0,
                            Adr3 = 1,
                            Namur = 10,
                            Name = "ISU.CitySmart.GenericSensor.OvenSensor"
                        },
                        new
                        {
                            ObjectAddress = 29055,
                            ObjectFunction = 95,
                            ObjectType = 0,
                            Adr1 = 0,
                            Adr2 = 0,
                            Adr3 = 1,
                            Namur = 0,
                            Name = "ISU.CitySmart.Heatmeter"
                        },
                        new
                        {
                            ObjectAddress = 29057,
                            ObjectFunction = 95,
                            ObjectType = 0,
                            Adr1 = 0,
                            Adr2 = 0,
                            Adr3 = 1,
                            Namur = 0,
                            Name = "ISU.CitySmart.Heatmeter"
                        },
                        new
                        {
                            ObjectAddress = 29059,
                            ObjectFunction = 95,
                            ObjectType = 0,
                            Adr1 = 0,
                            Adr2 = 0,
                            Adr3 = 1,
                            Namur = 0,
                            Name = "ISU.CitySmart.Heatmeter"
                        });
                });

            // Alarm rows belong to a delta potential sensor. DeltaPotentialSensorId is a required
            // int, and the relationship pass makes the database delete a sensor's alarms along
            // with the sensor.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Alarm", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("ConfirmationNeeded")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("DeltaPotentialSensorId")
                        .HasColumnType("int");

                    // DeltaPotentialState is stored as tinyint unsigned, so values from 0 to 255
                    // fit.
                    b.Property<byte>("DeltaPotentialState")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    // Updated is required, so every alarm row carries a timestamp with microsecond
                    // precision.
                    b.Property<DateTime>("Updated")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    // This index uses the lowercase fk_ prefix, and the constraint built on it in
                    // the relationship pass is named fk_alarm_1.
                    b.HasIndex("DeltaPotentialSensorId")
                        .HasDatabaseName("fk_alarm_1_idx");

                    b.ToTable("alarm", (string)null);
                });

            // A small lookup table. No entity in this model declares a foreign key to it, so the
            // int Customer columns in devicelog and timerecord, and the string CustomerId in
            // license, are not checked against its rows by the database.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Customer", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The name is required and limited to 128 characters, so inserting a customer
                    // without a name fails at the column.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.HasKey("Id");

                    b.ToTable("customer", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The CLR property is named DataType1 and is mapped to a column named
                    // DataType. In C#, a member cannot have the same name as its enclosing type,
                    // while the column can keep the plain name.
                    b.Property<string>("DataType1")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)")
                        .HasColumnName("DataType");

                    b.HasKey("Id");

                    b.ToTable("datatype", (string)null);
                });

            // Sensors configured per location, each holding three integer thresholds. Several
            // tables hang off this entity: alarm, the two sensor log tables,
            // deltapotentialsensordevices, fallbackconfig and productionallotments.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeltaPotentialSensor", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The three FarToEarth columns are non-nullable ints, so a sensor row always
                    // has all three. A value of 0 is valid, as the second seed row shows.
                    b.Property<int>("FarToEarthDc")
                        .HasColumnType("int");

                    b.Property<int>("FarToEarthDcTolerance")
                        .HasColumnType("int");

                    b.Property<int>("FarToEarthUnomDc")
                        .HasColumnType("int");

                    b.Property<int>("LocationId")
                        .HasColumnType("int");

                    // Name is required and limited to 177 characters.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    // This index covers the required foreign key to location that is added in the
                    // relationship pass.
                    b.HasIndex("LocationId")
                        .HasDatabaseName("fk_DeltaPotentialSensorLocation_idx");

                    b.ToTable("deltapotentialsensor", (string)null);

                    // Two sensors are seeded. Sensor 1 belongs to location 1, with FarToEarthDc
                    // 70, tolerance 5 and FarToEarthUnomDc 110. Sensor 2 belongs to location 3,
                    // with all three values at 0. Both LocationId values match seeded location
                    // rows, which the required foreign key needs, so EF inserts the location seed
                    // before this one.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            FarToEarthDc = 70,
                            FarToEarthDcTolerance = 5,
                            FarToEarthUnomDc = 110,
                            LocationId = 1,
                            Name = "Adjustment"
                        },
                        new
                        {
                            Id = 2,
                            FarToEarthDc = 0,
                            FarToEarthDcTolerance = 0,
                            FarToEarthUnomDc = 0,
                            LocationId = 3,
                            Name = "Coarse Filter"
                        });
                });

            // Links sensors to devices through a row with its own Id. The pair of ids is not
            // declared unique, so only Id identifies a link, and the same pair could be stored
            // twice.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeltaPotentialSensorDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeltaPotentialSensorId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // The two indexes differ only in their suffix: idx1 covers the sensor column
                    // and idx covers the device column.
                    b.HasIndex("DeltaPotentialSensorId")
                        .HasDatabaseName("fk_DeltaPotentialSensor_boxmacdpc_idx1");

                    b.HasIndex("DeviceId")
                        .HasDatabaseName("fk_DeltaPotentialSensor_boxmacdpc_idx");

                    b.ToTable("deltapotentialsensordevices", (string)null);

                    // Three links are seeded: sensor 1 with devices 1 and 2, and sensor 2 with
                    // device 1. Every referenced sensor and device Id is itself seeded, so both
                    // cascade foreign keys are satisfied when the seed runs.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            DeltaPotentialSensorId = 1,
                            DeviceId = 1
                        },
                        new
                        {
                            Id = 2,
                            DeltaPotentialSensorId = 1,
                            DeviceId = 2
                        },
                        new
                        {
                            Id = 3,
                            DeltaPotentialSensorId = 2,
                            DeviceId = 1
                        });
                });

            // Per-device readings of a sensor. Both foreign keys from the relationship pass
            // cascade, so deleting either the sensor or the device removes that sensor's or
            // device's log rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeltaPotentialSensorLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The reading is a double here and keeps fractions, whereas the column of the
                    // same name in deltasensorstatuslog is an int that stores whole numbers only.
                    b.Property<double>("CurrentFarToEarthDcVolt")
                        .HasColumnType("double");

                    b.Property<int>("DeltaPotentialSensorId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    // DpStatus is a byte stored as tinyint unsigned, with a range of 0 to 255.
                    b.Property<byte>("DpStatus")
                        .HasColumnType("tinyint unsigned");

                    // OccurredTimestamp and Updated are both required and keep microseconds.
                    b.Property<DateTime>("OccurredTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("Updated")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.HasIndex("DeltaPotentialSensorId")
                        .HasDatabaseName("fk_DeltaPotentialSensor_idx");

                    b.HasIndex("DeviceId")
                        .HasDatabaseName("fk_DeltaPotentialSensorLog_SmartHeatingDevice_idx");

                    b.ToTable("deltapotentialsensorlog", (string)null);
                });

            // Status entries for a sensor. Only DeltaPotentialSensorId becomes a foreign key in
            // the relationship pass; the SmartHeating columns are indexed but have no constraint.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeltaSensorStatusLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("CurrentFarToEarthDcVolt")
                        .HasColumnType("int");

                    b.Property<int>("DeltaPotentialSensorId")
                        .HasColumnType("int");

                    b.Property<byte>("DpStatus")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int>("SmartHeatingDeviceId")
                        .HasColumnType("int");

                    // SmartHeatingPluginId is nullable and indexed, but no relationship references
                    // it, so any value or NULL is accepted.
                    b.Property<int?>("SmartHeatingPluginId")
                        .HasColumnType("int");

                    // Plain datetime without a precision, so fractional seconds are not kept. This
                    // differs from the datetime(6) Updated columns of the neighbouring log tables.
                    b.Property<DateTime>("Updated")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("DeltaPotentialSensorId")
                        .HasDatabaseName("fk_SensorStatusLog_DeltaPotentialSensor_idx");

                    b.HasIndex("SmartHeatingDeviceId")
                        .HasDatabaseName("fk_DeltaSensorStatusLog_SmartHeatingDevice_idx");

                    b.HasIndex("SmartHeatingPluginId")
                        .HasDatabaseName("fk_SensorStatusLog_SmartHeatingPlugin_idx");

                    b.ToTable("deltasensorstatuslog", (string)null);
                });

            // The central device table. Nine collections hang off it in the navigation pass, so
            // deleting a device cascades widely; only rows in log block such a delete.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // uint maps to int unsigned, so each duration can range from 0 to
                    // 4,294,967,295 milliseconds and cannot be negative.
                    b.Property<uint>("CommunicationDurationAvgInMilliseconds")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("CommunicationDurationMaxInMilliseconds")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("CommunicationDurationMinInMilliseconds")
                        .HasColumnType("int unsigned");

                    // The counters are ulong stored as bigint unsigned, with a range of 0 to
                    // 18,446,744,073,709,551,615.
                    b.Property<ulong>("CommunicationFailsCount")
                        .HasColumnType("bigint unsigned");

                    // Plain datetime, so the start time is stored to whole seconds.
                    b.Property<DateTime>("CommunicationStartTime")
                        .HasColumnType("datetime");

                    b.Property<ulong>("CommunicationSuccessesCount")
                        .HasColumnType("bigint unsigned");

                    // DeviceType is an int with no lookup table. The two seed rows use 0 and 1.
                    b.Property<int>("DeviceType")
                        .HasColumnType("int");

                    // IpAddress, Models, Name and OrderNumber are all required strings, so every
                    // device row has to supply each of them within its length limit.
                    b.Property<string>("IpAddress")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    // Models is a string column, so values such as the seeded "10" and "5" are
                    // stored as text rather than as numbers.
                    b.Property<string>("Models")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("OrderNumber")
                        .IsRequired()
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    // Unlike action and user, device has a non-nullable TimeDelete, so a row
                    // always holds some value there. The seed rows use DateTime.MinValue.
                    b.Property<DateTime>("TimeDelete")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("TimeInsert")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("TimeUpdate")
                        .HasColumnType("datetime(6)");

                    // Version is a required int; both seed rows store 2.
                    b.Property<int>("Version")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("device", (string)null);

                    // Two devices are seeded with Ids 1 and 2, and most other seeds reference
                    // them. All communication counters start at 0, using the u and ul suffixes
                    // that match the uint and ulong property types.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            CommunicationDurationAvgInMilliseconds = 0u,
                            CommunicationDurationMaxInMilliseconds = 0u,
                            CommunicationDurationMinInMilliseconds = 0u,
                            CommunicationFailsCount = 0ul,
                            CommunicationStartTime = new DateTime(2023, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            CommunicationSuccessesCount = 0ul,
                            DeviceType = 0,
                            IpAddress = "192.168.3.126",
                            Models = "10",
                            Name = "DSR-SH007-8",
                            OrderNumber = "6401780135",
                            TimeDelete = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            TimeInsert = new DateTime(2023, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            TimeUpdate = new DateTime(2023, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Version = 2
                        },
                        new
                        {
                            Id = 2,
                            CommunicationDurationAvgInMilliseconds = 0u,
                            CommunicationDurationMaxInMilliseconds = 0u,
                            CommunicationDurationMinInMilliseconds = 0u,
                            CommunicationFailsCount = 0ul,
                            CommunicationStartTime = new DateTime(2023, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            CommunicationSuccessesCount = 0ul,
                            DeviceType = 1,
                            IpAddress = "192.168.2.35",
                            Models = "5",
                            Name = "UMG512-DPM-12DI16DOmst",
                            OrderNumber = "1670717",
                            TimeDelete = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            TimeInsert = new DateTime(2023, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            TimeUpdate = new DateTime(2023, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Version = 2
                        });
                });

            // Links a device to an int SmartHeatingDeviceId. Only DeviceId becomes a foreign key
            // in the relationship pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceHeatmeter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    // SmartHeatingDeviceId is indexed but has no constraint, so the database does
                    // not check it against any table.
                    b.Property<int>("SmartHeatingDeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId")
                        .HasDatabaseName("fk_DeviceProdAllotDevice1_idx");

                    // MySQL scopes index names to their table, so devicetwin can use this same
                    // index name without a clash.
                    b.HasIndex("SmartHeatingDeviceId")
                        .HasDatabaseName("fk_DeviceSmarthHeatingDevice_idx");

                    b.ToTable("devicesheatmeter", (string)null);

                    // One row is seeded, linking device 2 to SmartHeatingDeviceId 1. Device 2 is
                    // seeded above, so the cascade foreign key is satisfied.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            DeviceId = 2,
                            SmartHeatingDeviceId = 1
                        });
                });

            // Device log entries with no indexes and no relationships. DeviceId and Customer are
            // plain ints that the database does not check.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The duration is a ulong stored as bigint unsigned, so it cannot be negative.
                    b.Property<ulong>("CommunicationDurationMs")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("Customer")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("Version")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("devicelog", (string)null);
                });

            // One-to-one dependent of productionallotments: the relationship pass uses
            // SmartHeatingDeviceId as the foreign key to a production allotment's Id.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceTwin", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceType")
                        .HasColumnType("int");

                    b.Property<int>("ObjectAddress")
                        .HasColumnType("int");

                    // Required and cascading, so deleting a production allotment also deletes the
                    // device twin that points at it.
                    b.Property<int>("SmartHeatingDeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // The index reuses the name chosen for devicesheatmeter. Index names only need
                    // to be unique within a table, so both can exist.
                    b.HasIndex("SmartHeatingDeviceId")
                        .HasDatabaseName("fk_DeviceSmarthHeatingDevice_idx");

                    b.ToTable("devicetwin", (string)null);
                });

            // Records value changes. No relationship ties this table to device or devicetwin, so
            // both ids are accepted as stored.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // DeviceId and DeviceTwinId are ulong stored as bigint unsigned, a different
                    // type from the int Id columns of device and devicetwin.
                    b.Property<ulong>("DeviceId")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("DeviceTwinId")
                        .HasColumnType("bigint unsigned");

                    // NewValue and PreviousValue are both required ints.
                    b.Property<int>("NewValue")
                        .HasColumnType("int");

                    b.Property<int>("PreviousValue")
                        .HasColumnType("int");

                    // ProductionAllotmentValue is a required string limited to 256 characters.
                    b.Property<string>("ProductionAllotmentValue")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // Updated is nullable here, so a change row can exist without a timestamp.
                    b.Property<DateTime?>("Updated")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.ToTable("devicevaluechange", (string)null);
                });

            // Configuration rows bound one-to-one to a row in xeto23009 through
            // ParticipatingObjectAddress, as set up in the relationship pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Doi0027200100", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    // The column that carries the one-to-one link. It is required, so every row
                    // must name a participating object.
                    b.Property<int>("ParticipatingObjectAddress")
                        .HasColumnType("int");

                    b.Property<string>("ParticipatingObjectName")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    // Selection and SelectionData are required ints and have no constraints.
                    b.Property<int>("Selection")
                        .HasColumnType("int");

                    b.Property<int>("SelectionData")
                        .HasColumnType("int");

                    b.Property<int>("SmartHeatingDeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // The unique index makes the relationship one-to-one at the database level: a
                    // given ParticipatingObjectAddress can belong to at most one row.
                    b.HasIndex("ParticipatingObjectAddress")
                        .IsUnique();

                    b.ToTable("doi0027200100", (string)null);
                });

            // Integer settings keyed by Id, with no index and no foreign key, so
            // SmartHeatingDeviceId is not checked against any table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Doi0027200106", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AlarmModeDeltaPotentialSensor1")
                        .HasColumnType("int");

                    b.Property<int>("AlarmModeDeltaPotentialSensor2")
                        .HasColumnType("int");

                    b.Property<int>("SelectionHeatmeter")
                        .HasColumnType("int");

                    b.Property<int>("SelectionWaterquality")
                        .HasColumnType("int");

                    b.Property<int>("SmartHeatingDeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("doi0027200106", (string)null);
                });

            // Rows with two participating objects, each bound one-to-one to a row in xeto23013
            // through its own address column.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Doi0027200108", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(194)
                        .HasColumnType("varchar(194)");

                    b.Property<string>("ParticipatingObject1Name")
                        .IsRequired()
                        .HasMaxLength(194)
                        .HasColumnType("varchar(194)");

                    // Both address columns are required ints, and each drives a separate
                    // relationship in the second pass.
                    b.Property<int>("ParticipatingObjectAddress1")
                        .HasColumnType("int");

                    b.Property<int>("ParticipatingObjectAddress2")
                        .HasColumnType("int");

                    b.Property<string>("ParticipatingObjectName2")
                        .IsRequired()
                        .HasMaxLength(194)
                        .HasColumnType("varchar(194)");

                    b.Property<int>("SelectionHeatmeter")
                        .HasColumnType("int");

                    b.Property<int>("SelectionWaterqality")
                        .HasColumnType("int");

                    b.Property<int>("SmartHeatingDeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // Each column has its own unique index rather than one shared index over the
                    // pair. A value can therefore appear once as ParticipatingObjectAddress1 and
                    // once as ParticipatingObjectAddress2, but never twice in the same column.
                    b.HasIndex("ParticipatingObjectAddress1")
                        .IsUnique();

                    b.HasIndex("ParticipatingObjectAddress2")
                        .IsUnique();

                    b.ToTable("doi0027200108", (string)null);
                });

            // Same pattern as doi0027200100, but the one-to-one link goes to xeto23013 and there
            // is an extra heat-meter count.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Doi0027200110", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(194)
                        .HasColumnType("varchar(194)");

                    b.Property<int>("NumberOfHeatmeter")
                        .HasColumnType("int");

                    b.Property<int>("ParticipatingObjectAddress")
                        .HasColumnType("int");

                    b.Property<string>("ParticipatingObjectName")
                        .IsRequired()
                        .HasMaxLength(194)
                        .HasColumnType("varchar(194)");

                    b.Property<int>("SelectionHeatmeter")
                        .HasColumnType("int");

                    // SelectionWaterqality is nullable here, while the column of the same name in
                    // doi0027200108 is required.
                    b.Property<int?>("SelectionWaterqality")
                        .HasColumnType("int");

                    b.Property<int>("SmartHeatingDeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // Unique, so each participating object address maps to at most one row, which
                    // matches the one-to-one relationship added later.
                    b.HasIndex("ParticipatingObjectAddress")
                        .IsUnique();

                    b.ToTable("doi0027200110", (string)null);
                });

            // Like doi0027200106, this table holds only integer settings keyed by Id, with no
            // index and no foreign key. Its column names are used exactly as they appear.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Doi0027200119", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("JCkasIdmmwAlarmModeDeltaPotentialSensor1")
                        .HasColumnType("int");

                    b.Property<int>("JCkasIdmmwAlarmModeDeltaPotentialSensor2")
                        .HasColumnType("int");

                    b.Property<int>("SelectionwaterqualityAlgo")
                        .HasColumnType("int");

                    b.Property<int>("SmartHeatingDeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("doi0027200119", (string)null);
                });

            // Rows bound one-to-one to xeto23013 through ObjectAddress. The unique index below
            // enforces that each address is used by at most one row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Doi0027200123", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(194)
                        .HasColumnType("varchar(194)");

                    // NoOfParticipatingObject and SelectionAlgo are required ints with no
                    // constraints on their range.
                    b.Property<int>("NoOfParticipatingObject")
                        .HasColumnType("int");

                    b.Property<int>("ObjectAddress")
                        .HasColumnType("int");

                    b.Property<int>("SelectionAlgo")
                        .HasColumnType("int");

                    b.Property<int>("SmartHeatingDeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // Unique at the database level, matching the one-to-one relationship declared
                    // in the second pass.
                    b.HasIndex("ObjectAddress")
                        .IsUnique();

                    b.ToTable("doi0027200123", (string)null);
                });

            // This table has the same columns, key, unique index and relationship shape as
            // doi0027200123, only under its own table name.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Doi0027200125", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(194)
                        .HasColumnType("varchar(194)");

                    b.Property<int>("NoOfParticipatingObject")
                        .HasColumnType("int");

                    b.Property<int>("ObjectAddress")
                        .HasColumnType("int");

                    b.Property<int>("SelectionAlgo")
                        .HasColumnType("int");

                    b.Property<int>("SmartHeatingDeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ObjectAddress")
                        .IsUnique();

                    b.ToTable("doi0027200125", (string)null);
                });

            // Unlike the other doi tables, this one has no address column. It links to xeto23008
            // many-to-one through SmartHeatingDeviceId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Doi0027210740", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(194)
                        .HasColumnType("varchar(194)");

                    b.Property<int>("NoOfParticipatingObject")
                        .HasColumnType("int");

                    b.Property<int>("SelectionAlgo")
                        .HasColumnType("int");

                    b.Property<int>("SmartHeatingDeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // The index is not unique, so many rows may point at the same xeto23008 row,
                    // as the WithMany relationship in the second pass allows.
                    b.HasIndex("SmartHeatingDeviceId")
                        .HasDatabaseName("fk_Doi0027210740_SmartHeatingDeviceId_idx");

                    b.ToTable("doi0027210740", (string)null);
                });

            // Queued messages. EmailRecipientId is a plain int; no relationship ties it to
            // emailrecipient, so the database accepts ids with no matching recipient.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EmailMessage", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("EmailRecipientId")
                        .HasColumnType("int");

                    // longtext has no length set in the model and holds very large bodies. Message
                    // is required, so a message cannot be stored without a body.
                    b.Property<string>("Message")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // Send is a required flag stored as tinyint(1).
                    b.Property<bool>("Send")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.ToTable("emailmessage", (string)null);
                });

            // Recipients with a required address and name. LicenseId is not a foreign key, so a
            // recipient can outlive its license row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EmailRecipient", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Address allows 128 characters and Name allows 64; both are NOT NULL.
                    b.Property<string>("Address")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<int>("LicenseId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Id");

                    b.ToTable("emailrecipient", (string)null);
                });

            // Per-sensor settings. The only foreign key goes to deltapotentialsensor and cascades,
            // so a sensor's configuration rows go with it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FallbackConfig", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("AllowProductionAllotment")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("DeltaPotentialSensorId")
                        .HasColumnType("int");

                    b.Property<bool>("EnableDpOutOfService")
                        .HasColumnType("tinyint(1)");

                    // FallbackTimeDelayMs is the only nullable column here, so a row can exist
                    // without a delay value.
                    b.Property<int?>("FallbackTimeDelayMs")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // Both this index and the constraint built on it use the fk_FallbackTime_
                    // prefix, even though they belong to fallbackconfig.
                    b.HasIndex("DeltaPotentialSensorId")
                        .HasDatabaseName("fk_FallbackTime_DeltaPotentialSensor_idx");

                    b.ToTable("fallbackconfig", (string)null);
                });

            // A standalone table with no foreign keys and no indexes beyond the key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FallbackTime", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<byte>("FailState")
                        .HasColumnType("tinyint unsigned");

                    // Start and Stop are plain datetime values to whole seconds, while Updated
                    // keeps microseconds.
                    b.Property<DateTime>("Start")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("Stop")
                        .HasColumnType("datetime");

                    // Time is a double, so it can hold fractional values; nothing in the model
                    // links it to Start and Stop.
                    b.Property<double>("Time")
                        .HasColumnType("double");

                    b.Property<DateTime>("Updated")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.ToTable("fallbacktimes", (string)null);
                });

            // Icons identified by a unique name, each with the file-type rows attached to it
            // through iconresourcefiletype.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IconResource", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The icon content is a required string stored as varchar(4087), so longer
                    // content does not fit the column.
                    b.Property<string>("IconByte64")
                        .IsRequired()
                        .HasMaxLength(4087)
                        .HasColumnType("varchar(4087)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("Id");

                    // The unique index rejects a second icon with the same name and lets lookups
                    // by name use the index. Name is capped at 50 characters.
                    b.HasIndex("Name")
                        .IsUnique();

                    b.ToTable("iconresources", (string)null);
                });

            // Attaches file-type strings to an icon. The key is the pair, so an icon cannot list
            // the same file type twice.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IconResourceFileType", b =>
                {
                    // There is no IsRequired, but FileType is part of the primary key, so MySQL
                    // still makes the column NOT NULL.
                    b.Property<string>("FileType")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int>("IconResourceId")
                        .HasColumnType("int");

                    // FileType leads the composite key, so lookups by IconResourceId cannot use
                    // the key's index; that is why the separate index below exists.
                    b.HasKey("FileType", "IconResourceId");

                    // This index has no explicit name, so EF names it
                    // IX_iconresourcefiletype_IconResourceId.
                    b.HasIndex("IconResourceId");

                    b.ToTable("iconresourcefiletype", (string)null);
                });

            // License rows carry per-license quotas, creation metadata and a JSON list of
            // services. Users, temporary users and actions reference a license through cascading
            // foreign keys.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.License", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The five Count columns are required ints with no check constraint, so any
                    // int value, including negative ones, is accepted by the database.
                    b.Property<int>("CountActionDevice")
                        .HasColumnType("int");

                    b.Property<int>("CountDeltaPotentialSensor")
                        .HasColumnType("int");

                    b.Property<int>("CountDevice")
                        .HasColumnType("int");

                    b.Property<int>("CountEmailRecipient")
                        .HasColumnType("int");

                    b.Property<int>("CountSmartHeatingDevice")
                        .HasColumnType("int");

                    // Both dates are required and keep microseconds, unlike the nullable
                    // TimeUpdate and TimeDelete further down.
                    b.Property<DateTime>("CreatedAtDate")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("CreatedByUserId")
                        .HasColumnType("int");

                    // CustomerId is a required string of up to 64 characters. It is not a foreign
                    // key to customer, whose Id is an int.
                    b.Property<string>("CustomerId")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<DateTime>("ModifiedAtDate")
                        .HasColumnType("datetime(6)");

                    // Services is mapped as a primitive collection stored in a MySQL json column.
                    // MySQL accepts only valid JSON text in such a column.
                    b.PrimitiveCollection<string>("Services")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("json");

                    // Status is marked as store-generated on both insert and update, with
                    // 'Enabled' as the SQL default. When an insert leaves it out, the database
                    // fills in 'Enabled', and EF reads the stored value back rather than sending
                    // one.
                    b.Property<string>("Status")
                        .IsRequired()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8)")
                        .HasDefaultValueSql("'Enabled'");

                    b.Property<DateTime?>("TimeDelete")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("TimeInsert")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("TimeUpdate")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    // No explicit name is given, so EF names this index
                    // IX_license_CreatedByUserId.
                    b.HasIndex("CreatedByUserId");

                    b.ToTable("license", (string)null);
                });

            // A two-column table holding a Last int per Id. No relationship refers to it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LicenseSequence", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Last")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("licensesequence", (string)null);
                });

            // Locations for sensors. deltapotentialsensor references them through a required,
            // cascading foreign key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Location", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    // Both strings are required and limited to 128 characters.
                    b.Property<string>("SmartHeatingPluginName")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.HasKey("Id");

                    b.ToTable("location", (string)null);

                    // Three locations are seeded with Ids 1, 2 and 3. The sensor seed uses 1 and
                    // 3, so location 2 starts with no sensor.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Name = "BR400",
                            SmartHeatingPluginName = "SmartHeating_BR400_IPC"
                        },
                        new
                        {
                            Id = 2,
                            Name = "BR460",
                            SmartHeatingPluginName = "SmartHeating_BR460_IPC"
                        },
                        new
                        {
                            Id = 3,
                            Name = "Dejcali",
                            SmartHeatingPluginName = "SmartHeating_Dejcali_IPC"
                        });
                });

            // Log entries that may point at a device, a message code and a user. All three links
            // are optional and use Restrict, so a logged device, message code or user cannot be
            // deleted while any log row still references it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Attempts is an sbyte stored as signed tinyint, so values from -128 to 127
                    // fit.
                    b.Property<sbyte>("Attempts")
                        .HasColumnType("tinyint");

                    // Data is nullable and limited to 512 characters.
                    b.Property<string>("Data")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    // DeviceId, MessageId and UserId are int?, so a log row may stand alone. When
                    // one of them is set, the referenced row must exist.
                    b.Property<int?>("DeviceId")
                        .HasColumnType("int");

                    // Level and State are bytes stored as tinyint unsigned, with a range of 0 to
                    // 255.
                    b.Property<byte>("Level")
                        .HasColumnType("tinyint unsigned");

                    // LicenseId is required but has no foreign key, so the database does not check
                    // it against license.
                    b.Property<int>("LicenseId")
                        .HasColumnType("int");

                    b.Property<int?>("MessageId")
                        .HasColumnType("int");

                    b.Property<byte>("State")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    // The column type is text, which holds up to 65,535 bytes. The MaxLength
                    // values of 4096 and 1024 on these text columns do not change that column
                    // type.
                    b.Property<string>("UniversalData")
                        .HasMaxLength(4096)
                        .HasColumnType("text");

                    b.Property<string>("UniversalMessage")
                        .HasMaxLength(1024)
                        .HasColumnType("text");

                    b.Property<int?>("UserId")
                        .HasColumnType("int");

                    b.Property<string>("UserText")
                        .HasMaxLength(1024)
                        .HasColumnType("text");

                    b.HasKey("Id");

                    // Named indexes back the three optional foreign keys, whose constraint names
                    // drop the _idx suffix.
                    b.HasIndex("DeviceId")
                        .HasDatabaseName("FK_LogDevice_idx");

                    b.HasIndex("MessageId")
                        .HasDatabaseName("FK_LogMessage_idx");

                    b.HasIndex("UserId")
                        .HasDatabaseName("FK_LogUser_idx");

                    b.ToTable("log", (string)null);
                });

            // A status per DevicedId, with no index or relationship. The column name is used
            // exactly as written.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageBus", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DevicedId")
                        .HasColumnType("int");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("messagebus", (string)null);
                });

            // Message codes referenced by log through MessageId. The relationship pass makes that
            // reference Restrict.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageCode", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    // Original is required longtext, so a code row cannot be stored without it.
                    b.Property<string>("Original")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("messagecode", (string)null);
                });

            // Per-device port state. Its foreign key to device cascades, so a device's rows go
            // with it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.NamurLink", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<bool>("IsConnected")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsNamurPresent")
                        .HasColumnType("tinyint(1)");

                    // Port is a required int with no uniqueness rule, so one device may have
                    // several rows for the same port.
                    b.Property<int>("Port")
                        .HasColumnType("int");

                    b.Property<DateTime>("Updated")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId")
                        .HasDatabaseName("fk_NamurLinkDevice_idx");

                    b.ToTable("namurlink", (string)null);
                });

            // Notification entries. LicenseId is not a foreign key, and Message is required
            // longtext.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.NotificationLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("LicenseId")
                        .HasColumnType("int");

                    b.Property<string>("Message")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("notificationlog", (string)null);
                });

            // Minimal Status and Type table keyed by Id, with no relationships.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Notify", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("notify", (string)null);
                });

            // Namur and ObjectType pairs. actiondevice references them through the optional
            // OptionalObjectTypeValueId link.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ObjectTypeValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Namur")
                        .HasColumnType("int");

                    b.Property<int>("ObjectType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("objecttypevalue", (string)null);
                });

            // Per-device port flags. The cascading foreign key to device removes these rows along
            // with their device.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.OtherSlaveLink", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<bool>("IsMasterPresent")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsPortConnected")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("PortNo")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId")
                        .HasDatabaseName("fk_otherslavelink_1_idx");

                    b.ToTable("otherslavelink", (string)null);
                });

            // Keyed by Port instead of an Id. Port is not marked ValueGeneratedOnAdd, so there is
            // no AUTO_INCREMENT: every insert must supply a port, and a second row with the same
            // port violates the primary key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PodiumProtocolSlave", b =>
                {
                    b.Property<int>("Port")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("Uid")
                        .HasColumnType("int");

                    b.HasKey("Port");

                    b.ToTable("podiumprotocolslave", (string)null);
                });

            // Named objects identified by address and object type, each with a DeviceType.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProdAllot003000", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceType")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(144)
                        .HasColumnType("varchar(144)");

                    b.Property<int>("ObjectAddress")
                        .HasColumnType("int");

                    b.Property<int>("ObjectType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // Unique over the pair, so an address may repeat only with a different
                    // ObjectType.
                    b.HasIndex("ObjectAddress", "ObjectType")
                        .IsUnique();

                    b.ToTable("prodallot003000", (string)null);

                    // The six seeded rows all use ObjectType 0 and have six distinct addresses
                    // (141, 29055, 150, 152, 158, 180), so they satisfy the unique index. Adding a
                    // seventh row with address 150 and ObjectType 0 would fail when the seed is
                    // applied.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            DeviceType = 2,
                            Name = "PXG120-DB4DO7-cor",
                            ObjectAddress = 141,
                            ObjectType = 0
                        },
                        new
                        {
                            Id = 2,
                            DeviceType = 11,
                            Name = "ISU.CitySmart.Heatmeter",
                            ObjectAddress = 29055,
                            ObjectType = 0
                        },
                        new
                        {
                            Id = 3,
                            DeviceType = 12,
                            Name = "ISU.CitySmart.GenericSensor.ThermalMassMeter",
                            ObjectAddress = 150,
                            ObjectType = 0
                        },
                        new
                        {
                            Id = 4,
                            DeviceType = 12,
                            Name = "ISU.CitySmart.GenericSensor.VolumeMeter",
                            ObjectAddress = 152,
                            ObjectType = 0
                        },
                        new
                        {
                            Id = 5,
                            DeviceType = 12,
                            Name = "ISU.CitySmart.GenericSensor.DeltaPotentialSensor",
                            ObjectAddress = 158,
                            ObjectType = 0
                        },
                        new
                        {
                            Id = 6,
                            DeviceType = 12,
                            Name = "ISU.CitySmart.GenericSensor.OvenSensor",
                            ObjectAddress = 180,
                            ObjectType = 0
                        });
                });

            // Address combinations keyed by Id, with the same Adr1, Adr2, Adr3 and Namur columns
            // as addresstable but without an object address.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProdAllot003001", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Adr1")
                        .HasColumnType("int");

                    b.Property<int>("Adr2")
                        .HasColumnType("int");

                    b.Property<int>("Adr3")
                        .HasColumnType("int");

                    b.Property<int>("Namur")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.ToTable("prodallot003001", (string)null);

                    // Six combinations are seeded with Ids 1 to 6, each a distinct set of Adr1,
                    // Adr2, Adr3 and Namur values.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Adr1 = 0,
                            Adr2 = 0,
                            Adr3 = 1,
                            Namur = 0
                        },
                        new
                        {
                            Id = 2,
                            Adr1 = 0,
                            Adr2 = 0,
                            Adr3 = 1,
                            Namur = 10
                        },
                        new
                        {
                            Id = 3,
                            Adr1 = 0,
                            Adr2 = 0,
                            Adr3 = 168,
                            Namur = 10
                        },
                        new
                        {
                            Id = 4,
                            Adr1 = 0,
                            Adr2 = 1,
                            Adr3 = 0,
                            Namur = 10
                        },
                        new
                        {
                            Id = 5,
                            Adr1 = 0,
                            Adr2 = 11,
                            Adr3 = 0,
                            Namur = 10
                        },
                        new
                        {
                            Id = 6,
                            Adr1 = 1,
                            Adr2 = 0,
                            Adr3 = 0,
                            Namur = 10
                        });
                });

            // Production allotments. They belong to a device and a sensor through cascading
            // foreign keys and in turn own productionenergy rows and, one-to-one, a devicetwin
            // row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductionAllotment", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeltaPotentialSensorId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    // FailState is a byte stored as tinyint unsigned; both seed rows store 2.
                    b.Property<byte>("FailState")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool>("IsUsed")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("SmartHeatingDeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime>("Updated")
                        .HasColumnType("datetime(6)");

                    // VariableName and VariableType are required ints. The seed rows use
                    // VariableName 137 and 138, both with VariableType 2.
                    b.Property<int>("VariableName")
                        .HasColumnType("int");

                    b.Property<int>("VariableType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DeltaPotentialSensorId")
                        .HasDatabaseName("fk_ProductionAllotment_DeltaPotentialSensor_idx");

                    b.HasIndex("DeviceId")
                        .HasDatabaseName("fk_ProductionAllotment_Device_idx");

                    // SmartHeatingDeviceId is indexed but takes part in no relationship, so the
                    // database does not check its value.
                    b.HasIndex("SmartHeatingDeviceId")
                        .HasDatabaseName("fk_ProAllotDevice_SHD_idx");

                    b.ToTable("productionallotments", (string)null);

                    // Both seeded allotments belong to device 1 and differ only in Id and
                    // VariableName. Because DeviceId cascades, deleting device 1 removes both
                    // rows.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            DeltaPotentialSensorId = 0,
                            DeviceId = 1,
                            FailState = (byte)2,
                            IsUsed = false,
                            SmartHeatingDeviceId = 1,
                            Updated = new DateTime(2023, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            VariableName = 137,
                            VariableType = 2
                        },
                        new
                        {
                            Id = 2,
                            DeltaPotentialSensorId = 0,
                            DeviceId = 1,
                            FailState = (byte)2,
                            IsUsed = false,
                            SmartHeatingDeviceId = 1,
                            Updated = new DateTime(2023, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            VariableName = 138,
                            VariableType = 2
                        });
                });

            // Log rows for production allotments. Their one foreign key, SmartHeatingDeviceId,
            // points at xeto23009 with Restrict, so a referenced xeto23009 row cannot be deleted
            // while log rows still name it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductionAllotmentLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeltaPotentialSensorId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<byte>("FailState")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime>("OccurredTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("SmartHeatingDeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime>("Updated")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("VariableName")
                        .HasColumnType("int");

                    b.Property<int>("VariableType")
                        .HasColumnType("int");

                    // Version is a required int with no default, so every log row must set it.
                    b.Property<int>("Version")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("productionallotmentlog", (string)null);
                });

            // Energy readings per production allotment. Each measured double is paired with an int
            // unit-type column, for example Flow with FlowUnitType.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductionEnergy", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("EnergyDate")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("EnergyMeterNumber")
                        .HasColumnType("int");

                    // Storing the unit separately means a value is only meaningful together with
                    // its unit column, and the model sets no rule tying the two together.
                    b.Property<double>("Flow")
                        .HasColumnType("double");

                    b.Property<int>("FlowUnitType")
                        .HasColumnType("int");

                    b.Property<double>("HeatingEnergy")
                        .HasColumnType("double");

                    b.Property<int>("HeatingEnergyUnitType")
                        .HasColumnType("int");

                    b.Property<double>("PowerOutput")
                        .HasColumnType("double");

                    b.Property<int>("PowerOutputUnitType")
                        .HasColumnType("int");

                    b.Property<int>("ProductionAllotmentId")
                        .HasColumnType("int");

                    b.Property<double>("ReturnTemperature")
                        .HasColumnType("double");

                    b.Property<int>("ReturnTemperatureUnitType")
                        .HasColumnType("int");

                    b.Property<double>("SupplyTemperature")
                        .HasColumnType("double");

                    b.Property<int>("SupplyTemperatureUnitType")
                        .HasColumnType("int");

                    b.Property<double>("Volume")
                        .HasColumnType("double");

                    b.Property<int>("VolumeUnitType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // This index backs the cascading foreign key, so deleting a production
                    // allotment removes its energy rows.
                    b.HasIndex("ProductionAllotmentId")
                        .HasDatabaseName("fk_ProductionEnergy_ProductionAllotment_idx");

                    b.ToTable("productionenergy", (string)null);
                });

            // Telegram records per device. They hold a raw message string plus several JSON
            // columns describing addressed objects, functions, types, parameters and decoded
            // variables.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Telegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // AddressObjects is a primitive collection in a json column with an explicit
                    // camelCase column name. The other JSON columns below follow the same naming.
                    b.PrimitiveCollection<string>("AddressObjects")
                        .IsRequired()
                        .HasColumnType("json")
                        .HasColumnName("addressObjects");

                    // ByteLength is a byte, so 0 to 255 fits; the seed row stores 230.
                    b.Property<byte>("ByteLength")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    // Error is the only nullable string here, so a telegram can be stored without
                    // an error text.
                    b.Property<string>("Error")
                        .HasMaxLength(1024)
                        .HasColumnType("varchar(1024)");

                    b.Property<string>("Message")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("varchar(1024)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    // ObjectFunctions and ObjectTypes are plain strings stored in json columns, so
                    // the writer supplies the JSON text itself. MySQL rejects a value that is not
                    // valid JSON.
                    b.Property<string>("ObjectFunctions")
                        .IsRequired()
                        .HasColumnType("json")
                        .HasColumnName("objectFunctions");

                    b.Property<string>("ObjectTypes")
                        .IsRequired()
                        .HasColumnType("json")
                        .HasColumnName("objectTypes");

                    b.PrimitiveCollection<string>("ParameterValues")
                        .IsRequired()
                        .HasColumnType("json")
                        .HasColumnName("parameterValues");

                    // SapNumber, SmartHeatingDeviceId and State are required ints. None of them is
                    // a foreign key; only DeviceId gets a relationship in the second pass.
                    b.Property<int>("SapNumber")
                        .HasColumnType("int");

                    b.Property<int>("SmartHeatingDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("State")
                        .HasColumnType("int");

                    // Time is plain datetime, so any fractional seconds written to it are not
                    // kept.
                    b.Property<DateTime>("Time")
                        .HasColumnType("datetime");

                    // Variables is stored as varchar(1024) rather than json. The seeded Variables
                    // text is far longer than 1024 characters.
                    b.Property<string>("Variables")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("varchar(1024)");

                    b.Property<int>("Version")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("telegram", (string)null);

                    // A single telegram is seeded for device 1 with SmartHeatingDeviceId 1, State
                    // 200, SapNumber 1040 and ByteLength 230. Its AddressObjects JSON lists four
                    // objects whose address and name pairs match addresstable rows, and
                    // ObjectFunctions [95] and ObjectTypes [0] match the values used there. Time
                    // uses DateTimeKind.Local and extra ticks, but the plain datetime column keeps
                    // neither the kind nor the fractional part.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            AddressObjects = "[{\"Address\":150,\"Property\":91,\"Type\":0,\"Adr1\":0,\"Adr2\":0,\"Adr3\":1,\"Namur\":10,\"Name\":\"ISU.CitySmart.GenericSensor.ThermalMassMeter\"},{\"Address\":152,\"Property\":91,\"Type\":0,\"Adr1\":0,\"Adr2\":0,\"Adr3\":1,\"Namur\":10,\"Name\":\"ISU.CitySmart.GenericSensor.VolumeMeter\"},{\"Address\":158,\"Property\":91,\"Type\":0,\"Adr1\":0,\"Adr2\":0,\"Adr3\":1,\"Namur\":10,\"Name\":\"ISU.CitySmart.GenericSensor.DeltaPotentialSensor\"},{\"Address\":29055,\"Property\":91,\"Type\":0,\"Adr1\":0,\"Adr2\":0,\"Adr3\":1,\"Namur\":0,\"Name\":\"ISU.CitySmart.Heatmeter\"}]",
                            ByteLength = (byte)230,
                            DeviceId = 1,
                            Message = "80 95 3C 50 BF E1 2E 0B E5 AC 17 C5 98 20 BF DC 0A 3D C8 BC C1 3C E5 A7 0B D5 A9 1E B8 1E 09 BF 00 00 00 00 D9 1D 7E B8 81 3C 04 E3 82 43 08 3C 61 40 3B BC 53 C8 82 43 08 3C 61 40 F5 BC AA 0E 81 3C DF E4 81 43 08 38 16 3E BB 43 08 3C 61 40 57 BD 31 89 99 3C 0E 3A 19 3E 06 3D 8A 00 3D BD 30 0C 99 3C F8 C3 15 3D A0 3C 21 00 3E E2 56 80 98 3D 15 2C 01 98 17 01 83 3D EC 80 40 00 BC B5 A6 BC BD 00 00 00 00 7C 3F 40 01 04 01 06 0B 01 0B 02 00 50 22 2A 32 3A 8A FF FF FF FF 16 01 00 00 01 52 AE 47 E1 7A F4 BC 01 00 00 00 01 52 AE 47 E1 7A F4 BC 01 00 00 00 01 C2 1E 08 F8 7E DC BD 01 46 4E 64 26 E6 BC 01 21 4C 03 F0 39 B4 BF 02 40 2C 29 B8 39 B4 BF 01 21 4C 03 F0 39 B4 BF 02 40 2C 29 B8 39 B4 BF 01 21 4C 03 F0 39 B4 BF 02 40 2C 29 B8 39 B4 BF 01 21 4C 03 F0 39 B4 BF 02 40 2C 29 B8 39 B4 BF 00 A0 AA 2A 00 01 04 01 06 0A 01 0B 01 00 A6 3A 00 01 04 01 14 0B 01 0B 25 00 46 51 00 00 41 7B B7 AA AA 49 3B D3 1F 00 00 D0 01 E1 CC 72 5E 80 61 62 00 00 F0 02 A9 46 49 79 40 95 52 00 18 F1 4A 77 33 45 C7 3D 00 00 4C FF 6F 12 DB 51 B9 59 00 00 4C FE 7F DB 4C AC 86 5E 00 00 54 04 06 E9 0E CB 33 5B 00 00 BC C2 00 B6 CF 09 C9 BD 00 21 6C 76 4A AE 72 5E 80 61 62 00 21 28 65 FD F6 66 4F A6 4A 00 00 00 00 1F A7 1D FB 34 6F 5F 62 20 71 2A FD B8 27 1E A1 38 5E 80 61 62 20 9A E0 95 46 87 D9 1F F3 00 0C 64 20 60 0F C4 34 37 5E 80 61 62",
                            Name = "FV_TEST_S Customer Shortname",
                            ObjectFunctions = "[95]",
                            ObjectTypes = "[0]",
                            ParameterValues = "[\"BC0503400401060B010B02005022 2 A32 3 A\",\"\",\"\",\"\",\"\",\"BC0801220401060A010B01\",\"BC0701000401140B010B25\"]",
                            SapNumber = 1040,
                            SmartHeatingDeviceId = 1,
                            State = 200,
                            Time = new DateTime(2024, 5, 13, 7, 54, 0, 995, DateTimeKind.Local).AddTicks(7912),
                            Variables = "[{\"Address\":141,\"Property\":91,\"ObjectType\":0,\"Value\":51.727369305616545,\"Timestamp\":\"2024-05-13T05:53:21.5571098Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5580497Z\",\"Unit\":\"°C\"},{\"Address\":150,\"Property\":91,\"ObjectType\":0,\"Value\":18.58,\"Timestamp\":\"2024-05-13T05:53:18.3678988Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5581316Z\",\"Unit\":\"m³/h\"},{\"Address\":150,\"Property\":91,\"ObjectType\":0,\"Value\":18.58,\"Timestamp\":\"2024-05-13T05:53:18.3678988Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5582363Z\",\"Unit\":\"m³/h\"},{\"Address\":150,\"Property\":91,\"ObjectType\":0,\"Value\":18.58,\"Timestamp\":\"2024-05-13T05:53:18.3678988Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5583911Z\",\"Unit\":\"m³/h\"},{\"Address\":150,\"Property\":91,\"ObjectType\":0,\"Value\":18.53,\"Timestamp\":\"2024-05-13T05:53:18.3678988Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5585276Z\",\"Unit\":\"m³/h\"},{\"Address\":150,\"Property\":91,\"ObjectType\":0,\"Value\":18.534,\"Timestamp\":\"2024-05-13T05:53:18.3678988Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5586823Z\",\"Unit\":\"m³/h\"},{\"Address\":150,\"Property\":91,\"ObjectType\":0,\"Value\":8820,\"Timestamp\":\"2024-05-13T05:53:18.3678988Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5588238Z\",\"Unit\":\"h\"},{\"Address\":152,\"Property\":91,\"ObjectType\":0,\"Value\":1.3044463117573803E-09,\"Timestamp\":\"2024-05-13T05:53:18.8452344Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5589589Z\",\"Unit\":\"m³\"},{\"Address\":152,\"Property\":91,\"ObjectType\":0,\"Value\":0,\"Timestamp\":\"2024-05-13T05:53:18.8452344Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5590166Z\",\"Unit\":\"m³/h\"},{\"Address\":152,\"Property\":91,\"ObjectType\":0,\"Value\":5.4825562620880045E-29,\"Timestamp\":\"2024-05-13T05:53:18.8452344Z\",\"CreatedAt\":\"2024-05-13T05:53:21.559171Z\",\"Unit\":\"m³\"},{\"Address\":152,\"Property\":91,\"ObjectType\":0,\"Value\":23.374203053006432,\"Timestamp\":\"2024-05-13T05:53:18.8452344Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5593225Z\",\"Unit\":\"°C\"},{\"Address\":152,\"Property\":91,\"ObjectType\":0,\"Value\":0,\"Timestamp\":\"2024-05-13T05:53:18.8452344Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5593827Z\",\"Unit\":\"m³/h\"},{\"Address\":152,\"Property\":91,\"ObjectType\":0,\"Value\":0,\"Timestamp\":\"2024-05-13T05:53:18.8452344Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5594458Z\",\"Unit\":\"m³/h\"},{\"Address\":158,\"Property\":91,\"ObjectType\":0,\"Value\":-0.14999999999999688,\"Timestamp\":\"2024-05-13T05:53:18.9044102Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5595053Z\",\"Unit\":\"\"},{\"Address\":158,\"Property\":91,\"ObjectType\":0,\"Value\":-0.1,\"Timestamp\":\"2024-05-13T05:53:18.9044102Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5595645Z\",\"Unit\":\"\"},{\"Address\":158,\"Property\":91,\"ObjectType\":0,\"Value\":0,\"Timestamp\":\"2024-05-13T05:53:18.9044102Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5596206Z\",\"Unit\":\"\"},{\"Address\":29055,\"Property\":91,\"ObjectType\":0,\"Value\":33.54061668130217,\"Timestamp\":\"2024-05-13T05:53:21.4041378Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5596754Z\",\"Unit\":\"m³/h\"},{\"Address\":29055,\"Property\":91,\"ObjectType\":0,\"Value\":3.2037381934610598E-24,\"Timestamp\":\"2024-05-13T05:53:21.4041378Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5633009Z\",\"Unit\":\"m³/h\"},{\"Address\":29055,\"Property\":91,\"ObjectType\":0,\"Value\":3.9396820865355018E-28,\"Timestamp\":\"2024-05-13T05:53:21.4041378Z\",\"CreatedAt\":\"2024-05-13T05:53:21.563338Z\",\"Unit\":\"m³/h\"},{\"Address\":29055,\"Property\":91,\"ObjectType\":0,\"Value\":33.59255155761493,\"Timestamp\":\"2024-05-13T05:53:21.4041378Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5634106Z\",\"Unit\":\"°C\"},{\"Address\":29055,\"Property\":91,\"ObjectType\":0,\"Value\":-0.14958321712908883,\"Timestamp\":\"2024-05-13T05:53:21.4041378Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5634568Z\",\"Unit\":\"°C\"},{\"Address\":29055,\"Property\":91,\"ObjectType\":0,\"Value\":0,\"Timestamp\":\"2024-05-13T05:53:21.4041378Z\",\"CreatedAt\":\"2024-05-13T05:53:21.563502Z\",\"Unit\":\"m³\"},{\"Address\":29055,\"Property\":91,\"ObjectType\":0,\"Value\":0,\"Timestamp\":\"2024-05-13T05:53:21.4041378Z\",\"CreatedAt\":\"2024-05-13T05:53:21.563555Z\",\"Unit\":\"kW\"},{\"Address\":29055,\"Property\":91,\"ObjectType\":0,\"Value\":0,\"Timestamp\":\"2024-05-13T05:53:21.4041378Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5636043Z\",\"Unit\":\"0.00001 kWh\"},{\"Address\":29055,\"Property\":91,\"ObjectType\":0,\"Value\":0,\"Timestamp\":\"2024-05-13T05:53:21.4041378Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5636565Z\",\"Unit\":\"Wh\"},{\"Address\":182,\"Property\":91,\"ObjectType\":0,\"Value\":7.424882154958084E+66,\"Timestamp\":\"2024-05-13T05:53:21.4407487Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5637076Z\",\"Unit\":\"(%)\"},{\"Address\":182,\"Property\":91,\"ObjectType\":0,\"Value\":9.2270820866e-14,\"Timestamp\":\"2024-05-13T05:53:21.4427666Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5637706Z\",\"Unit\":\"(%)\"},{\"Address\":182,\"Property\":91,\"ObjectType\":0,\"Value\":-6.339100086243838E+30,\"Timestamp\":\"2024-05-13T05:53:21.4447304Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5638227Z\",\"Unit\":\"(%)\"},{\"Address\":182,\"Property\":91,\"ObjectType\":0,\"Value\":2.309556030051591E-07,\"Timestamp\":\"2024-05-13T05:53:21.4466765Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5638614Z\",\"Unit\":\"(%)\"},{\"Address\":182,\"Property\":91,\"ObjectType\":0,\"Value\":1.3291999610005548E-13,\"Timestamp\":\"2024-05-13T05:53:21.4485873Z\",\"CreatedAt\":\"2024-05-13T05:53:21.563899Z\",\"Unit\":\"(%)\"},{\"Address\":183,\"Property\":91,\"ObjectType\":0,\"Value\":0.4681146543013665,\"Timestamp\":\"2024-05-13T05:53:21.4505068Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5639396Z\",\"Unit\":\"\"},{\"Address\":183,\"Property\":91,\"ObjectType\":0,\"Value\":2.2956723620243443E-13,\"Timestamp\":\"2024-05-13T05:53:21.4524577Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5639785Z\",\"Unit\":\"\"},{\"Address\":183,\"Property\":91,\"ObjectType\":0,\"Value\":1.2975651315378624E-313,\"Timestamp\":\"2024-05-13T05:53:21.4543631Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5640171Z\",\"Unit\":\"\"},{\"Address\":183,\"Property\":91,\"ObjectType\":0,\"Value\":2.740579272565755E-21,\"Timestamp\":\"2024-05-13T05:53:21.4563049Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5640557Z\",\"Unit\":\"\"},{\"Address\":183,\"Property\":91,\"ObjectType\":0,\"Value\":4.406201474736622E+35,\"Timestamp\":\"2024-05-13T05:53:21.4582521Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5640942Z\",\"Unit\":\"\"},{\"Address\":180,\"Property\":91,\"ObjectType\":0,\"Value\":23.11,\"Timestamp\":\"2024-05-13T05:53:21.4848652Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5641212Z\",\"Unit\":\"°C\"},{\"Address\":180,\"Property\":91,\"ObjectType\":0,\"Value\":0,\"Timestamp\":\"2024-05-13T05:53:21.4848652Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5641588Z\",\"Unit\":\"m³/h\"},{\"Address\":0,\"Property\":91,\"ObjectType\":0,\"Value\":1.2295487374011965E-315,\"Timestamp\":\"2024-05-13T05:53:21.5030083Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5642001Z\",\"Unit\":\"\"},{\"Address\":0,\"Property\":91,\"ObjectType\":0,\"Value\":1.2295487374011983E-315,\"Timestamp\":\"2024-05-13T05:53:21.5071012Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5642394Z\",\"Unit\":\"\"},{\"Address\":181,\"Property\":91,\"ObjectType\":0,\"Value\":2.2978496869059936E-308,\"Timestamp\":\"2024-05-13T05:53:21.511141Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5642844Z\",\"Unit\":\"(%)\"},{\"Address\":181,\"Property\":91,\"ObjectType\":0,\"Value\":2.304047529647206E-308,\"Timestamp\":\"2024-05-13T05:53:21.514167Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5643228Z\",\"Unit\":\"(%)\"},{\"Address\":181,\"Property\":91,\"ObjectType\":0,\"Value\":2.3960201515730004E-317,\"Timestamp\":\"2024-05-13T05:53:21.5170751Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5643592Z\",\"Unit\":\"(%)\"},{\"Address\":181,\"Property\":91,\"ObjectType\":0,\"Value\":3.2599096782732557E-24,\"Timestamp\":\"2024-05-13T05:53:21.5190656Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5644047Z\",\"Unit\":\"(%)\"},{\"Address\":181,\"Property\":91,\"ObjectType\":0,\"Value\":3.0804444590152084E-314,\"Timestamp\":\"2024-05-13T05:53:21.5210488Z\",\"CreatedAt\":\"2024-05-13T05:53:21.5644415Z\",\"Unit\":\"(%)\"}]",
                            Version = 2
                        });
                });

            // Temporary-user entries, one per user at most, each tied to a license.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TemporaryUser", b =>
                {
                    // UserId is both the primary key and the foreign key of a one-to-one
                    // relationship to user, so a temporary-user row shares its key with the user
                    // it extends.
                    b.Property<int>("UserId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // ExpiredAt is required and keeps microseconds; LicenseId is required and
                    // cascades from license.
                    b.Property<DateTime>("ExpiredAt")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("LicenseId")
                        .HasColumnType("int");

                    b.HasKey("UserId");

                    b.HasIndex("LicenseId")
                        .HasDatabaseName("FK_TemporaryUserLicenseId_idx");

                    b.ToTable("temporaryusers", (string)null);
                });

            // Job timing records without relationships. Customer and Device are plain ints that
            // the database does not check.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TimeRecord", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // uint columns stored as int unsigned, so these counts cannot be negative.
                    b.Property<uint>("AddressedStationsCount")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("Counter")
                        .HasColumnType("int unsigned");

                    b.Property<int>("Customer")
                        .HasColumnType("int");

                    // Date and Time are separate plain datetime columns, both stored to whole
                    // seconds.
                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime");

                    b.Property<int>("Device")
                        .HasColumnType("int");

                    b.Property<int>("Job")
                        .HasColumnType("int");

                    b.Property<int>("JobType")
                        .HasColumnType("int");

                    b.Property<DateTime>("Time")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.ToTable("timerecord", (string)null);
                });

            // Users. Each user belongs to a license and shares its Id with a usersecurity row
            // through the one-to-one relationship declared in the second pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Email and PhoneNumber are optional; Username is the only required string.
                    b.Property<string>("Email")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int>("LicenseId")
                        .HasColumnType("int");

                    b.Property<string>("PhoneNumber")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<DateTime?>("TimeDelete")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("TimeInsert")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("TimeUpdate")
                        .HasColumnType("datetime(6)");

                    // Username is limited to 64 characters.
                    b.Property<string>("Username")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Id");

                    b.HasIndex("LicenseId")
                        .HasDatabaseName("FK_UserLicenseId_idx");

                    b.ToTable("user", (string)null);
                });

            // Security data per user. user.Id is a foreign key to this table's Id, so a
            // usersecurity row has to exist before the user row with the same Id can be inserted.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserSecurity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Failures is a required int with no range rule.
                    b.Property<int>("Failures")
                        .HasColumnType("int");

                    b.Property<bool>("IsPasswordExpirationDisabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("LastPasswordUpdate")
                        .HasColumnType("datetime(6)");

                    // Password and PasswordSalt are required and each limited to 512 characters.
                    b.Property<string>("Password")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    // PasswordCode is marked store-generated on insert and update and has a SQL
                    // default, so EF reads the value back after saving rather than sending one of
                    // its own.
                    b.Property<string>("PasswordCode")
                        .IsRequired()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8)")
                        .HasDefaultValueSql("(circular)");

                    b.Property<string>("PasswordSalt")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    // PasswordToken and PasswordTokenUpdate are both nullable, so a row can hold
                    // neither of them.
                    b.Property<string>("PasswordToken")
                        .HasMaxLength(1024)
                        .HasColumnType("varchar(1024)");

                    b.Property<DateTime?>("PasswordTokenUpdate")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.ToTable("usersecurity", (string)null);
                });

            // Session ids per user. UserId is not a foreign key here, so sessions are not deleted
            // along with their user.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserSessionSignalR", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // SessionId is required and limited to 20 characters.
                    b.Property<string>("SessionId")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<int>("UserId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("usersessionsignalr", (string)null);
                });

            // The first of four tables with the same column list, keyed by the string Namur rather
            // than an Id. The other three are xeto23008, xeto23009 and xeto23013.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Xeto23001", b =>
                {
                    // Namur is the primary key, a string of at most 10 characters. Key columns are
                    // NOT NULL, and no value is generated, so each insert supplies a Namur that no
                    // other row in the table uses.
                    b.Property<string>("Namur")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<int>("Ade")
                        .HasColumnType("int");

                    b.Property<int>("Address")
                        .HasColumnType("int");

                    b.Property<int>("Adr1")
                        .HasColumnType("int");

                    b.Property<int>("Adr2")
                        .HasColumnType("int");

                    b.Property<int>("Adr3")
                        .HasColumnType("int");

                    b.Property<int>("AdrType")
                        .HasColumnType("int");

                    b.Property<string>("Author")
                        .HasMaxLength(0)
                        .HasColumnType("varchar(0)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("CreatedBy")
                        .HasMaxLength(0)
                        .HasColumnType("varchar(0)");

                    // Exp, Factor, Invariant, Nvar, Rev, Var and Version are uint stored as int
                    // unsigned, so none of them can be negative.
                    b.Property<uint>("Exp")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("Factor")
                        .HasColumnType("int unsigned");

                    b.Property<string>("FormCo")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<int>("Function")
                        .HasColumnType("int");

                    // Index, IndexPo, Networks and the T_ column are bytes, each with a range of 0
                    // to 255.
                    b.Property<byte>("Index")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("IndexPo")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint>("Invariant")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("IsFirmware")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsModified")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSensor")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Lang")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    // Max is a double with fractions, while Min is an sbyte stored as signed
                    // tinyint and limited to whole values from -128 to 127.
                    b.Property<double>("Max")
                        .HasColumnType("double");

                    b.Property<sbyte>("Min")
                        .HasColumnType("tinyint");

                    b.Property<int>("Mode")
                        .HasColumnType("int");

                    b.Property<DateTime>("ModifiedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ModifiedBy")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<byte>("Networks")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint>("Nvar")
                        .HasColumnType("int unsigned");

                    // Offset is also a signed tinyint, so it can hold values from -128 to 127.
                    b.Property<sbyte>("Offset")
                        .HasColumnType("tinyint");

                    b.Property<int>("Pid")
                        .HasColumnType("int");

                    b.Property<uint>("Rev")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ShName")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<int>("Sort")
                        .HasColumnType("int");

                    b.Property<string>("Tag1")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("Tag2")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("TagId")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<double>("TempCoeff")
                        .HasColumnType("double");

                    b.Property<byte>("T_")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("Unit1")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("Unit2")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("UnitId")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<uint>("Var")
                        .HasColumnType("int unsigned");

                    b.Property<int>("Vendor")
                        .HasColumnType("int");

                    b.Property<uint>("Version")
                        .HasColumnType("int unsigned");

                    // VersionSoftware is a required primitive collection stored as json.
                    b.PrimitiveCollection<string>("VersionSoftware")
                        .IsRequired()
                        .HasColumnType("json");

                    b.Property<string>("Xeto2Code")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    // The string key is what the one-to-one and many-to-one relationships in the
                    // second pass point at when they target this group of tables.
                    b.HasKey("Namur");

                    b.ToTable("xeto23001", (string)null);
                });

            // Same columns and key as xeto23001. doi0027210740 links to rows here many-to-one.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Xeto23008", b =>
                {
                    b.Property<string>("Namur")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<int>("Ade")
                        .HasColumnType("int");

                    b.Property<int>("Address")
                        .HasColumnType("int");

                    b.Property<int>("Adr1")
                        .HasColumnType("int");

                    b.Property<int>("Adr2")
                        .HasColumnType("int");

                    b.Property<int>("Adr3")
                        .HasColumnType("int");

                    b.Property<int>("AdrType")
                        .HasColumnType("int");

                    b.Property<string>("Author")
                        .HasMaxLength(0)
                        .HasColumnType("varchar(0)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("CreatedBy")
                        .HasMaxLength(0)
                        .HasColumnType("varchar(0)");

                    b.Property<uint>("Exp")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("Factor")
                        .HasColumnType("int unsigned");

                    b.Property<string>("FormCo")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<int>("Function")
                        .HasColumnType("int");

                    b.Property<byte>("Index")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("IndexPo")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint>("Invariant")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("IsFirmware")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsModified")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSensor")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Lang")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<double>("Max")
                        .HasColumnType("double");

                    b.Property<sbyte>("Min")
                        .HasColumnType("tinyint");

                    b.Property<int>("Mode")
                        .HasColumnType("int");

                    b.Property<DateTime>("ModifiedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ModifiedBy")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<byte>("Networks")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint>("Nvar")
                        .HasColumnType("int unsigned");

                    b.Property<sbyte>("Offset")
                        .HasColumnType("tinyint");

                    b.Property<int>("Pid")
                        .HasColumnType("int");

                    b.Property<uint>("Rev")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ShName")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<int>("Sort")
                        .HasColumnType("int");

                    b.Property<string>("Tag1")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("Tag2")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("TagId")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<double>("TempCoeff")
                        .HasColumnType("double");

                    b.Property<byte>("T_")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("Unit1")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("Unit2")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("UnitId")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<uint>("Var")
                        .HasColumnType("int unsigned");

                    b.Property<int>("Vendor")
                        .HasColumnType("int");

                    b.Property<uint>("Version")
                        .HasColumnType("int unsigned");

                    b.PrimitiveCollection<string>("VersionSoftware")
                        .IsRequired()
                        .HasColumnType("json");

                    b.Property<string>("Xeto2Code")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    // Namur is again the sole key, so the Namur values in this table are
                    // independent of those in the other three tables.
                    b.HasKey("Namur");

                    b.ToTable("xeto23008", (string)null);
                });

            // Same columns and key as xeto23001. doi0027200100 links here one-to-one, and
            // productionallotmentlog links here with Restrict, which blocks deleting a row that
            // log entries still reference.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Xeto23009", b =>
                {
                    b.Property<string>("Namur")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<int>("Ade")
                        .HasColumnType("int");

                    b.Property<int>("Address")
                        .HasColumnType("int");

                    b.Property<int>("Adr1")
                        .HasColumnType("int");

                    b.Property<int>("Adr2")
                        .HasColumnType("int");

                    b.Property<int>("Adr3")
                        .HasColumnType("int");

                    b.Property<int>("AdrType")
                        .HasColumnType("int");

                    b.Property<string>("Author")
                        .HasMaxLength(0)
                        .HasColumnType("varchar(0)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("CreatedBy")
                        .HasMaxLength(0)
                        .HasColumnType("varchar(0)");

                    b.Property<uint>("Exp")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("Factor")
                        .HasColumnType("int unsigned");

                    b.Property<string>("FormCo")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<int>("Function")
                        .HasColumnType("int");

                    b.Property<byte>("Index")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("IndexPo")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint>("Invariant")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("IsFirmware")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsModified")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSensor")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Lang")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<double>("Max")
                        .HasColumnType("double");

                    b.Property<sbyte>("Min")
                        .HasColumnType("tinyint");

                    b.Property<int>("Mode")
                        .HasColumnType("int");

                    b.Property<DateTime>("ModifiedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ModifiedBy")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<byte>("Networks")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint>("Nvar")
                        .HasColumnType("int unsigned");

                    b.Property<sbyte>("Offset")
                        .HasColumnType("tinyint");

                    b.Property<int>("Pid")
                        .HasColumnType("int");

                    b.Property<uint>("Rev")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ShName")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<int>("Sort")
                        .HasColumnType("int");

                    b.Property<string>("Tag1")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("Tag2")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("TagId")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<double>("TempCoeff")
                        .HasColumnType("double");

                    b.Property<byte>("T_")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("Unit1")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("Unit2")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("UnitId")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<uint>("Var")
                        .HasColumnType("int unsigned");

                    b.Property<int>("Vendor")
                        .HasColumnType("int");

                    b.Property<uint>("Version")
                        .HasColumnType("int unsigned");

                    b.PrimitiveCollection<string>("VersionSoftware")
                        .IsRequired()
                        .HasColumnType("json");

                    b.Property<string>("Xeto2Code")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Namur");

                    b.ToTable("xeto23009", (string)null);
                });

            // Same columns and key as xeto23001, with one extra rule on Name. Four doi tables
            // (0027200108 twice, 0027200110, 0027200123, 0027200125) link here one-to-one.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Xeto23013", b =>
                {
                    b.Property<string>("Namur")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<int>("Ade")
                        .HasColumnType("int");

                    b.Property<int>("Address")
                        .HasColumnType("int");

                    b.Property<int>("Adr1")
                        .HasColumnType("int");

                    b.Property<int>("Adr2")
                        .HasColumnType("int");

                    b.Property<int>("Adr3")
                        .HasColumnType("int");

                    b.Property<int>("AdrType")
                        .HasColumnType("int");

                    b.Property<string>("Author")
                        .HasMaxLength(0)
                        .HasColumnType("varchar(0)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("CreatedBy")
                        .HasMaxLength(0)
                        .HasColumnType("varchar(0)");

                    b.Property<uint>("Exp")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("Factor")
                        .HasColumnType("int unsigned");

                    b.Property<string>("FormCo")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<int>("Function")
                        .HasColumnType("int");

                    b.Property<byte>("Index")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("IndexPo")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint>("Invariant")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("IsFirmware")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsModified")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSensor")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Lang")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<double>("Max")
                        .HasColumnType("double");

                    b.Property<sbyte>("Min")
                        .HasColumnType("tinyint");

                    b.Property<int>("Mode")
                        .HasColumnType("int");

                    b.Property<DateTime>("ModifiedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ModifiedBy")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<byte>("Networks")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint>("Nvar")
                        .HasColumnType("int unsigned");

                    b.Property<sbyte>("Offset")
                        .HasColumnType("tinyint");

                    b.Property<int>("Pid")
                        .HasColumnType("int");

                    b.Property<uint>("Rev")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ShName")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<int>("Sort")
                        .HasColumnType("int");

                    b.Property<string>("Tag1")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("Tag2")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("TagId")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<double>("TempCoeff")
                        .HasColumnType("double");

                    b.Property<byte>("T_")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("Unit1")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("Unit2")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("UnitId")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<uint>("Var")
                        .HasColumnType("int unsigned");

                    b.Property<int>("Vendor")
                        .HasColumnType("int");

                    b.Property<uint>("Version")
                        .HasColumnType("int unsigned");

                    b.PrimitiveCollection<string>("VersionSoftware")
                        .IsRequired()
                        .HasColumnType("json");

                    b.Property<string>("Xeto2Code")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Namur");

                    // Unique name: besides a unique Namur, no two rows in this table may share a
                    // Name. That rule does not apply to the other three tables with the same
                    // columns.
                    b.HasIndex("Name")
                        .IsUnique();

                    b.ToTable("xeto23013", (string)null);
                });

            // An entity from a different model namespace, keyed by UserId without value
            // generation, so each row needs a UserId that is not already in the table. No foreign
            // key ties it to user.
            modelBuilder.Entity("YOUVI.Learn.Models.UserAction", b =>
                {
                    b.Property<int>("UserId")
                        .HasColumnType("int");

                    b.Property<bool>("IsEagerLoadingTested")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSplitQueryTested")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("UserId");

                    b.ToTable("useraction", (string)null);
                });

            // Relationship pass. Each block reopens an entity defined above by the same string and
            // adds its foreign keys. A misspelt name here would start a separate entity type
            // instead of extending the existing one.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Action", b =>
                {
                    // Required and cascading: deleting a user deletes the actions it created.
                    // Those actions then cascade to their actiondevice rows, and those rows to
                    // their actiondevicetelegram links, so one delete can reach three tables.
                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("Actions")
                        .HasForeignKey("CreatedByUserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ActionCreatedByUserId");

                    // WithMany() without a name means license has no collection of actions. The
                    // cascade still applies, so deleting a license removes its actions.
                    b.HasOne("YOUVI.Database.DAL.Models.License", "License")
                        .WithMany()
                        .HasForeignKey("LicenseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ActionLicenseId");

                    // Navigation names the reference properties on action that the HasOne calls
                    // above introduced.
                    b.Navigation("License");

                    b.Navigation("User");
                });

            // Foreign keys of actiondevice. Two are required and cascading, and six are optional
            // with no delete behaviour set, so EF's default for optional links applies to those.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Action", "Action")
                        .WithMany("ActionDevices")
                        .HasForeignKey("ActionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ActionDeviceActionId");

                    // Optional and without OnDelete. The constraint exists only for non-NULL
                    // values and does not cascade, so a row can keep a NULL AddressObjectValueId.
                    b.HasOne("YOUVI.Database.DAL.Models.AddressObjectValue", "AddressObjectValue")
                        .WithMany()
                        .HasForeignKey("AddressObjectValueId")
                        .HasConstraintName("FK_ActionDeviceParameters_AddressObjectValue");

                    // Required and cascading from device, so deleting device 1 removes both seeded
                    // action devices, which both use DeviceId 1.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("ActionDevices")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ActionDeviceDeviceId");

                    // A second link to addressobjectvalue. Its navigation is named
                    // TelegramCheckAddress but uses OptionalAddressObjectValueId as its column, so
                    // the two links to the same table differ by navigation name and constraint
                    // name.
                    b.HasOne("YOUVI.Database.DAL.Models.AddressObjectValue", "TelegramCheckAddress")
                        .WithMany()
                        .HasForeignKey("OptionalAddressObjectValueId")
                        .HasConstraintName("FK_ActionDeviceParameters_OptionalAddressObjectValue");

                    // The optional link to objecttypevalue, with the same no-cascade default as
                    // the other optional links.
                    b.HasOne("YOUVI.Database.DAL.Models.ObjectTypeValue", "ObjectTypeValue")
                        .WithMany()
                        .HasForeignKey("OptionalObjectTypeValueId")
                        .HasConstraintName("FK_ActionDeviceParameters_OptionalObjectTypeValue");

                    // Optional link from an action device to a single telegram, separate from the
                    // many-to-many telegram links kept in actiondevicetelegram.
                    b.HasOne("YOUVI.Database.DAL.Models.Telegram", "ReceiveTelegramData")
                        .WithMany()
                        .HasForeignKey("ReceiveTelegramDataId")
                        .HasConstraintName("FK_ActionDevice_ReceiveTelegramData");

                    // Two optional links to the same telegramvaluetype entity. Distinct navigation
                    // names and constraint names let EF keep them apart; without them the second
                    // would be read as the same relationship.
                    b.HasOne("YOUVI.Database.DAL.Models.TelegramValueType", "TelegramValueType")
                        .WithMany()
                        .HasForeignKey("TelegramValueTypeId")
                        .HasConstraintName("FK_ActionDeviceParameters_TelegramValueType");

                    b.HasOne("YOUVI.Database.DAL.Models.TelegramValueType", "TelegramValueTypeOptional")
                        .WithMany()
                        .HasForeignKey("TelegramValueTypeOptionalId")
                        .HasConstraintName("FK_ActionDeviceParameters_OptionalTelegramValueType");

                    b.Navigation("Action");

                    b.Navigation("AddressObjectValue");

                    b.Navigation("Device");

                    b.Navigation("ObjectTypeValue");

                    b.Navigation("ReceiveTelegramData");

                    b.Navigation("TelegramCheckAddress");

                    b.Navigation("TelegramValueType");

                    b.Navigation("TelegramValueTypeOptional");
                });

            // The join rows depend on both ends, and both foreign keys cascade, so deleting either
            // an action device or a telegram removes the links that reference it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionDeviceTelegram", b =>
                {
                    // No constraint name is given, so EF names this one
                    // FK_actiondevicetelegram_actiondevice_ActionDeviceId, following the pattern
                    // of dependent table, principal table and column.
                    b.HasOne("YOUVI.Database.DAL.Models.ActionDevice", "ActionDevice")
                        .WithMany("Telegrams")
                        .HasForeignKey("ActionDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The collection lives only on actiondevice as Telegrams; telegram has no
                    // collection back, which is why WithMany() is empty.
                    b.HasOne("YOUVI.Database.DAL.Models.Telegram", "Telegram")
                        .WithMany()
                        .HasForeignKey("TelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ActionDeviceTelegramTelegramId");

                    b.Navigation("ActionDevice");

                    b.Navigation("Telegram");
                });

            // A required link whose cascade removes a sensor's alarms together with the sensor.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Alarm", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeltaPotentialSensor", "DeltaPotentialSensor")
                        .WithMany("Alarms")
                        .HasForeignKey("DeltaPotentialSensorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_alarm_1");

                    b.Navigation("DeltaPotentialSensor");
                });

            // Cascades from location. For example, deleting location 1 removes sensor 1. That in
            // turn removes its alarms, both kinds of log rows, its device links, its
            // fallbackconfig rows and its production allotments, together with their energy rows
            // and device twins.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeltaPotentialSensor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Location", "Location")
                        .WithMany("DeltaPotentialSensors")
                        .HasForeignKey("LocationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_DeltaPotentialSensorLocation");

                    b.Navigation("Location");
                });

            // The link rows have a navigation to the sensor, but the sensor has no collection of
            // them, hence the empty WithMany(). The cascade from the sensor still applies.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeltaPotentialSensorDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeltaPotentialSensor", "DeltaPotentialSensor")
                        .WithMany()
                        .HasForeignKey("DeltaPotentialSensorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_DeltaPotentialSensor_DeltaPotentialSensor");

                    // From the device side the same rows are reachable as
                    // DeltaPotentialSensorDevices, and deleting a device removes its links too.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeltaPotentialSensorDevices")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_DeltaPotentialSensorDevices_Device");

                    b.Navigation("DeltaPotentialSensor");

                    b.Navigation("Device");
                });

            // Both foreign keys are required and cascading, so a log row disappears when either
            // its sensor or its device is deleted.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeltaPotentialSensorLog", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeltaPotentialSensor", "DeltaPotentialSensor")
                        .WithMany("DeltaPotentialSensorLogs")
                        .HasForeignKey("DeltaPotentialSensorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_DeltaPotentialSensorLog_DeltaPotentialSensor");

                    // This constraint name has no fk_ prefix, unlike its neighbours, but a
                    // constraint only needs a name that is unique within the database.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeltaPotentialSensorLogs")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("DeltaPotentialSensorLog_Device");

                    b.Navigation("DeltaPotentialSensor");

                    b.Navigation("Device");
                });

            // Only the sensor link is declared. The indexed SmartHeating columns of this table
            // remain without constraints.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeltaSensorStatusLog", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeltaPotentialSensor", "DeltaPotentialSensor")
                        .WithMany("DeltaSensorStatusLogs")
                        .HasForeignKey("DeltaPotentialSensorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_DeltaSensorStatusLog_DeltaPotentialSensor");

                    b.Navigation("DeltaPotentialSensor");
                });

            // Required and cascading from device, so the seeded row for device 2 goes when device
            // 2 is deleted.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceHeatmeter", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceHeatmeters")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_DeviceProdAllotDevice1");

                    b.Navigation("Device");
                });

            // A one-to-one relationship needs the dependent side named explicitly, hence the type
            // name passed to HasForeignKey. devicetwin is the dependent, and its
            // SmartHeatingDeviceId refers to productionallotments.Id. With no constraint name
            // given, EF builds one from the two table names and the column.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceTwin", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ProductionAllotment", "ProductionAllotment")
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceTwin", "SmartHeatingDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ProductionAllotment");
                });

            // One-to-one from doi0027200100 to xeto23009. It refers to xeto23009's primary key,
            // Namur, and is backed by the unique index declared on ParticipatingObjectAddress in
            // the first pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Doi0027200100", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Xeto23009", "ParticipatingObjectAddressNavigation")
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.Doi0027200100", "ParticipatingObjectAddress")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ParticipatingObjectAddressNavigation");
                });

            // Two separate one-to-one links from the same row to xeto23013, one per address
            // column. Deleting a referenced xeto23013 row cascades and removes every doi0027200108
            // row that points at it through either column.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Doi0027200108", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Xeto23013", "ParticipatingObjectAddress1Navigation")
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.Doi0027200108", "ParticipatingObjectAddress1")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The second link differs from the first only in its column and navigation
                    // name; both refer to the same principal table.
                    b.HasOne("YOUVI.Database.DAL.Models.Xeto23013", "ParticipatingObjectAddress2Navigation")
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.Doi0027200108", "ParticipatingObjectAddress2")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ParticipatingObjectAddress1Navigation");

                    b.Navigation("ParticipatingObjectAddress2Navigation");
                });

            // One-to-one to xeto23013 with cascade, the same pattern as doi0027200100 but aimed at
            // the other xeto table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Doi0027200110", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Xeto23013", "ParticipatingObjectAddressNavigation")
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.Doi0027200110", "ParticipatingObjectAddress")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ParticipatingObjectAddressNavigation");
                });

            // One-to-one to xeto23013 through ObjectAddress, backed by the unique index on that
            // column.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Doi0027200123", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Xeto23013", "ObjectAddressNavigation")
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.Doi0027200123", "ObjectAddress")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ObjectAddressNavigation");
                });

            // Same relationship as doi0027200123, repeated for the table with the identical shape.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Doi0027200125", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Xeto23013", "ObjectAddressNavigation")
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.Doi0027200125", "ObjectAddress")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ObjectAddressNavigation");
                });

            // Many-to-one to xeto23008 with a named constraint. The navigation is called
            // SmartHeatingDevice even though the target is a xeto table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Doi0027210740", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Xeto23008", "SmartHeatingDevice")
                        .WithMany()
                        .HasForeignKey("SmartHeatingDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_Doi0027210740_SmartHeatingDeviceId");

                    b.Navigation("SmartHeatingDevice");
                });

            // Required and cascading from the sensor, with no collection on the sensor side.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FallbackConfig", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeltaPotentialSensor", "DeltaPotentialSensor")
                        .WithMany()
                        .HasForeignKey("DeltaPotentialSensorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_FallbackTime_DeltaPotentialSensor");

                    b.Navigation("DeltaPotentialSensor");
                });

            // Cascade from the icon. An icon listed with two file types loses both
            // iconresourcefiletype rows when it is deleted.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IconResourceFileType", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.IconResource", "IconResource")
                        .WithMany("FileTypes")
                        .HasForeignKey("IconResourceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("IconResource");
                });

            // license depends on the user that created it, while user depends on its license
            // through LicenseId, and both directions cascade. Deleting either row can therefore
            // remove rows on the other side as well.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.License", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("Licenses")
                        .HasForeignKey("CreatedByUserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_LicenseCreatedByUserId");

                    b.Navigation("User");
                });

            // Restrict on all three optional links: deleting a device that any log row references
            // fails. To delete such a device, the log rows have to be removed first or their
            // DeviceId set to NULL.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("Logs")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_LogDevice");

                    // The same Restrict rule protects message codes that log rows use.
                    b.HasOne("YOUVI.Database.DAL.Models.MessageCode", "MessageCodeNavigation")
                        .WithMany("Logs")
                        .HasForeignKey("MessageId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_LogMessage");

                    // Restrict here also stops cascades coming from elsewhere. If a license or
                    // usersecurity delete would cascade down to a user who still has log rows, the
                    // whole delete fails.
                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("Logs")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_LogUser");

                    b.Navigation("Device");

                    b.Navigation("MessageCodeNavigation");

                    b.Navigation("User");
                });

            // Required and cascading from device.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.NamurLink", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("NamurLinks")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_NamurLinkDevice");

                    b.Navigation("Device");
                });

            // Required and cascading from device, with a lowercase constraint name.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.OtherSlaveLink", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("OtherSlaveLinks")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_otherslavelink_1");

                    b.Navigation("Device");
                });

            // Both links are required and cascading, so a production allotment goes with either
            // its sensor or its device. Its productionenergy rows and its devicetwin then follow
            // through their own cascades.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductionAllotment", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeltaPotentialSensor", "DeltaPotentialSensor")
                        .WithMany("ProductionAllotments")
                        .HasForeignKey("DeltaPotentialSensorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_ProductionAllotment_DeltaPotentialSensor");

                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("ProductionAllotments")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_ProductionAllotment_Device");

                    b.Navigation("DeltaPotentialSensor");

                    b.Navigation("Device");
                });

            // Required with Restrict, so a xeto23009 row cannot be deleted while any log row names
            // it through SmartHeatingDeviceId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductionAllotmentLog", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Xeto23009", "SmartHeatingDevice")
                        .WithMany("ProductionAllotmentLogs")
                        .HasForeignKey("SmartHeatingDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("fk_PAL_SmartHeatingDevice");

                    b.Navigation("SmartHeatingDevice");
                });

            // Required and cascading, so a production allotment's energy rows are removed with it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductionEnergy", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ProductionAllotment", "ProductionAllotment")
                        .WithMany("ProductionEnergy")
                        .HasForeignKey("ProductionAllotmentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_ProductionEnergy_ProductionAllotment");

                    b.Navigation("ProductionAllotment");
                });

            // Required and cascading from device, with no explicit constraint name, so EF names it
            // FK_telegram_device_DeviceId. Deleting device 1 therefore removes the seeded
            // telegram.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Telegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("Telegrams")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            // temporaryusers depends on both license and user, and both links cascade.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TemporaryUser", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.License", "License")
                        .WithMany("TemporaryUsers")
                        .HasForeignKey("LicenseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_TemporaryUserLicenseId");

                    // One-to-one whose foreign key is the primary key UserId, so each user has at
                    // most one temporary-user row, and that row goes with its user.
                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithOne("TemporaryUser")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TemporaryUser", "UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_TemporaryUserUserId");

                    b.Navigation("License");

                    b.Navigation("User");
                });

            // user is the dependent of two relationships: many-to-one to license and one-to-one to
            // usersecurity.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.License", "License")
                        .WithMany("Users")
                        .HasForeignKey("LicenseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_UserLicenseId");

                    // One-to-one keyed on user.Id itself, so a user's Id must equal an existing
                    // usersecurity Id. Deleting that usersecurity row cascades to the user and
                    // from there to the user's actions, created licenses and temporary-user row.
                    b.HasOne("YOUVI.Database.DAL.Models.UserSecurity", "UserSecurity")
                        .WithOne("User")
                        .HasForeignKey("YOUVI.Database.DAL.Models.User", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("License");

                    b.Navigation("UserSecurity");
                });

            // Navigation pass. For each principal entity it lists the collection and reference
            // navigations that the WithMany and WithOne calls above named, so each relationship is
            // known from both ends.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Action", b =>
                {
                    b.Navigation("ActionDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionDevice", b =>
                {
                    b.Navigation("Telegrams");
                });

            // The sensor's four collections: alarms, both log kinds and production allotments. All
            // four relationships cascade from the sensor.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeltaPotentialSensor", b =>
                {
                    b.Navigation("Alarms");

                    b.Navigation("DeltaPotentialSensorLogs");

                    b.Navigation("DeltaSensorStatusLogs");

                    b.Navigation("ProductionAllotments");
                });

            // Nine collections on device. Eight of the relationships behind them cascade when a
            // device is deleted; Logs uses Restrict and blocks the delete instead.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("ActionDevices");

                    b.Navigation("DeltaPotentialSensorDevices");

                    b.Navigation("DeltaPotentialSensorLogs");

                    b.Navigation("DeviceHeatmeters");

                    b.Navigation("Logs");

                    b.Navigation("NamurLinks");

                    b.Navigation("OtherSlaveLinks");

                    b.Navigation("ProductionAllotments");

                    b.Navigation("Telegrams");
                });

            // The inverse of the cascading link from iconresourcefiletype.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IconResource", b =>
                {
                    b.Navigation("FileTypes");
                });

            // Both collections come from cascading relationships, so deleting a license removes
            // its users and temporary users.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.License", b =>
                {
                    b.Navigation("TemporaryUsers");

                    b.Navigation("Users");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Location", b =>
                {
                    b.Navigation("DeltaPotentialSensors");
                });

            // The inverse of the Restrict link from log.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageCode", b =>
                {
                    b.Navigation("Logs");
                });

            // The inverse of the cascading link from productionenergy.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductionAllotment", b =>
                {
                    b.Navigation("ProductionEnergy");
                });

            // A user reaches its actions, the licenses it created and its log entries as
            // collections, and its temporary-user row as a single reference, because that
            // relationship is one-to-one.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Navigation("Actions");

                    b.Navigation("Licenses");

                    b.Navigation("Logs");

                    b.Navigation("TemporaryUser");
                });

            // The reference back to the user that shares this row's Id.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserSecurity", b =>
                {
                    b.Navigation("User");
                });

            // The inverse of productionallotmentlog's Restrict link, the only navigation declared
            // on the xeto tables.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Xeto23009", b =>
                {
                    b.Navigation("ProductionAllotmentLogs");
                });
#pragma warning restore 612, 618
        }
    }
}
