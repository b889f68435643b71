/*
 * Describes, through the string-based ModelBuilder API, the complete EF Core model as it stands
 * once the UpdateDeviceFamilyType migration has been applied. That covers every entity type with
 * its columns, keys, indexes and table names, the seeded BasicTransitionElement rows, the
 * foreign-key relationships and the owned types. BuildTargetModel works in two passes. The first
 * run of Entity calls declares each type's scalar properties and table. The second run calls
 * Entity again with many of the same names to attach HasOne/WithMany relationships and
 * OwnsOne/OwnsMany owned types. Calling Entity with a name that already exists returns the same
 * type builder, so both passes add to one definition instead of creating duplicates. Entity types
 * are named by full type-name strings rather than CLR types, so this description does not depend
 * on the model classes as they exist later, and nothing here touches a database.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpdateDeviceFamilyType : Migration
    {
        /// <summary>
        /// Overrides Migration.BuildTargetModel. EF Core hands in a fresh ModelBuilder and keeps
        /// what this method configures as the migration's target model: the schema it treats as
        /// current once this migration has run. Every detail here counts as schema, including
        /// lengths, nullability, indexes, delete behaviour and seed rows. Editing a value changes
        /// what EF Core believes the database looks like after this migration, not the database
        /// itself.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Stores the EF Core version string the model was described with as a model
            // annotation. It is metadata only and yields no table, column or index.
            modelBuilder.HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // AlarmActiveV2 rows have an int Id assigned by the store, three optional int foreign
            // keys (AlarmActiveId, AlarmId, ShuttleId) and two required DateTime stamps. The
            // relationships those keys serve are attached to this same type in the second pass
            // further down.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmActiveV2", b =>
                {
                    // ValueGeneratedOnAdd tells EF Core that the store assigns Id on insert. An
                    // inserted entity is sent without its CLR default of 0, and the generated
                    // value is read back into it.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Being int?, this column is nullable, so a row can exist without pointing to
                    // another AlarmActiveV2 row. It is the dependent side of the one-to-one
                    // self-reference configured in the relationship pass.
                    b.Property<int?>("AlarmActiveId");

                    // Caps AlarmCode at 178 characters. EF Core does not check the length before
                    // saving, so an over-long value reaches the database, which enforces the
                    // column size.
                    b.Property<string>("AlarmCode")
                        .HasMaxLength(178);

                    b.Property<int?>("AlarmId");

                    // A non-nullable DateTime gives a required column; a row saved without setting
                    // it stores default(DateTime) rather than null.
                    b.Property<DateTime>("GeneratedTimestamp");

                    b.Property<DateTime>("ReceivedTimestamp");

                    b.Property<int?>("ShuttleId");

                    // Each HasIndex creates its own non-unique index on a single foreign-key
                    // column. This lets lookups of rows for one alarm, one shuttle or one parent
                    // active row use an index instead of a table scan.
                    b.HasIndex("AlarmActiveId");

                    b.HasIndex("AlarmId");

                    b.HasIndex("ShuttleId");

                    b.ToTable("JCS_AlarmActives");
                });

            // AlarmActiveV3 declares exactly the same columns, lengths and indexes as
            // AlarmActiveV2. The two types differ only in the relationships attached in the second
            // pass, where V3 links to AlarmV3 instead of AlarmV2.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmActiveV3", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("AlarmActiveId");

                    // Each type records its own limit, so changing AlarmActiveV2's AlarmCode
                    // length leaves this 178 untouched unless it is edited here as well.
                    b.Property<string>("AlarmCode")
                        .HasMaxLength(178);

                    b.Property<int?>("AlarmId");

                    b.Property<DateTime>("GeneratedTimestamp");

                    b.Property<DateTime>("ReceivedTimestamp");

                    b.Property<int?>("ShuttleId");

                    b.HasIndex("AlarmActiveId");

                    b.HasIndex("AlarmId");

                    b.HasIndex("ShuttleId");

                    b.ToTable("JCS_AlarmActives");
                });

            // AlarmHistory takes the active-alarm shape and adds a nullable OffTimestamp and a
            // Text column. It also allows AlarmCode one more character than the active types: 179
            // against 178.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmHistory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("AlarmActiveId");

                    b.Property<string>("AlarmCode")
                        .HasMaxLength(179);

                    b.Property<int?>("AlarmId");

                    b.Property<DateTime>("GeneratedTimestamp");

                    // DateTime? makes OffTimestamp the only optional timestamp in this type, so a
                    // history row can be saved with it null. GeneratedTimestamp and
                    // ReceivedTimestamp stay required.
                    b.Property<DateTime?>("OffTimestamp");

                    b.Property<DateTime>("ReceivedTimestamp");

                    b.Property<int?>("ShuttleId");

                    // Text is capped at 177 characters, two fewer than AlarmCode in the same type.
                    b.Property<string>("Text")
                        .HasMaxLength(177);

                    // The three indexes cover the same nullable foreign-key columns as in the
                    // active-alarm types, one index per column.
                    b.HasIndex("AlarmActiveId");

                    b.HasIndex("AlarmId");

                    b.HasIndex("ShuttleId");

                    b.ToTable("JCS_AlarmHistories");
                });

            // AlarmHistoryV2, AlarmHistoryV3 and AlarmHistoryV4 repeat AlarmHistory's columns,
            // lengths and indexes exactly. What tells the four apart is which AlarmActive and
            // Alarm versions their foreign keys point to, and which inverse collections they fill,
            // all set in the relationship pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmHistoryV2", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("AlarmActiveId");

                    b.Property<string>("AlarmCode")
                        .HasMaxLength(179);

                    b.Property<int?>("AlarmId");

                    b.Property<DateTime>("GeneratedTimestamp");

                    b.Property<DateTime?>("OffTimestamp");

                    b.Property<DateTime>("ReceivedTimestamp");

                    b.Property<int?>("ShuttleId");

                    b.Property<string>("Text")
                        .HasMaxLength(177);

                    b.HasIndex("AlarmActiveId");

                    b.HasIndex("AlarmId");

                    b.HasIndex("ShuttleId");

                    b.ToTable("JCS_AlarmHistories");
                });

            // AlarmHistoryV3 points back to AlarmActiveV2 and AlarmV2, like AlarmHistory. It does
            // so through a second set of inverse collections whose names end in 1.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmHistoryV3", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("AlarmActiveId");

                    b.Property<string>("AlarmCode")
                        .HasMaxLength(179);

                    b.Property<int?>("AlarmId");

                    b.Property<DateTime>("GeneratedTimestamp");

                    b.Property<DateTime?>("OffTimestamp");

                    b.Property<DateTime>("ReceivedTimestamp");

                    b.Property<int?>("ShuttleId");

                    b.Property<string>("Text")
                        .HasMaxLength(177);

                    b.HasIndex("AlarmActiveId");

                    b.HasIndex("AlarmId");

                    b.HasIndex("ShuttleId");

                    b.ToTable("JCS_AlarmHistories");
                });

            // AlarmHistoryV4 pairs with AlarmActiveV3 and AlarmV3 through their AlarmHistories1
            // and Histories1 collections, and with Shuttle through AlarmHistories2.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmHistoryV4", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("AlarmActiveId");

                    b.Property<string>("AlarmCode")
                        .HasMaxLength(179);

                    b.Property<int?>("AlarmId");

                    b.Property<DateTime>("GeneratedTimestamp");

                    b.Property<DateTime?>("OffTimestamp");

                    b.Property<DateTime>("ReceivedTimestamp");

                    b.Property<int?>("ShuttleId");

                    b.Property<string>("Text")
                        .HasMaxLength(177);

                    b.HasIndex("AlarmActiveId");

                    b.HasIndex("AlarmId");

                    b.HasIndex("ShuttleId");

                    b.ToTable("JCS_AlarmHistories");
                });

            // AlarmV2 is the principal that AlarmActiveV2, AlarmHistory and AlarmHistoryV3
            // reference through AlarmId. It holds an alarm code, a required int AlarmCodemeaning
            // and a text, each string capped at 179 characters.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmV2", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("AlarmCode")
                        .HasMaxLength(179);

                    // A plain int, so the column is required and holds 0 when the property is
                    // never set.
                    b.Property<int>("AlarmCodemeaning");

                    b.Property<string>("Text")
                        .HasMaxLength(179);

                    // HasKey makes Id the primary key, which the AlarmId foreign keys in the
                    // dependent alarm types resolve against.
                    b.HasKey("Id");

                    b.ToTable("JCS_Alarm");
                });

            // AlarmV3 adds a required, indexed ActiveAlarmsGridId to AlarmV2's columns. That key
            // ties each AlarmV3 row to one AlarmActiveV2 row through the ActiveAlarmsGrid
            // navigation configured later. AlarmActiveV3, AlarmHistoryV2 and AlarmHistoryV4 in
            // turn reference AlarmV3 through AlarmId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmV3", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Non-nullable, so every AlarmV3 row must carry a value that matches an
                    // existing AlarmActiveV2 row once the foreign key applies.
                    b.Property<int>("ActiveAlarmsGridId");

                    b.Property<string>("AlarmCode")
                        .HasMaxLength(179);

                    b.Property<int>("AlarmCodemeaning");

                    b.Property<string>("Text")
                        .HasMaxLength(179);

                    b.HasKey("Id");

                    // Indexes the foreign key to AlarmActiveV2, which lets the cascade from a
                    // deleted AlarmActiveV2 row find its AlarmV3 rows without a scan.
                    b.HasIndex("ActiveAlarmsGridId");

                    b.ToTable("JCS_Alarm");
                });

            // BasicStationProductionDataResultType and BasicStationProductionDataType are two
            // tables with the same shape: an Id assigned by the store and a Value string capped at
            // 177 characters. No relationship in this model references either of them.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BasicStationProductionDataResultType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Value")
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.ToTable("JCS_BasicStationProductionDataResultType");
                });

            // Same shape as the result-type table above, mapped to a table of its own.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BasicStationProductionDataType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Value")
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.ToTable("JCS_BasicStationProductionDataType");
                });

            // BasicTransitionElement is the only type in this model with seed data. Its
            // descriptive columns hold plain text rather than foreign keys, and DestinationId is
            // its only int column with an index.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BasicTransitionElement", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Stored as text; every seed row below sets it to the string "-1".
                    b.Property<string>("BasicTransitionElementType")
                        .HasMaxLength(177);

                    // A required int. Every seeded row uses 1, 2 or 3 here, and no relationship in
                    // this model constrains the column, so the database itself does not check
                    // those values against another table.
                    b.Property<int>("DestinationId");

                    // Function, ProductionData and ProductionDataResult share a 194-character cap,
                    // the longest string limit anywhere in this model.
                    b.Property<string>("Function")
                        .HasMaxLength(194);

                    b.Property<string>("ProductionData")
                        .HasMaxLength(194);

                    b.Property<string>("ProductionDataResult")
                        .HasMaxLength(194);

                    // HasColumnType pins the store type to smallint, matching the CLR short. The
                    // seed rows cast their value with (short) so the anonymous objects carry the
                    // same type as this property.
                    b.Property<short>("TimingMonitoring")
                        .HasColumnType("smallint");

                    b.HasKey("Id");

                    // Indexes DestinationId so that rows for one destination value can be found
                    // without scanning the table.
                    b.HasIndex("DestinationId");

                    b.ToTable("JCS_BasicTransitionElement");

                    // Seeds rows with Ids 1 through 121. HasData needs every key value spelled
                    // out, even though Id is store-generated, because EF Core tracks seed rows by
                    // key: a later model that drops an Id yields a delete, a changed value yields
                    // an update, and a new Id yields an insert. All rows share
                    // BasicTransitionElementType "-1" and TimingMonitoring 1. Ids 1–17 are
                    // DummyNode rows with DestinationId 1. ProductionDataResult is "-" everywhere
                    // except Ids 33 and 37, the Movement rows, which use DestinationReached.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "DummyNode",
                            ProductionData = "DummyNode",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 2,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "DummyNode",
                            ProductionData = "DummyNode",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 3,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "DummyNode",
                            ProductionData = "DummyNode",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 4,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "DummyNode",
                            ProductionData = "DummyNode",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 5,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "DummyNode",
                            ProductionData = "DummyNode",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 6,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "DummyNode",
                            ProductionData = "DummyNode",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 7,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "DummyNode",
                            ProductionData = "DummyNode",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 8,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "DummyNode",
                            ProductionData = "DummyNode",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 9,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "DummyNode",
                            ProductionData = "DummyNode",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 10,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "DummyNode",
                            ProductionData = "DummyNode",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 11,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "DummyNode",
                            ProductionData = "DummyNode",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 12,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "DummyNode",
                            ProductionData = "DummyNode",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 13,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "DummyNode",
                            ProductionData = "DummyNode",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 14,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "DummyNode",
                            ProductionData = "DummyNode",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 15,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "DummyNode",
                            ProductionData = "DummyNode",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 16,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "DummyNode",
                            ProductionData = "DummyNode",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 17,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "DummyNode",
                            ProductionData = "DummyNode",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 18,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "MovingToDestination",
                            ProductionData = "MovingToDestination",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 19,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "MovingToDestination",
                            ProductionData = "MovingToDestination",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 20,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "MovingToDestination",
                            ProductionData = "MovingToDestination",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 21,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "MovingToDestination",
                            ProductionData = "MovingToDestination",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 22,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "MovingToDestination",
                            ProductionData = "MovingToDestination",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 23,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "StationProductionActive",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 24,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TransportActive",
                            ProductionData = "TransportActive",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 25,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TransportActive",
                            ProductionData = "TransportActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 26,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TravelToPosition",
                            ProductionData = "TravelToPosition",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 27,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TravelToPosition",
                            ProductionData = "TravelToPosition",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 28,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TransportActive",
                            ProductionData = "TransportActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 29,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "StationProductionActive",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 30,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 31,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 32,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TransportActive",
                            ProductionData = "TransportActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 33,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "Movement",
                            ProductionData = "ShuttleMovementSequence",
                            ProductionDataResult = "DestinationReached",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 34,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "MovingToDestination",
                            ProductionData = "MovingToDestination",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 35,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TravelToPosition",
                            ProductionData = "TravelToPosition",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 36,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 37,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "Movement",
                            ProductionData = "ShuttleMovementSequence",
                            ProductionDataResult = "DestinationReached",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 38,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TravelToPosition",
                            ProductionData = "TravelToPosition",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 39,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TravelToPosition",
                            ProductionData = "TravelToPosition",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 40,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TravelToPosition",
                            ProductionData = "TravelToPosition",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 41,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "MovingToDestination",
                            ProductionData = "MovingToDestination",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 42,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 43,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "StationProductionActive",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 44,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "StationProductionActive",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 45,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 46,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 47,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 48,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 49,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "StationProductionActive",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 50,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 51,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "Movement",
                            ProductionData = "NoActiveProduction",
                            ProductionDataResult = "-",
                            DestinationId = 3
                        },
                        new
                        {
                            Id = 52,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "StationProductionActive",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 53,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TransportActive",
                            ProductionData = "TransportActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 54,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TransportActive",
                            ProductionData = "TransportActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 55,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 56,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ImproperStop",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 3
                        },
                        new
                        {
                            Id = 57,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TransportActive",
                            ProductionData = "TransportActive",
                            ProductionDataResult = "-",
                            DestinationId = 3
                        },
                        new
                        {
                            Id = 58,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 59,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 60,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 61,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 62,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TravelToPosition",
                            ProductionData = "TravelToPosition",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 63,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TravelToPosition",
                            ProductionData = "TravelToPosition",
                            ProductionDataResult = "-",
                            DestinationId = 3
                        },
                        new
                        {
                            Id = 64,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ImproperStop",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 3
                        },
                        new
                        {
                            Id = 65,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ProductionActive",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 3
                        },
                        new
                        {
                            Id = 66,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 67,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 68,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 69,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TravelToPosition",
                            ProductionData = "TravelToPosition",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 70,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "StationProductionActive",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 71,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 72,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "StationProductionActive",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 73,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 74,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 3
                        },
                        new
                        {
                            Id = 75,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TravelToPosition",
                            ProductionData = "TravelToPosition",
                            ProductionDataResult = "-",
                            DestinationId = 3
                        },
                        new
                        {
                            Id = 76,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ProductionActive",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 77,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ImproperStop",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 78,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ExecuteLoading",
                            ProductionData = "NoActiveProduction",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 79,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 80,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "MaterialHandling",
                            ProductionData = "MaterialHandling",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 81,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ProductionActive",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 82,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 83,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 84,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 3
                        },
                        new
                        {
                            Id = 85,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ProductionActive",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 3
                        },
                        new
                        {
                            Id = 86,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ExecuteUnloading",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 87,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ImproperStop",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 88,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ImproperStop",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 3
                        },
                        new
                        {
                            Id = 89,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ImproperStop",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 3
                        },
                        new
                        {
                            Id = 90,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ImproperStop",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 3
                        },
                        new
                        {
                            Id = 91,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ImproperStop",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 3
                        },
                        new
                        {
                            Id = 92,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 93,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 94,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ProductionActive",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 95,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ExecuteLoading",
                            ProductionData = "NoActiveProduction",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 96,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 97,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "MaterialHandling",
                            ProductionData = "MaterialHandling",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 98,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "MovingToDestination",
                            ProductionData = "MovingToDestination",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 99,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ProductionActive",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 100,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 101,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ExecuteLoading",
                            ProductionData = "NoActiveProduction",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 102,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ExecuteUnloading",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 103,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 104,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ExecuteUnloading",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 105,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TravelToPosition",
                            ProductionData = "TravelToPosition",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 106,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 3
                        },
                        new
                        {
                            Id = 107,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "MovingToDestination",
                            ProductionData = "MovingToDestination",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 108,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "MaterialHandling",
                            ProductionData = "MaterialHandling",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 109,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ProductionActive",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 110,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "TravelToPosition",
                            ProductionData = "TravelToPosition",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 111,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ProductionActive",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 112,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ProductionActive",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 113,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ProductionActive",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        },
                        new
                        {
                            Id = 114,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 115,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 116,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 117,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 118,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 119,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ImproperStop",
                            ProductionData = "ProductionActive",
                            ProductionDataResult = "-",
                            DestinationId = 3
                        },
                        new
                        {
                            Id = 120,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "WaitingForInput",
                            ProductionData = "WaitingForInput",
                            ProductionDataResult = "-",
                            DestinationId = 1
                        },
                        new
                        {
                            Id = 121,
                            BasicTransitionElementType = "-1",
                            TimingMonitoring = (short)1,
                            Function = "ExecuteUnloading",
                            ProductionData = "NoActiveProduction",
                            ProductionDataResult = "-",
                            DestinationId = 2
                        });
                });

            // Boxes rows have a required Height, optional Length and Width, and an optional
            // StationId. StationId links each box to a Station through the Station.Boxes
            // collection configured later, with no navigation on the Boxes side.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Boxes", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Height is a plain int and therefore required, while Length and Width are
                    // int? and may be left null.
                    b.Property<int>("Height");

                    b.Property<int?>("Length");

                    // Nullable, so a box can exist without a station. When a station is deleted,
                    // the cascade configured later removes the boxes that do reference it.
                    b.Property<int?>("StationId");

                    b.Property<int?>("Width");

                    b.HasIndex("StationId");

                    b.ToTable("JCS_Boxes");
                });

            // ConfigurationItem stores a Value and a Unit, each up to 178 characters, under an int
            // Key. Key is also the foreign key to StringValue through the KeyProperty navigation
            // set in the second pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigurationItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // A required int that doubles as the foreign key to StringValue's Id, so every
                    // configuration item has to point at an existing StringValue row.
                    b.Property<int>("Key");

                    b.Property<string>("Unit")
                        .HasMaxLength(178);

                    b.Property<string>("Value")
                        .HasMaxLength(178);

                    b.HasKey("Id");

                    // Indexes Key, the foreign-key column, so joins to StringValue and lookups of
                    // all items for one StringValue use an index.
                    b.HasIndex("Key");

                    b.ToTable("JCS_ConfigurationItem");
                });

            // DeviceFamily holds a Function text, a required short Group and a HasError text, each
            // string capped at 177 characters. Its links to Boxes, Shuttle and Station are
            // declared in the second pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFamily", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Function")
                        .HasMaxLength(177);

                    // A short with no HasColumnType, so the provider picks its default mapping for
                    // a 16-bit integer. TimingMonitoring on BasicTransitionElement, by contrast,
                    // names smallint explicitly.
                    b.Property<short>("Group");

                    // HasError is stored as text, not as a boolean, so code reading it has to
                    // interpret the string itself.
                    b.Property<string>("HasError")
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.ToTable("JCS_DeviceFamily");
                });

            // DeviceFamilyType has DeviceFamily's Function and Group columns but no HasError. It
            // is the principal that DeviceValueChange points to through its DeviceFamily
            // navigation and DeviceFamilyId, with cascade on delete.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFamilyType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Function")
                        .HasMaxLength(177);

                    b.Property<short>("Group");

                    b.HasKey("Id");

                    b.ToTable("JCS_DeviceFamilyType");
                });

            // DeviceIdentifier keeps a Function text, a HasError text and required ints ObjectId,
            // Status and Type. ObjectId is indexed and is the foreign-key column used by this
            // type's relationships in the second pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceIdentifier", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Function")
                        .HasMaxLength(177);

                    // No HasMaxLength here, so this HasError column gets the provider's unbounded
                    // string type, unlike the 177-character HasError on DeviceFamily.
                    b.Property<string>("HasError");

                    b.Property<int>("ObjectId");

                    b.Property<int>("Status");

                    b.Property<int>("Type");

                    b.HasKey("Id");

                    b.HasIndex("ObjectId");

                    b.ToTable("JCS_DeviceIdentifier");
                });

            // DeviceValueChange holds Name, Data, CellAddress and Unit strings with an optional
            // ReceivedTimestamp. DeviceFamilyId is required, while ShuttleId and StationId are
            // int? and may be null; all three are indexed.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // All four strings in this type are capped: Unit at 178 characters and the
                    // other three at 177.
                    b.Property<string>("CellAddress")
                        .HasMaxLength(177);

                    b.Property<string>("Data")
                        .HasMaxLength(177);

                    // Required, so every value change must belong to an existing DeviceFamilyType
                    // row, and deleting that row cascades to its value changes.
                    b.Property<int>("DeviceFamilyId");

                    b.Property<string>("Name")
                        .HasMaxLength(177);

                    // ReceivedTimestamp is nullable here, whereas every alarm type requires its
                    // own ReceivedTimestamp.
                    b.Property<DateTime?>("ReceivedTimestamp");

                    // ShuttleId and StationId are separate nullable keys, so a row can name a
                    // shuttle, a station, both or neither.
                    b.Property<int?>("ShuttleId");

                    b.Property<int?>("StationId");

                    b.Property<string>("Unit")
                        .HasMaxLength(178);

                    b.HasKey("Id");

                    b.HasIndex("DeviceFamilyId");

                    b.HasIndex("ShuttleId");

                    b.HasIndex("StationId");

                    b.ToTable("JCS_DeviceValueChanges");
                });

            // FinalizeOrderRequest is a standalone table of string fields with no relationships in
            // this model. Every string has a length cap: 179 for Name and 177 for the rest.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FinalizeOrderRequest", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ActionId")
                        .HasMaxLength(177);

                    b.Property<string>("Name")
                        .HasMaxLength(179);

                    b.Property<string>("Notes")
                        .HasMaxLength(177);

                    b.Property<string>("OrderName")
                        .HasMaxLength(177);

                    b.Property<string>("TranportId")
                        .HasMaxLength(177);

                    b.Property<string>("Type")
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.ToTable("JCS_FinalizeOrderRequest");
                });

            // FinalizeOrderResponse has only an Id assigned by the store plus Message (179) and Rc
            // (180), and no relationships.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FinalizeOrderResponse", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Message")
                        .HasMaxLength(179);

                    b.Property<string>("Rc")
                        .HasMaxLength(180);

                    b.HasKey("Id");

                    b.ToTable("JCS_FinalizeOrderResponse");
                });

            // FrameMessage as its own table holds mostly capped string fields, a required int l
            // and two nullable int timestamps. An owned Aux collection is attached to it in the
            // second pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrameMessage", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("a")
                        .HasMaxLength(180);

                    b.Property<string>("ac")
                        .HasMaxLength(180);

                    b.Property<string>("did")
                        .HasMaxLength(180);

                    b.Property<int>("l");

                    // noutput has no length limit here, so it maps to the provider's unbounded
                    // string type.
                    b.Property<string>("noutput");

                    // The timestamps are int? rather than DateTime, so whatever they hold is
                    // stored as a nullable plain integer.
                    b.Property<int?>("rTimestamp");

                    b.Property<int?>("sTimestamp");

                    b.Property<string>("t")
                        .HasMaxLength(177);

                    b.Property<string>("v")
                        .HasMaxLength(180);

                    // HasKey makes Id the primary key. The owned Aux rows attached to FrameMessage
                    // in the second pass belong to a FrameMessage row identified by this key.
                    b.HasKey("Id");

                    b.ToTable("JCS_FrameMessages");
                });

            // FrameMessageIN repeats FrameMessage's columns and adds two strings, error and k. It
            // caps noutput at 182 where FrameMessage leaves it unbounded, and it also gets its own
            // owned Aux collection later.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrameMessageIN", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("a")
                        .HasMaxLength(180);

                    b.Property<string>("ac")
                        .HasMaxLength(180);

                    b.Property<string>("did")
                        .HasMaxLength(180);

                    b.Property<string>("error")
                        .HasMaxLength(182);

                    b.Property<string>("k")
                        .HasMaxLength(181);

                    b.Property<int>("l");

                    b.Property<string>("noutput")
                        .HasMaxLength(182);

                    b.Property<int?>("rTimestamp");

                    b.Property<int?>("sTimestamp");

                    b.Property<string>("t")
                        .HasMaxLength(177);

                    b.Property<string>("v")
                        .HasMaxLength(180);

                    b.HasKey("Id");

                    b.ToTable("JCS_FrameMessagesIN");
                });

            // Manufacturer holds a Code and a Name and is the principal behind
            // Station.ManufacturerId. Deleting a manufacturer cascades to its stations, and
            // through them to their boxes.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Manufacturer", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Code")
                        .HasMaxLength(182);

                    b.Property<string>("Name")
                        .HasMaxLength(181);

                    b.HasKey("Id");

                    b.ToTable("JCS_MANUFACTURER");
                });

            // Order owns the CreateOrder reference and the Manifests, Parameters and Steps
            // collections configured in the second pass. Its own table holds Name, Notes, an
            // unbounded OrderNumber, Type and a required UpdateTimestamp.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Order", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(177);

                    b.Property<string>("Notes")
                        .HasMaxLength(179);

                    // A string with no length cap, so order numbers are stored as text of any
                    // length rather than as numbers.
                    b.Property<string>("OrderNumber");

                    b.Property<string>("Type")
                        .HasMaxLength(177);

                    // A required DateTime; an order saved without setting it stores
                    // default(DateTime).
                    b.Property<DateTime>("UpdateTimestamp");

                    b.HasKey("Id");

                    b.ToTable("JCS_Order");
                });

            // OrderToProcess has no relationships. Unlike Order, it caps OrderNumber at 177
            // characters and carries an ActionId, but it has no timestamp.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.OrderToProcess", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ActionId")
                        .HasMaxLength(177);

                    b.Property<string>("Name")
                        .HasMaxLength(177);

                    b.Property<string>("Notes")
                        .HasMaxLength(177);

                    b.Property<string>("OrderNumber")
                        .HasMaxLength(177);

                    b.Property<string>("Type")
                        .HasMaxLength(180);

                    b.HasKey("Id");

                    b.ToTable("JCS_OrderToProcesses");
                });

            // OrderV2 declares the same columns as Order but maps to a table without the prefix
            // the other tables share, and it has none of Order's owned types. Its Name allows 181
            // characters against Order's 177.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.OrderV2", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(181);

                    b.Property<string>("Notes")
                        .HasMaxLength(179);

                    b.Property<string>("OrderNumber");

                    b.Property<string>("Type")
                        .HasMaxLength(177);

                    b.Property<DateTime>("UpdateTimestamp");

                    b.HasKey("Id");

                    b.ToTable("OrderJCS");
                });

            // PeriodicDatetimeTelegram and PeriodicTelegram share a shape: Name, ProtocolType, a
            // required int Rate, a StationId string and a value column. StationId is a string
            // rather than a foreign key, so nothing in the schema ties these rows to a Station
            // row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDatetimeTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(181);

                    b.Property<string>("ProtocolType")
                        .HasMaxLength(179);

                    // Rate is a required int and holds 0 when never set.
                    b.Property<int>("Rate");

                    b.Property<string>("StationId")
                        .HasMaxLength(180);

                    b.Property<string>("Value")
                        .HasMaxLength(178);

                    b.HasKey("Id");

                    b.ToTable("JCS_PeriodicDatetimeTelegrams");
                });

            // Column names follow the property names exactly, so this type's column is the
            // lowercase value while PeriodicDatetimeTelegram's is Value. Their length caps also
            // differ column by column.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(179);

                    b.Property<string>("ProtocolType")
                        .HasMaxLength(180);

                    b.Property<int>("Rate");

                    b.Property<string>("StationId")
                        .HasMaxLength(181);

                    b.Property<string>("value")
                        .HasMaxLength(180);

                    b.HasKey("Id");

                    b.ToTable("JCS_PeriodicTelegram");
                });

            // Shuttle is the principal for alarm, device and value-change rows and owns the
            // FramesOut and FramesIn collections declared later. Its own columns are all strings,
            // with SerialNr and ShuttleNr allowed 182 characters each.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Shuttle", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Function")
                        .HasMaxLength(179);

                    b.Property<string>("InitializationRC")
                        .HasMaxLength(177);

                    b.Property<string>("SerialNr")
                        .HasMaxLength(182);

                    b.Property<string>("ShuttleNr")
                        .HasMaxLength(182);

                    b.Property<string>("Type")
                        .HasMaxLength(180);

                    b.HasKey("Id");

                    b.ToTable("JCS_SHUTTLES");
                });

            // Station requires a ManufacturerId and a ModeOfOperation. Like Shuttle, it owns
            // FramesOut and FramesIn collections, and it is the principal for Boxes, device and
            // value-change rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Station", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Function")
                        .HasMaxLength(177);

                    b.Property<string>("InitializationRC")
                        .HasMaxLength(177);

                    // Non-nullable and backing a cascading relationship to Manufacturer, so a
                    // station cannot be saved without an existing manufacturer row to point at.
                    b.Property<int>("ManufacturerId");

                    // A plain int, so the column is required and holds 0 when unset.
                    b.Property<int>("ModeOfOperation");

                    b.Property<string>("SerialNr")
                        .HasMaxLength(182);

                    b.Property<string>("Type")
                        .HasMaxLength(179);

                    b.HasKey("Id");

                    b.HasIndex("ManufacturerId");

                    b.ToTable("JCS_STATIONS");
                });

            // StringValue is a single Value column of up to 178 characters, referenced by
            // ConfigurationItem.Key through the StringValues collection.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.StringValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Value")
                        .HasMaxLength(178);

                    b.HasKey("Id");

                    b.ToTable("JCS_StringValues");
                });

            // From here on, the same Entity names reach the builders created above and receive
            // relationships and owned types. For AlarmActiveV2 that means a one-to-one link to
            // another AlarmActiveV2 row plus many-to-one links to AlarmV2 and Shuttle.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmActiveV2", b =>
                {
                    // For a one-to-one link, the navigations alone do not tell EF Core which side
                    // is the dependent, so HasForeignKey names the dependent type explicitly. Here
                    // both ends are AlarmActiveV2: AlarmActive points to the referenced row and
                    // OlderAlarmActive is the inverse.
                    b.HasOne("YOUVI.Database.DAL.Models.AlarmActiveV2", "AlarmActive")
                        .WithOne("OlderAlarmActive")
                        .HasForeignKey("YOUVI.Database.DAL.Models.AlarmActiveV2", "AlarmActiveId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Because AlarmId is int?, an active alarm may exist without an AlarmV2.
                    // Cascade removes an AlarmV2's active rows when that AlarmV2 is deleted,
                    // rather than nulling their keys.
                    b.HasOne("YOUVI.Database.DAL.Models.AlarmV2", "Alarm")
                        .WithMany("ActiveAlarms")
                        .HasForeignKey("AlarmId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Deleting a Shuttle cascades through ShuttleId to its active alarms, which
                    // Shuttle exposes as ActiveAlarms.
                    b.HasOne("YOUVI.Database.DAL.Models.Shuttle", "Shuttle")
                        .WithMany("ActiveAlarms")
                        .HasForeignKey("ShuttleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // AlarmActiveV3 gets the same three kinds of relationship, with AlarmV3 as its alarm
            // principal.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmActiveV3", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AlarmActiveV3", "AlarmActive")
                        .WithOne("OlderAlarmActive")
                        .HasForeignKey("YOUVI.Database.DAL.Models.AlarmActiveV3", "AlarmActiveId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.AlarmV3", "Alarm")
                        .WithMany("ActiveAlarms")
                        .HasForeignKey("AlarmId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Shuttle", "Shuttle")
                        .WithMany("ActiveAlarms")
                        .HasForeignKey("ShuttleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // AlarmHistory rows depend on AlarmActiveV2, AlarmV2 and Shuttle. Each foreign key is
            // int?, so each link is optional, yet each one cascades: deleting any of the three
            // principals deletes the matching history rows instead of setting the key to null.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmHistory", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AlarmActiveV2", "AlarmActive")
                        .WithMany("AlarmHistories")
                        .HasForeignKey("AlarmActiveId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.AlarmV2", "Alarm")
                        .WithMany("Histories")
                        .HasForeignKey("AlarmId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Shuttle", "Shuttle")
                        .WithMany("AlarmHistories")
                        .HasForeignKey("ShuttleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // AlarmHistoryV2 follows the same pattern against AlarmActiveV3 and AlarmV3.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmHistoryV2", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AlarmActiveV3", "AlarmActive")
                        .WithMany("AlarmHistories")
                        .HasForeignKey("AlarmActiveId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.AlarmV3", "Alarm")
                        .WithMany("Histories")
                        .HasForeignKey("AlarmId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Shuttle", "Shuttle")
                        .WithMany("AlarmHistories")
                        .HasForeignKey("ShuttleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // AlarmHistoryV3 returns to the V2 principals. The distinct inverse names
            // AlarmHistories1 and Histories1 give these rows their own collections on
            // AlarmActiveV2 and AlarmV2, apart from AlarmHistory's.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmHistoryV3", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AlarmActiveV2", "AlarmActive")
                        .WithMany("AlarmHistories1")
                        .HasForeignKey("AlarmActiveId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.AlarmV2", "Alarm")
                        .WithMany("Histories1")
                        .HasForeignKey("AlarmId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Shuttle", "Shuttle")
                        .WithMany("AlarmHistories1")
                        .HasForeignKey("ShuttleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // AlarmHistoryV4 uses AlarmActiveV3 and AlarmV3 through their collections ending in 1,
            // and Shuttle through a third collection, AlarmHistories2.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmHistoryV4", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AlarmActiveV3", "AlarmActive")
                        .WithMany("AlarmHistories1")
                        .HasForeignKey("AlarmActiveId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.AlarmV3", "Alarm")
                        .WithMany("Histories1")
                        .HasForeignKey("AlarmId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Shuttle", "Shuttle")
                        .WithMany("AlarmHistories2")
                        .HasForeignKey("ShuttleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each AlarmV3 references one AlarmActiveV2 row through the required
            // ActiveAlarmsGridId, and that row lists its AlarmV3 rows in AlarmV3s. Deleting the
            // AlarmActiveV2 row deletes those AlarmV3 rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmV3", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AlarmActiveV2", "ActiveAlarmsGrid")
                        .WithMany("AlarmV3s")
                        .HasForeignKey("ActiveAlarmsGridId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // HasOne is given no navigation name because Boxes has no property pointing at its
            // Station, only the StationId column. Station exposes the Boxes collection.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Boxes", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Station")
                        .WithMany("Boxes")
                        .HasForeignKey("StationId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Key, a required int, is the foreign key to StringValue, and each StringValue lists
            // its configuration items in StringValues. No OnDelete call is made here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigurationItem", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.StringValue", "KeyProperty")
                        .WithMany("StringValues")
                        .HasForeignKey("Key");
                });

            // DeviceFamily is a dependent of Boxes, Shuttle and Station, each of which lists it in
            // a DeviceFamilies collection. DeviceFamily has no navigation back to any of them, and
            // each link cascades on delete.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFamily", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Boxes")
                        .WithMany("DeviceFamilies")
                        .HasForeignKey("DeviceFamilyId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Shuttle")
                        .WithMany("DeviceFamilies")
                        .HasForeignKey("DeviceFamilyId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Station")
                        .WithMany("DeviceFamilies")
                        .HasForeignKey("DeviceFamilyId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // DeviceIdentifier gets navigations named Box, Shuttle and Station, shows up in a
            // DeviceIdentifiers collection on each of those types, and all three links cascade on
            // delete.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceIdentifier", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Boxes", "Box")
                        .WithMany("DeviceIdentifiers")
                        .HasForeignKey("ObjectId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Shuttle", "Shuttle")
                        .WithMany("DeviceIdentifiers")
                        .HasForeignKey("ObjectId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Station", "Station")
                        .WithMany("DeviceIdentifiers")
                        .HasForeignKey("ObjectId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A value change must belong to a DeviceFamilyType, with cascade on delete, and may
            // belong to a Shuttle and to a Station through its nullable keys.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceFamilyType", "DeviceFamily")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("DeviceFamilyId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Neither the Shuttle link nor the Station link calls OnDelete, unlike the
                    // DeviceFamily link above, so these two carry no explicit Cascade.
                    b.HasOne("YOUVI.Database.DAL.Models.Shuttle", "Shuttle")
                        .WithMany("ValueChanges")
                        .HasForeignKey("ShuttleId");

                    b.HasOne("YOUVI.Database.DAL.Models.Station", "Station")
                        .WithMany("ValueChanges")
                        .HasForeignKey("StationId");
                });

            // FrameMessage owns a collection of Aux objects named aux. Owned entities have no life
            // of their own, so they are loaded, saved and deleted only through the FrameMessage
            // row that owns them.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrameMessage", b =>
                {
                    // OwnsMany together with ToTable stores the collection in a table of its own,
                    // one row per Aux item, linked back to the owning FrameMessage.
                    b.OwnsMany("YOUVI.Database.DAL.Models.ValueObjects.Aux", "aux", b1 =>
                        {
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd();

                            // ChannelId and Channel_Id, and PortId and Port_Id, are four separate
                            // required int columns; only ChannelId gets an index.
                            b1.Property<int>("ChannelId");

                            b1.Property<int>("Channel_Id");

                            b1.Property<string>("Name")
                                .HasMaxLength(177);

                            b1.Property<int>("PortId");

                            b1.Property<int>("Port_Id");

                            b1.Property<string>("Type")
                                .HasMaxLength(177);

                            // HasKey makes Id the key of each Aux row, separate from the owner's
                            // key, which is what lets several Aux rows belong to one frame.
                            b1.HasKey("Id");

                            b1.HasIndex("ChannelId");

                            b1.ToTable("JCS_FRAME_AUXs");
                        });
                });

            // FrameMessageIN owns the same Aux shape in a separate table, so Aux items of the two
            // frame types never share rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrameMessageIN", b =>
                {
                    b.OwnsMany("YOUVI.Database.DAL.Models.ValueObjects.Aux", "aux", b1 =>
                        {
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd();

                            // The inbound Aux table repeats the same four channel and port columns
                            // and indexes ChannelId in the same way.
                            b1.Property<int>("ChannelId");

                            b1.Property<int>("Channel_Id");

                            b1.Property<string>("Name")
                                .HasMaxLength(177);

                            b1.Property<int>("PortId");

                            b1.Property<int>("Port_Id");

                            b1.Property<string>("Type")
                                .HasMaxLength(177);

                            b1.HasKey("Id");

                            b1.HasIndex("ChannelId");

                            b1.ToTable("JCS_FRAME_IN_AUXs");
                        });
                });

            // Order owns one CreateOrder and three collections. None of them can be queried on its
            // own, and each lives in its own table keyed by its own Id.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Order", b =>
                {
                    // OwnsOne would otherwise place CreateOrder's columns in Order's table. The
                    // ToTable call below moves them to a separate table that holds at most one row
                    // per order.
                    b.OwnsOne("YOUVI.Database.DAL.Models.CreateOrder", "CreateOrder", b1 =>
                        {
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd();

                            b1.Property<string>("Name")
                                .HasMaxLength(181);

                            b1.Property<string>("Notes")
                                .HasMaxLength(180);

                            b1.Property<string>("OrderNumber");

                            b1.Property<string>("TransportId")
                                .HasMaxLength(180);

                            // Type is an int here, while Order's own Type column is a string
                            // capped at 177 characters.
                            b1.Property<int>("Type");

                            // CreateOrder keeps its own Id key even though it is an owned
                            // reference rather than a separate entity.
                            b1.HasKey("Id");

                            b1.ToTable("JCS_CreateOrder");
                        });

                    // Each Manifests item carries only an Id and a required int Type.
                    b.OwnsMany("YOUVI.Database.DAL.Models.Manifest", "Manifests", b1 =>
                        {
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd();

                            b1.Property<int>("Type");

                            b1.HasKey("Id");

                            b1.ToTable("JCS_ORDER_Manifest");
                        });

                    // Each Parameters item carries Name, Type and Value strings plus a required
                    // ElementId int.
                    b.OwnsMany("YOUVI.Database.DAL.Models.Parameter", "Parameters", b1 =>
                        {
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd();

                            b1.Property<int>("ElementId");

                            b1.Property<string>("Name")
                                .HasMaxLength(180);

                            b1.Property<string>("Type")
                                .HasMaxLength(178);

                            b1.Property<string>("Value")
                                .HasMaxLength(179);

                            b1.HasKey("Id");

                            // ElementId is the only indexed column inside any of Order's owned
                            // types.
                            b1.HasIndex("ElementId");

                            b1.ToTable("JCS_ORDER_ELEMENT_PARAMETERS");
                        });

                    // Each Steps item carries only a required int Number. Rows come back in no
                    // guaranteed order unless a query sorts them, for example by Number.
                    b.OwnsMany("YOUVI.Database.DAL.Models.Step", "Steps", b1 =>
                        {
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd();

                            b1.Property<int>("Number");

                            b1.HasKey("Id");

                            b1.ToTable("JCS_ORDER_STEPS");
                        });
                });

            // Shuttle owns two frame collections, FramesOut of FrameMessage and FramesIn of
            // FrameMessageIN, each in a table of its own. The length limits written here apply
            // only to these shuttle tables, not to the standalone frame tables or to Station's.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Shuttle", b =>
                {
                    b.OwnsMany("YOUVI.Database.DAL.Models.FrameMessage", "FramesOut", b1 =>
                        {
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd();

                            // Shuttle's outbound frame table caps a at 177 and did at 181, where
                            // the standalone FrameMessage table allows 180 for both.
                            b1.Property<string>("a")
                                .HasMaxLength(177);

                            b1.Property<string>("ac")
                                .HasMaxLength(179);

                            b1.Property<string>("did")
                                .HasMaxLength(181);

                            b1.Property<int>("l");

                            // noutput is unbounded in both shuttle frame tables, whereas the
                            // standalone FrameMessageIN table caps it at 182.
                            b1.Property<string>("noutput");

                            // The timestamps stay nullable int? in the owned frames, just as in
                            // the standalone frame tables.
                            b1.Property<int?>("rTimestamp");

                            b1.Property<int?>("sTimestamp");

                            b1.Property<string>("t")
                                .HasMaxLength(180);

                            b1.Property<string>("v")
                                .HasMaxLength(180);

                            b1.HasKey("Id");

                            b1.ToTable("JCS_SHUTTLES_FRAMES");
                        });

                    // FramesIn adds error and k to the outbound columns. Each row belongs to
                    // exactly one Shuttle and goes when that Shuttle is deleted.
                    b.OwnsMany("YOUVI.Database.DAL.Models.FrameMessageIN", "FramesIn", b1 =>
                        {
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd();

                            b1.Property<string>("a")
                                .HasMaxLength(180);

                            b1.Property<string>("ac")
                                .HasMaxLength(177);

                            b1.Property<string>("did")
                                .HasMaxLength(177);

                            b1.Property<string>("error")
                                .HasMaxLength(179);

                            b1.Property<string>("k")
                                .HasMaxLength(181);

                            b1.Property<int>("l");

                            b1.Property<string>("noutput");

                            b1.Property<int?>("rTimestamp");

                            b1.Property<int?>("sTimestamp");

                            b1.Property<string>("t")
                                .HasMaxLength(178);

                            b1.Property<string>("v")
                                .HasMaxLength(179);

                            b1.HasKey("Id");

                            b1.ToTable("JCS_SHUTTLES_FRAMESIN");
                        });
                });

            // Station links to its Manufacturer with a required, cascading foreign key and owns
            // its own pair of frame collections.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Station", b =>
                {
                    // ManufacturerId is a required int and the link cascades. Removing a
                    // Manufacturer therefore removes its stations, and through StationId also
                    // those stations' boxes.
                    b.HasOne("YOUVI.Database.DAL.Models.Manufacturer", "Manufacturer")
                        .WithMany("Stations")
                        .HasForeignKey("ManufacturerId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Station's FramesOut table has the same columns as Shuttle's FramesOut, but
                    // several length caps differ, so aligning the two means comparing each
                    // HasMaxLength one by one.
                    b.OwnsMany("YOUVI.Database.DAL.Models.FrameMessage", "FramesOut", b1 =>
                        {
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd();

                            b1.Property<string>("a")
                                .HasMaxLength(179);

                            b1.Property<string>("ac")
                                .HasMaxLength(180);

                            b1.Property<string>("did")
                                .HasMaxLength(180);

                            b1.Property<int>("l");

                            b1.Property<string>("noutput");

                            b1.Property<int?>("rTimestamp");

                            b1.Property<int?>("sTimestamp");

                            b1.Property<string>("t")
                                .HasMaxLength(179);

                            b1.Property<string>("v")
                                .HasMaxLength(180);

                            b1.HasKey("Id");

                            b1.ToTable("JCS_STATIONS_FRAMES");
                        });

                    // Station's FramesIn, like Shuttle's, leaves noutput unbounded. It stores its
                    // rows in a table separate from both the shuttle and the standalone inbound
                    // frame tables.
                    b.OwnsMany("YOUVI.Database.DAL.Models.FrameMessageIN", "FramesIn", b1 =>
                        {
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd();

                            b1.Property<string>("a")
                                .HasMaxLength(180);

                            b1.Property<string>("ac")
                                .HasMaxLength(179);

                            b1.Property<string>("did")
                                .HasMaxLength(179);

                            b1.Property<string>("error")
                                .HasMaxLength(182);

                            b1.Property<string>("k")
                                .HasMaxLength(181);

                            b1.Property<int>("l");

                            b1.Property<string>("noutput");

                            b1.Property<int?>("rTimestamp");

                            b1.Property<int?>("sTimestamp");

                            b1.Property<string>("t")
                                .HasMaxLength(178);

                            b1.Property<string>("v")
                                .HasMaxLength(177);

                            b1.HasKey("Id");

                            b1.ToTable("JCS_STATIONS_FRAMESIN");
                        });
                });
        }
    }
}
