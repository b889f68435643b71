/*
 * Records the EF Core model snapshot for YouviLogicDbContext, which the migrations tooling
 * compares with the current model to work out what the next migration must change. BuildModel
 * names each entity by a type-name string and, in a first pass, declares its columns, keys,
 * indexes, table and, for AddedVisuWell, seed rows. A second pass reopens several entities to add
 * their relationships and delete behaviour. Because entities are looked up by name, reopening one
 * adds to the same entity type rather than creating another.
 */
using System;
using GALNOTO.Logic.DAL;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace GALNOTO.Logic.DAL.Migrations
{
    [DbContext(typeof(YouviLogicDbContext))]
    partial class YouviLogicDbContextModelSnapshot
    {
        /// <summary>
        /// Every type, property and navigation is named by a string, so renaming an entity class or
        /// property leaves this text unchanged until a new migration regenerates the snapshot.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // ProductVersion records the EF Core version that wrote the snapshot;
            // MaxIdentifierLength of 128 is the limit EF applies when it shortens generated names
            // for keys, indexes and constraints.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.1")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Activity", b =>
                {
                    
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.AddedVisuActionTable", b =>
                {
                    // ValueGeneratedOnAdd marks the key as database-generated, so inserted rows
                    // take their ID from the database. The unique index on the key column,
                    // repeated for most entities below, matches the unique indexes the raw-SQL
                    // migrations create beside their primary keys.
                    b.Property<int>("AddedVisuActionTableID")
                        .ValueGeneratedOnAdd();

                    b.HasIndex("AddedVisuActionTableID")
                        .IsUnique();

                    b.Property<TimeSpan>("Elapsed");

                    b.HasKey("AddedVisuActionTableID");

                    // ActivityID is unique, so at most one AddedVisuActionTable row can belong to
                    // an activity; a second insert with the same ActivityID is rejected by the
                    // index.
                    b.HasIndex("ActivityID")
                        .IsUnique();

                    b.Property<int>("ActivityID");

                    b.ToTable("AddedVisuActionTable");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.AddedVisuCheckList", b =>
                {
                    b.Property<int>("AddedVisuCheckListID")
                        .ValueGeneratedOnAdd();

                    b.HasIndex("AddedVisuCheckListID")
                        .IsUnique();

                    b.HasKey("AddedVisuCheckListID");

                    // As with AddedVisuActionTable, the unique ActivityID index allows one check
                    // list per activity.
                    b.HasIndex("ActivityID")
                        .IsUnique();

                    b.Property<int>("ActivityID");

                    b.Property<TimeSpan>("Interval");

                    b.Property<TimeSpan>("MaxElapsed");

                    b.ToTable("AddedVisuCheckList");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.AddedVisuTimer", b =>
                {
                    b.Property<int>("AddedVisuTimerID")
                        .ValueGeneratedOnAdd();

                    b.HasIndex("AddedVisuTimerID")
                        .IsUnique();

                    b.HasKey("AddedVisuTimerID");

                    b.HasIndex("ActivityID")
                        .IsUnique();

                    b.Property<int>("ActivityID");

                    // Interval here is a plain int, not a TimeSpan as in AddedVisuCheckList, so
                    // any conversion to a duration happens outside the database.
                    b.Property<int>("Interval");

                    b.ToTable("AddedVisuTimer");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.AddedVisuWell", b =>
                {
                    b.Property<int>("AddedVisuWellID")
                        .ValueGeneratedOnAdd();

                    b.HasIndex("AddedVisuWellID")
                        .IsUnique();

                    b.HasKey("AddedVisuWellID");

                    b.ToTable("AddedVisuWell");

                    // Migrations insert or update these seed rows by key, so their IDs are given
                    // explicitly even though the key is database-generated. StateID 0, 1 and 2
                    // pair with WellLevel0, WellLevel1 and WellLevel2; for example, state 1
                    // resolves to WellLevel1. Editing a value here changes what the next migration
                    // writes.
                    b.HasData(
                        new
                        {
                            AddedVisuWellID = 1,
                            StateID = (byte)0,
                            WellImageKey = "WellLevel0"
                        },
                        new
                        {
                            AddedVisuWellID = 2,
                            StateID = (byte)1,
                            WellImageKey = "WellLevel1"
                        },
                        new
                        {
                            AddedVisuWellID = 3,
                            StateID = (byte)2,
                            WellImageKey = "WellLevel2"
                        });
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.VSM", b =>
                {
                    b.Property<int>("VSMID")
                        .ValueGeneratedOnAdd();

                    b.HasIndex("VSMID")
                        .IsUnique();

                    b.Property<bool>("Active");

                    // ActivityID is optional but has a unique index, so each activity links to at
                    // most one VSM row, while rows with no activity are not limited;
                    // ParentActivityID is indexed without uniqueness, so many VSM rows may share a
                    // parent.
                    b.Property<int?>("ActivityID");

                    b.Property<int>("IDOnCommunicationBoard");

                    b.Property<int?>("ParentActivityID");

                    b.HasKey("VSMID");

                    b.HasIndex("ActivityID")
                        .IsUnique();

                    b.HasIndex("ParentActivityID");

                    b.ToTable("VSM");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Concretizations.ActionLog", b =>
                {
                    b.Property<int>("ActionLogID")
                        .ValueGeneratedOnAdd();

                    b.HasIndex("ActionLogID")
                        .IsUnique();

                    // ActionLogStateID is a single byte, so it holds values 0 to 255; the
                    // non-unique ActivityID index lets one activity collect many timestamped rows.
                    b.Property<byte>("ActionLogStateID");

                    b.Property<int>("ActivityID");

                    b.Property<DateTime>("Timestamp");

                    b.HasKey("ActionLogID");

                    b.HasIndex("ActivityID");

                    b.ToTable("ActionLog");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Concretizations.CheckListLog", b =>
                {
                    b.Property<int>("CheckListLogID")
                        .ValueGeneratedOnAdd();

                    b.HasIndex("CheckListLogID")
                        .IsUnique();

                    // Unlike the other log tables, the state ID here is a nullable int, so a row
                    // may be stored with no state.
                    b.Property<int?>("CheckListLogStateID");

                    b.Property<int>("ActivityID");

                    b.Property<int>("Counter");

                    b.Property<DateTime>("Timestamp");

                    b.HasKey("CheckListLogID");

                    b.HasIndex("ActivityID");

                    b.ToTable("CheckListLog");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Concretizations.PersonWorksOn", b =>
                {
                    b.Property<int>("PersonWorksOnID")
                        .ValueGeneratedOnAdd();

                    b.HasIndex("PersonWorksOnID")
                        .IsUnique();

                    b.Property<DateTime>("Timestamp");

                    b.HasKey("PersonWorksOnID");

                    // ActivityID and IdentityID each get a plain index and no unique pair, so the
                    // same identity can be recorded on the same activity many times, told apart by
                    // Timestamp.
                    b.HasIndex("ActivityID");

                    b.Property<int>("ActivityID");

                    b.HasIndex("IdentityID");

                    b.Property<int>("IdentityID");

                    b.ToTable("PersonWorksOn");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Concretizations.Routine", b =>
                {
                    b.Property<int>("RoutineID")
                        .ValueGeneratedOnAdd();

                    b.HasIndex("RoutineID")
                        .IsUnique();

                    b.HasKey("RoutineID");

                    // These indexes cover the same columns as those the AddedPersonAndRoutines
                    // script creates on Routine.
                    b.HasIndex("IdentityID");
                    b.HasIndex("RoutineDefinitionID");

                    b.Property<int>("IdentityID");
                    b.Property<int>("RoutineDefinitionID");

                    b.ToTable("Routine");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Concretizations.RoutineHistoryItem", b =>
                {
                    b.Property<int>("RoutineHistoryItemID")
                        .ValueGeneratedOnAdd();

                    b.HasIndex("RoutineHistoryItemID")
                        .IsUnique();

                    b.HasKey("RoutineHistoryItemID");

                    b.HasIndex("ActivityStateID");

                    b.HasIndex("RoutineID");

                    // Properties line up with the AddedPersonAndRoutines columns: Duration as
                    // time, Timestamp as datetime(6), ActivityStateID as a byte for tinyint
                    // unsigned, and RoutineDefinitionID as int? for the nullable column added
                    // there by ALTER.
                    b.Property<TimeSpan>("Duration");

                    b.Property<int?>("RoutineDefinitionID");

                    b.HasIndex("RoutineDefinitionID");

                    b.Property<int>("RoutineID");

                    b.Property<DateTime>("Timestamp");

                    b.Property<byte>("ActivityStateID");

                    b.ToTable("RoutineHistoryItem");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Concretizations.TimedMeasurement", b =>
                {
                    b.Property<int>("TimedMeasurementID")
                        .ValueGeneratedOnAdd();

                    b.HasIndex("TimedMeasurementID")
                        .IsUnique();

                    // The measurements are single-precision floats, about seven significant
                    // digits; their units exist only in the property names.
                    b.Property<float>("HeightInMeter");

                    b.Property<float>("HeightOfPersonInMeter");

                    b.HasKey("TimedMeasurementID");

                    b.HasIndex("ActivityID");

                    b.Property<int>("ActivityID");

                    b.Property<float>("OpenAngleInDegree");

                    b.ToTable("TimedMeasurement");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Concretizations.TimerLog", b =>
                {
                    b.Property<int>("TimerLogID")
                        .ValueGeneratedOnAdd();

                    b.HasIndex("TimerLogID")
                        .IsUnique();

                    b.Property<int>("ActivityID");

                    b.Property<bool>("IsAlarm");

                    b.Property<TimeSpan>("Remaining");

                    b.Property<DateTime>("Timestamp");

                    b.HasKey("TimerLogID");

                    // The non-unique ActivityID index lets one activity hold many timer rows.
                    b.HasIndex("ActivityID");

                    b.ToTable("TimerLog");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Concretizations.VisuWellLog", b =>
                {
                    b.Property<int>("VisuWellLogID")
                        .ValueGeneratedOnAdd();

                    b.HasIndex("VisuWellLogID")
                        .IsUnique();

                    b.Property<DateTime>("Timestamp");

                    b.HasKey("VisuWellLogID");

                    b.HasIndex("ActivityID");

                    b.Property<int>("ActivityID");

                    // VisuWellID and ActivityStateID are both int here, each with its own index
                    // beside ActivityID, so lookups by well, by state or by activity can each use
                    // an index.
                    b.HasIndex("VisuWellID");
                    b.HasIndex("ActivityStateID");

                    b.Property<int>("VisuWellID");
                    b.Property<int>("ActivityStateID");

                    b.ToTable("VisuWellLog");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Identities.Identity", b =>
                {
                    // Identity is the base row that Professional, Target and User each extend
                    // one-to-one by sharing its IdentityID, as the relationships further down set
                    // up.
                    b.Property<int>("IdentityID")
                        .ValueGeneratedOnAdd();

                    b.HasIndex("IdentityID")
                        .IsUnique();

                    b.Property<int>("CommunicationModeID");

                    b.Property<string>("Description");

                    b.Property<string>("Name");

                    b.HasKey("IdentityID");

                    b.HasIndex("CommunicationModeID");

                    b.ToTable("Identity");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Identities.Professional", b =>
                {
                    // IdentityID has no ValueGeneratedOnAdd: it comes from the Identity row this
                    // extends, so that row must exist first.
                    b.Property<int>("IdentityID");

                    // IsRequired makes Passphrase NOT NULL, so the database rejects a Professional
                    // row without one.
                    b.Property<string>("Passphrase")
                        .IsRequired();

                    b.ToTable("Professionals");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Identities.Target", b =>
                {
                    b.Property<int>("IdentityID");

                    // The column names given equal the property names, fixing them explicitly; the
                    // string column is typed TEXT instead of the provider's default string type.
                    b.Property<bool>("AllActivitiesByProfessionBannedButDoNotUpdate")
                        .HasColumnName("AllActivitiesByProfessionBannedButDoNotUpdate");

                    b.Property<string>("CustomRecognizingResultsTroughPrecarraySpeechProcessing")
                        .IsRequired()
                        .HasColumnName("CustomRecognizingResultsTroughPrecarraySpeechProcessing")
                        .HasColumnType("TEXT");

                    b.ToTable("Targets");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Identities.User", b =>
                {
                    b.Property<int>("IdentityID");

                    b.Property<bool>("BoardFixed")
                        .HasColumnName("BoardFixed");

                    // The property IdentityPersonID is stored in a column named PersonIdentityID,
                    // with the words swapped, so raw SQL must use the column name and LINQ the
                    // property name.
                    b.Property<int>("IdentityPersonID")
                        .HasColumnName("PersonIdentityID");

                    b.ToTable("Users");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Profiles.CommunicationBoard", b =>
                {
                    // The key is SingleBoardID, while CommunicationElement refers to a board
                    // through a column named CommunicationBoardID.
                    b.Property<int>("SingleBoardID")
                        .ValueGeneratedOnAdd();

                    b.HasIndex("SingleBoardID")
                        .IsUnique();

                    b.Property<int>("CommunicationModeID");

                    b.Property<string>("Name");

                    b.HasKey("SingleBoardID");

                    b.HasIndex("CommunicationModeID");

                    b.ToTable("CommunicationBoard");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Profiles.CommunicationElement", b =>
                {
                    b.Property<int>("CommunicationElementID")
                        .ValueGeneratedOnAdd();

                    b.HasIndex("CommunicationElementID")
                        .IsUnique();

                    b.Property<int>("CommunicationBoardID");

                    // All four string columns are required, so each is NOT NULL and the database
                    // rejects an element with any of them null.
                    b.Property<string>("Identifier")
                        .IsRequired();

                    b.Property<string>("VisualizationText")
                        .IsRequired();

                    b.Property<string>("WellImageKey")
                        .IsRequired();

                    b.Property<string>("WellImagePath")
                        .IsRequired();

                    b.HasKey("CommunicationElementID");

                    b.HasIndex("CommunicationBoardID");

                    b.ToTable("CommunicationElement");
                });

            // This entry and its foreign key both name the Conditions type, which maps to one
            // table, CommunicationElementConditions.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Conditions.CommunicationElementCondition", b =>
                {
                    // EF makes the foreign key of a one-to-one link unique, so each element has at
                    // most one condition row.
                    b.Property<int>("CommunicationElementID");

                    b.Property<TimeSpan>("TimeDifferenceActivationCondition");

                    b.Property<TimeSpan>("TimeDifferenceDeactivationCondition");

                    b.ToTable("CommunicationElementConditions");

                    b.HasOne("YOUVI.Logic.DAL.Model.Profiles.CommunicationElement", "CommunicationElement")
                        .WithOne("Condition")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Conditions.CommunicationElementCondition", "CommunicationElementID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Profiles.CommunicationMode", b =>
                {
                    // CommunicationMode heads both cascade chains below: deleting one removes its
                    // boards, their elements and those elements' conditions, plus its Identity and
                    // that identity's Professional, Target and User rows.
                    b.Property<int>("CommunicationModeID")
                        .ValueGeneratedOnAdd();

                    b.HasIndex("CommunicationModeID")
                        .IsUnique();

                    b.Property<string>("CurrentBoardName");

                    b.Property<bool>("ElementsOnBoardVisible");

                    b.Property<string>("ForcedCommunicationBoardName");

                    b.HasKey("CommunicationModeID");

                    b.ToTable("CommunicationMode");
                });

            // This repeats the relationship set in the CommunicationElementCondition entry above
            // with the same arguments; Entity by name returns the same entity type, so it
            // configures that one relationship again rather than adding a second foreign key.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Conditions.CommunicationElementCondition", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Profiles.CommunicationElement", "CommunicationElement")
                        .WithOne("Condition")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Conditions.CommunicationElementCondition", "CommunicationElementID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Profiles.CommunicationBoard", b =>
                {
                    // Many boards per mode; deleting a CommunicationMode cascades to every board
                    // whose CommunicationModeID points at it.
                    b.HasOne("YOUVI.Logic.DAL.Model.Profiles.CommunicationMode", "CommunicationMode")
                        .WithMany("CommunicationBoards")
                        .HasForeignKey("CommunicationModeID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Profiles.CommunicationElement", b =>
                {
                    // Deleting a board cascades to its elements and from there to their condition
                    // rows.
                    b.HasOne("YOUVI.Logic.DAL.Model.Profiles.CommunicationBoard", "CommunicationBoard")
                        .WithMany("CommunicationElements")
                        .HasForeignKey("CommunicationBoardID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Identities.Identity", b =>
                {
                    // WithOne makes this one-to-one, so at most one Identity can point at a given
                    // CommunicationMode, and deleting the mode deletes that identity.
                    b.HasOne("YOUVI.Logic.DAL.Model.Profiles.CommunicationMode", "CommunicationMode")
                        .WithOne("Identity")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Identities.Identity", "CommunicationModeID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Identities.Professional", b =>
                {
                    // HasOne has no navigation name, so Professional has no property leading back
                    // to its Identity; IdentityID alone carries the link, and deleting the
                    // Identity deletes the Professional row.
                    b.HasOne("YOUVI.Logic.DAL.Model.Identities.Identity")
                        .WithOne("Professional")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Identities.Professional", "IdentityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Identities.Target", b =>
                {
                    // Same shape as Professional: deleting the Identity removes its Target row.
                    b.HasOne("YOUVI.Logic.DAL.Model.Identities.Identity")
                        .WithOne("Target")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Identities.Target", "IdentityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Identities.User", b =>
                {
                    // Same again for User, so an Identity can have at most one Professional, one
                    // Target and one User row at once.
                    b.HasOne("YOUVI.Logic.DAL.Model.Identities.Identity")
                        .WithOne("User")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Identities.User", "IdentityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
