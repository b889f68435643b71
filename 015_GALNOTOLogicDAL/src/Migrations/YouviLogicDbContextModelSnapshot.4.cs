/*
 * Records the complete Entity Framework Core model of the logic DbContext as it stands after the
 * latest migration. When a new migration is added, EF Core compares the current model against this
 * description to decide which operations to emit, so it has to agree with the migrations; the
 * IsImportant and HrStabilizationDefaultTimeoutInSeconds columns and VisuActionTables rows 66 and
 * 67 all appear here. BuildModel runs in three passes: first columns, keys, indexes, tables and
 * seed rows per entity; then relationships with their delete behaviour; then the inverse
 * navigations on principal types. Entities are named by strings, so the description does not
 * depend on the current entity classes.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Logic.DAL.Model;
using GALNOTO.Logic.DAL.Model.Activities;
using GALNOTO.Logic.DAL.Model.UserActions;

#nullable disable

namespace GALNOTO.Logic.DAL.Migrations
{
    [DbContext(typeof(YouviLogicDbContext))]
    partial class YouviLogicDbContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// EF Core calls this when it needs the recorded model, for example while adding the next
        /// migration. Every entity below is configured on the builder passed in.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.7")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Each Activity row holds start, end and state-change times plus a TimePeriod. It
            // refers to a state, a type and a user, and optionally to a following activity.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Activity", b =>
                {
                    // ValueGeneratedOnAdd makes the column auto-increment in MySQL, so the
                    // database assigns the ID on insert and EF Core reads it back. Most entities
                    // below use the same pattern.
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // Plain datetime keeps no fractional seconds in MySQL, so a value such as
                    // 10:15:30.750 is stored to whole seconds. The time(6) TimePeriod column, by
                    // contrast, keeps microseconds.
                    b.Property<DateTime>("EndDateTime")
                        .HasColumnType("datetime");

                    // Name and Remarks are not marked required and nullable reference checks are
                    // off, so both columns accept NULL. Each holds up to 255 characters in
                    // utf8mb4, at up to four bytes per character.
                    b.Property<string>("Name")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    // Nullable, so an activity without a successor stores NULL here. With the
                    // self-reference defined further down, such a row ends a chain.
                    b.Property<int?>("NextActivityID")
                        .HasColumnType("int(11)");

                    b.Property<string>("Remarks")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    // StateChange, StartDateTime and EndDateTime are all NOT NULL, so every
                    // activity must carry a value in each, even before it ends.
                    b.Property<DateTime>("StateChange")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("StartDateTime")
                        .HasColumnType("datetime");

                    // StateID, TypeID and UserID are non-nullable ints, so every activity must
                    // reference an existing state, type and user once the foreign keys below
                    // apply.
                    b.Property<int>("StateID")
                        .HasColumnType("int(11)");

                    // TimePeriod uses time(6), which keeps a TimeSpan to the microsecond. MySQL's
                    // time type only spans up to 838:59:59 either way, so a period longer than
                    // about 34.9 days cannot be stored.
                    b.Property<TimeSpan>("TimePeriod")
                        .HasColumnType("time(6)");

                    b.Property<int>("TypeID")
                        .HasColumnType("int(11)");

                    b.Property<int>("UserID")
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    // There is one non-unique index per foreign-key column. This lets lookups and
                    // foreign-key checks on NextActivityID, StateID, TypeID and UserID avoid full
                    // table scans.
                    b.HasIndex("NextActivityID");

                    b.HasIndex("StateID");

                    b.HasIndex("TypeID");

                    b.HasIndex("UserID");

                    b.ToTable("Activities");
                });

            // ActivityState holds nothing but its ID. A state's meaning comes only from the rows
            // that reference it: activities, transitions, state commands, mapping rows and added
            // actions.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityState", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    b.ToTable("ActivityStates");
                });

            // Each activity type belongs to exactly one domain through the required DomainID.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityType", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DomainID")
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    b.HasIndex("DomainID");

                    b.ToTable("ActivityTypes");
                });

            // Domain is referenced by activity types, routine activities, visual properties, both
            // kinds of visual action table, added actions and followers. Its Name is nullable
            // longtext, so it has no practical length limit, and MySQL can only index it with a
            // prefix length.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Domain", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("ID");

                    b.ToTable("Domains");
                });

            // DomainFollower is a join row linking a user to a domain and has no ID of its own.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.DomainFollower", b =>
                {
                    b.Property<int>("DomainID")
                        .HasColumnType("int(11)");

                    b.Property<int>("UserID")
                        .HasColumnType("int(11)");

                    // The pair is the key, so a user follows a domain at most once. Inserting
                    // (DomainID 2, UserID 7) twice fails on the primary key, while (2, 7) and (3,
                    // 7) can coexist.
                    b.HasKey("DomainID", "UserID");

                    // DomainID leads the primary key, so lookups by domain use that key. UserID is
                    // the second column, so it gets its own index for lookups by user.
                    b.HasIndex("UserID");

                    b.ToTable("DomainFollowers");
                });

            // A Routine is a named set of routine activities owned by one user.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Routine", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // IsAssigned is stored as tinyint(1), the MySQL form used for every bool here,
                    // holding 0 or 1.
                    b.Property<bool>("IsAssigned")
                        .HasColumnType("tinyint(1)");

                    // Name is required and capped at 50 characters. EF Core does not check the
                    // length when saving, so MySQL rejects or truncates longer text depending on
                    // its SQL mode.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    b.Property<int>("UserID")
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    b.HasIndex("UserID");

                    b.ToTable("Routines");
                });

            // A RoutineActivity is one step of a routine. It links a routine, a domain, a routine
            // state and an activity type, and records a target and an achieved time period.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.RoutineActivity", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // AchievedTimePeriod and TargetTimePeriod share the time(6) type, so they
                    // compare to the microsecond. For example, target 00:30:00 against achieved
                    // 00:27:15 differs by 00:02:45.
                    b.Property<TimeSpan>("AchievedTimePeriod")
                        .HasColumnType("time(6)");

                    // Comment and Remarks are both nullable longtext, unlike Activity.Remarks,
                    // which is limited to 255 characters.
                    b.Property<string>("Comment")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("DomainID")
                        .HasColumnType("int(11)");

                    // Priority is a plain non-nullable int with no index or uniqueness rule, so
                    // two steps of one routine may share a value.
                    b.Property<int>("Priority")
                        .HasColumnType("int(11)");

                    b.Property<string>("Remarks")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("RoutineID")
                        .HasColumnType("int(11)");

                    b.Property<int>("StateID")
                        .HasColumnType("int(11)");

                    b.Property<TimeSpan>("TargetTimePeriod")
                        .HasColumnType("time(6)");

                    b.Property<int>("TypeID")
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    // DomainID, RoutineID, StateID and TypeID each get an index, so queries and
                    // deletes on their principal rows can find dependent steps without a full
                    // scan.
                    b.HasIndex("DomainID");

                    b.HasIndex("RoutineID");

                    b.HasIndex("StateID");

                    b.HasIndex("TypeID");

                    b.ToTable("RoutineActivities");
                });

            // RoutineHistoryItem stores a routine's ExportModel bytes with create and export
            // timestamps. Export has the same columns, but this entity is tied to its Routine by a
            // foreign key and caps RoutineName at 50 characters.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineHistoryItem", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // Both timestamps are NOT NULL datetime values kept to whole seconds, so every
                    // item needs both values even if it has not been exported.
                    b.Property<DateTime>("CreateDateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("Description")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<DateTime>("ExportDateTime")
                        .HasColumnType("datetime");

                    // longblob holds up to 4 GB. The column is NOT NULL, so at least an empty
                    // array must be supplied; null fails the insert.
                    b.Property<byte[]>("ExportModel")
                        .IsRequired()
                        .HasColumnType("longblob");

                    b.Property<int>("RoutineID")
                        .HasColumnType("int(11)");

                    // RoutineName is its own column with no link to Routine.Name, so it keeps its
                    // stored text if the routine is later renamed. It is limited to 50 characters,
                    // like Routine.Name.
                    b.Property<string>("RoutineName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    b.Property<int>("UserID")
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    b.HasIndex("RoutineID");

                    b.HasIndex("UserID");

                    b.ToTable("RoutineHistoryItems");
                });

            // RoutineState, like ActivityState, is only an ID that routine activities point to.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.RoutineState", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    b.ToTable("RoutineStates");
                });

            // StateCommand belongs to a transition set and names the activity state it results in.
            // CanExecute is a stored flag, not a computed value.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateCommand", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("CanExecute")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("ResultingStateID")
                        .HasColumnType("int(11)");

                    b.Property<int>("TransitionSetID")
                        .HasColumnType("int(11)");

                    // Type holds an int enum value; the AddedHrRegexData migration rewrites it for
                    // row 5. The MySql:CharSet annotation is part of the recorded column
                    // description, so removing it from the model would show up as a change in the
                    // next migration.
                    b.Property<int>("Type")
                        .HasColumnType("int(11)")
                        .HasAnnotation("MySql:CharSet", "utf32");

                    b.HasKey("ID");

                    b.HasIndex("ResultingStateID");

                    b.HasIndex("TransitionSetID");

                    b.ToTable("StateCommands");
                });

            // StateTransition is a join row that pairs a state command with an activity state.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateTransition", b =>
                {
                    b.Property<int>("StateCommandID")
                        .HasColumnType("int(11)");

                    b.Property<int>("StateID")
                        .HasColumnType("int(11)");

                    // The pair is the key, so the same command and state cannot be linked twice.
                    // Neither value is generated, so callers supply both IDs.
                    b.HasKey("StateCommandID", "StateID");

                    // StateCommandID leads the key and serves lookups by command, so only StateID
                    // gets an extra index.
                    b.HasIndex("StateID");

                    b.ToTable("StateTransitions");
                });

            // StateTransitionSet carries only its ID and groups state commands. Deleting a set
            // cascades to its commands and from them to their transitions.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateTransitionSet", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    b.ToTable("StateTransitionSets");
                });

            // This VisuActionTable, in the Activities namespace, is separate from the UserActions
            // one further down. It maps a visual property plus a source and a target activity
            // state to one AddedVisuAction.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.VisuActionTable", b =>
                {
                    b.Property<int>("VisuPropertyID")
                        .HasColumnType("int(11)");

                    b.Property<int>("TargetActivityStateID")
                        .HasColumnType("int(11)");

                    b.Property<int>("SourceActivityStateID")
                        .HasColumnType("int(11)");

                    b.Property<int>("VisuActionID")
                        .HasColumnType("int(11)");

                    // The three-part key means each combination of property, target state and
                    // source state maps to at most one action. For example, (property 4, target 2,
                    // source 1) and (4, 1, 2) are two distinct rows.
                    b.HasKey("VisuPropertyID", "TargetActivityStateID", "SourceActivityStateID");

                    // VisuPropertyID leads the key, so the other three foreign-key columns get
                    // their own indexes.
                    b.HasIndex("SourceActivityStateID");

                    b.HasIndex("TargetActivityStateID");

                    b.HasIndex("VisuActionID");

                    b.ToTable("VisuActionTables");
                });

            // Activities.VisuProperty pairs a type number with a domain. AddedVisuActionTable and
            // UserActions.VisuActionTable refer to its ID through their PropertyTypeID.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.VisuProperty", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DomainID")
                        .HasColumnType("int(11)");

                    b.Property<int>("TypeID")
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    // The alternate key makes (TypeID, DomainID) unique, so each domain has at
                    // most one property of each type. EF Core treats alternate-key values as fixed
                    // once a row is saved, so changing either one means deleting and re-adding the
                    // row.
                    b.HasAlternateKey("TypeID", "DomainID");

                    // TypeID leads the alternate key's index, so DomainID needs its own index for
                    // lookups and cascading deletes by domain.
                    b.HasIndex("DomainID");

                    b.ToTable("VisuProperties");
                });

            // ApplicableDialog stores a MaxDisplayCount for a user.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ApplicableDialog", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("MaxDisplayCount")
                        .HasColumnType("int(11)");

                    b.Property<int>("UserID")
                        .HasColumnType("int(11)");

                    b.HasKey("ID", "UserID");

                    b.HasIndex("UserID");

                    b.ToTable("ApplicableDialogs");
                });

            // Each Device belongs to a user, refers to a DeviceIndex row through InternalIndex,
            // and carries a SamplingDelta stored as a double.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Device", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // InternalIndex is the foreign key to DeviceIndex.ID; the relationship further
                    // down wires it to the navigation InternalType.
                    b.Property<int>("InternalIndex")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<double>("SamplingDelta")
                        .HasColumnType("double");

                    b.Property<int>("UserID")
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    // InternalIndex and UserID are indexed because both are foreign-key columns.
                    b.HasIndex("InternalIndex");

                    b.HasIndex("UserID");

                    b.ToTable("Devices");

                    // The seed rows use IDs 1 and 3, with InternalIndex 1 and 2 and UserID 1. Both
                    // foreign keys are required, so inserting these rows needs DeviceIndex rows 1
                    // and 2 and user 1 to exist first.
                    b.HasData(
                        new
                        {
                            ID = 1,
                            InternalIndex = 1,
                            Name = "MIDI",
                            UserID = 1
                        },
                        new
                        {
                            ID = 3,
                            InternalIndex = 2,
                            Name = "Streaming",
                            UserID = 1
                        });
                });

            // DeviceIndex rows carry a required name and tie it to a DeviceType. Devices point at
            // them, so the chain runs Device → DeviceIndex → DeviceType.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceIndex", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceTypeID")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("ID");

                    b.HasIndex("DeviceTypeID");

                    b.ToTable("DeviceIndices");
                });

            // DeviceType holds only a required name. Deleting a type cascades to its DeviceIndex
            // rows and from them to their devices.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceType", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("ID");

                    b.ToTable("DeviceTypes");
                });

            // Export has the same columns as RoutineHistoryItem, but RoutineName is unlimited
            // longtext and only the user link is declared. Its RoutineID is therefore a plain
            // number that the database does not check against Routines.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Export", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("CreateDateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("Description")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<DateTime>("ExportDateTime")
                        .HasColumnType("datetime");

                    b.Property<byte[]>("ExportModel")
                        .IsRequired()
                        .HasColumnType("longblob");

                    b.Property<int>("RoutineID")
                        .HasColumnType("int(11)");

                    b.Property<string>("RoutineName")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("UserID")
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    b.HasIndex("UserID");

                    b.ToTable("Exports");
                });

            // Level pairs a level number with RequiredExperiencePoints.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Level", b =>
                {
                    // LevelNumber is the key and is not value-generated, so each level is inserted
                    // with an explicit number, for example 2 after the seeded 1.
                    b.Property<int>("LevelNumber")
                        .HasColumnType("int(11)");

                    b.Property<int>("RequiredExperiencePoints")
                        .HasColumnType("int(11)");

                    b.HasKey("LevelNumber");

                    b.ToTable("Levels");

                    // Seeded level 1, with 0 points, gives LifeSkill rows a level to reference
                    // from the start, since their LevelNumber is a required foreign key.
                    b.HasData(
                        new
                        {
                            LevelNumber = 1,
                            RequiredExperiencePoints = 0
                        });
                });

            // LifeSkill records one user's experience points and level for one skill type. All
            // three references are required.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.LifeSkill", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // ExperiencePoints and LevelNumber are stored separately. Nothing in the
                    // schema ties the points to the level's RequiredExperiencePoints.
                    b.Property<int>("ExperiencePoints")
                        .HasColumnType("int(11)");

                    b.Property<int>("LevelNumber")
                        .HasColumnType("int(11)");

                    b.Property<int>("SkillTypeID")
                        .HasColumnType("int(11)");

                    b.Property<int>("UserID")
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    b.HasIndex("LevelNumber");

                    b.HasIndex("SkillTypeID");

                    b.HasIndex("UserID");

                    b.ToTable("LifeSkills");
                });

            // SkillType describes a skill. IsAssessed is a stored flag, and Description is its
            // only optional text.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.SkillType", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    // This is required free text, so every skill type row must give a value, as
                    // the seed does with "Health".
                    b.Property<string>("DesiredExperiencePointsIncreaseBasedOn")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<bool>("IsAssessed")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("ID");

                    b.ToTable("SkillTypes");

                    // Seeds skill type 1, "Health", with no description and IsAssessed false, so
                    // LifeSkill rows can reference it at once.
                    b.HasData(
                        new
                        {
                            ID = 1,
                            DesiredExperiencePointsIncreaseBasedOn = "Health",
                            IsAssessed = false,
                            Name = "Health"
                        });
                });

            // AddedVisuAction is an action tied to a target activity state in a domain. It has
            // optional links to up to three AddedVisuActionTable rows, used as increment,
            // multiplication factor and division factor.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UserActions.AddedVisuAction", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // Command is an int enum value with no index.
                    b.Property<int>("Command")
                        .HasColumnType("int(11)");

                    // The three nullable table IDs are independent of one another. An action may
                    // set any, all or none of them, and NULL means no link.
                    b.Property<int?>("DivisionFactorVisuActionTableID")
                        .HasColumnType("int(11)");

                    b.Property<int>("DomainID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("IncrementVisuActionTableID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("MultiplicationFactorVisuActionTableID")
                        .HasColumnType("int(11)");

                    // Name and SetValueString are nullable longtext here, whereas
                    // VisuAction.SetValueString is required and limited to 50 characters.
                    b.Property<string>("Name")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("SetValueString")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    // This required reference names the targeted activity state. Its relationship
                    // cascades, so deleting the state deletes the action.
                    b.Property<int>("TargetActivityStateID")
                        .HasColumnType("int(11)");

                    b.Property<int>("TypeID")
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    // Each of the five foreign-key columns is indexed separately.
                    b.HasIndex("DivisionFactorVisuActionTableID");

                    b.HasIndex("DomainID");

                    b.HasIndex("IncrementVisuActionTableID");

                    b.HasIndex("MultiplicationFactorVisuActionTableID");

                    b.HasIndex("TargetActivityStateID");

                    b.ToTable("AddedVisuActions");
                });

            // AddedVisuActionTable is a seeded set of rows, each giving an Action and a ValueType
            // for a domain and a property type. AddedVisuAction rows can point to these rows
            // through their three optional links.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UserActions.AddedVisuActionTable", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("Action")
                        .HasColumnType("int(11)");

                    b.Property<int>("DomainID")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    // PropertyTypeID refers to Activities.VisuProperty.ID. The relationship
                    // further down blocks deleting a property that is still referenced here.
                    b.Property<int>("PropertyTypeID")
                        .HasColumnType("int(11)");

                    b.Property<int>("ValueType")
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    b.HasIndex("DomainID");

                    b.HasIndex("PropertyTypeID");

                    b.ToTable("AddedVisuActionTables");

                    // Among the eighteen seed rows, ID 1 has no Name, so its Name is NULL. IDs
                    // 3–10 use property type 5 with names ending in _h, and IDs 11–18 use property
                    // type 6 with names ending in _min, all in domain 3. DomainID and
                    // PropertyTypeID are required foreign keys, so Domain rows 1 and 3 and
                    // VisuProperty rows 2, 5, 6 and 7 must exist before these inserts.
                    b.HasData(
                        new
                        {
                            ID = 1,
                            Action = 2,
                            DomainID = 1,
                            PropertyTypeID = 7,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 2,
                            Action = 1,
                            DomainID = 3,
                            Name = "VDC_TON_Delta_Str",
                            PropertyTypeID = 2,
                            ValueType = 1
                        },
                        new
                        {
                            ID = 3,
                            Action = 2,
                            DomainID = 3,
                            Name = "VDC_TON_I_CC2_h",
                            PropertyTypeID = 5,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 4,
                            Action = 2,
                            DomainID = 3,
                            Name = "VDC_TON_I_Exp_h",
                            PropertyTypeID = 5,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 5,
                            Action = 2,
                            DomainID = 3,
                            Name = "VDC_TON_I_Loop_h",
                            PropertyTypeID = 5,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 6,
                            Action = 2,
                            DomainID = 3,
                            Name = "VDC_TON_I_Pom_h",
                            PropertyTypeID = 5,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 7,
                            Action = 2,
                            DomainID = 3,
                            Name = "VDC_TON_I_Com_h",
                            PropertyTypeID = 5,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 8,
                            Action = 2,
                            DomainID = 3,
                            Name = "VDC_TON_I_Rest_h",
                            PropertyTypeID = 5,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 9,
                            Action = 2,
                            DomainID = 3,
                            Name = "VDC_TON_I_Pien_h",
                            PropertyTypeID = 5,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 10,
                            Action = 2,
                            DomainID = 3,
                            Name = "VDC_TON_I_Walk_h",
                            PropertyTypeID = 5,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 11,
                            Action = 2,
                            DomainID = 3,
                            Name = "VDC_TON_I_CC2_min",
                            PropertyTypeID = 6,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 12,
                            Action = 2,
                            DomainID = 3,
                            Name = "VDC_TON_I_Exp_min",
                            PropertyTypeID = 6,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 13,
                            Action = 2,
                            DomainID = 3,
                            Name = "VDC_TON_I_Loop_min",
                            PropertyTypeID = 6,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 14,
                            Action = 2,
                            DomainID = 3,
                            Name = "VDC_TON_I_Pom_min",
                            PropertyTypeID = 6,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 15,
                            Action = 2,
                            DomainID = 3,
                            Name = "VDC_TON_I_Com_min",
                            PropertyTypeID = 6,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 16,
                            Action = 2,
                            DomainID = 3,
                            Name = "VDC_TON_I_Rest_min",
                            PropertyTypeID = 6,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 17,
                            Action = 2,
                            DomainID = 3,
                            Name = "VDC_TON_I_Pien_min",
                            PropertyTypeID = 6,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 18,
                            Action = 2,
                            DomainID = 3,
                            Name = "VDC_TON_I_Walk_min",
                            PropertyTypeID = 6,
                            ValueType = 0
                        });
                });

            // ToastNotification stores one user's notification: a required LocalizedDisplayTextID,
            // an expiry time, and several colour settings. High, low and passive background
            // priority each get a command, a colour and a based-on-activity flag. IsImportant,
            // IsNew and IsNew1 each get a colour and a based-on-activity flag.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UserActions.ToastNotification", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // ExpirationDateTime is NOT NULL datetime, so every notification carries an
                    // expiry, stored to whole seconds.
                    b.Property<DateTime>("ExpirationDateTime")
                        .HasColumnType("datetime");

                    // Each priority level keeps its own int command, nullable colour text and
                    // based-on-activity flag. The same three columns repeat for LowPriority and
                    // Passive below.
                    b.Property<int>("HighPriorityBackgroundActionCommand")
                        .HasColumnType("int(11)");

                    b.Property<string>("HighPriorityBackgroundActionHexColorCode")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<bool>("HighPriorityBackgroundActionHexColorCodeBasedOnActivity")
                        .HasColumnType("tinyint(1)");

                    // IsImportant is the column added by AddFlagIsImportantToToastNotification;
                    // rows that existed at that point received false.
                    b.Property<bool>("IsImportant")
                        .HasColumnType("tinyint(1)");

                    // Colour code columns here are unbounded nullable longtext, unlike
                    // VisuAction.HexColorCode, which is required and limited to 8 characters.
                    b.Property<string>("IsImportantHexColorCode")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<bool>("IsImportantHexColorCodeBasedOnActivity")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsNew")
                        .HasColumnType("tinyint(1)");

                    // IsNew1 is a separate flag from IsNew, and each has its own colour column and
                    // based-on-activity column.
                    b.Property<bool>("IsNew1")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("IsNew1HexColorCode")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<bool>("IsNew1HexColorCodeBasedOnActivity")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("IsNewHexColorCode")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<bool>("IsNewHexColorCodeBasedOnActivity")
                        .HasColumnType("tinyint(1)");

                    // This is the only required text column, so a notification cannot be saved
                    // without a LocalizedDisplayTextID.
                    b.Property<string>("LocalizedDisplayTextID")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("LowPriorityBackgroundActionCommand")
                        .HasColumnType("int(11)");

                    b.Property<string>("LowPriorityBackgroundActionHexColorCode")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<bool>("LowPriorityBackgroundActionHexColorCodeBasedOnActivity")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("PassiveBackgroundActionCommand")
                        .HasColumnType("int(11)");

                    b.Property<string>("PassiveBackgroundActionHexColorCode")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<bool>("PassiveBackgroundActionHexColorCodeBasedOnActivity")
                        .HasColumnType("tinyint(1)");

                    // UserID is indexed but, unlike in UserSettings, not unique, so a user can
                    // hold many notifications.
                    b.Property<int>("UserID")
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    b.HasIndex("UserID");

                    b.ToTable("ToastNotifications");
                });

            // UserSetting holds one user's preferences, images and MQTT connection details. The
            // unique UserID index below limits it to one row per user.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UserActions.UserSetting", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // Image bytes and filenames are required. A settings row without a background
                    // image therefore still has to store an empty array and a non-null filename.
                    b.Property<byte[]>("BackgroundImageBytes")
                        .IsRequired()
                        .HasColumnType("longblob");

                    b.Property<string>("BackgroundImageFilename")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    // BackgroundImageShown is a stored flag kept next to the image, so the image
                    // bytes can stay in place while the flag changes.
                    b.Property<bool>("BackgroundImageShown")
                        .HasColumnType("tinyint(1)");

                    // AddedHrStabilizationDefaultTimeout added this column, and existing rows
                    // received 0. The value counts seconds, so 90 means a minute and a half.
                    b.Property<int>("HrStabilizationDefaultTimeoutInSeconds")
                        .HasColumnType("int(11)");

                    b.Property<bool>("IsRoutineCyclicEnabled")
                        .HasColumnType("tinyint(1)");

                    // LastActivationTypeID and LastDomainID are plain ints with no relationship
                    // declared, so the database does not check them against ActivityTypes or
                    // Domains.
                    b.Property<int>("LastActivationTypeID")
                        .HasColumnType("int(11)");

                    b.Property<int>("LastDomainID")
                        .HasColumnType("int(11)");

                    b.Property<string>("LocationText")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    // MaxDisplayCountForRoutineTips is a NOT NULL int, so every settings row has a
                    // count, at least 0.
                    b.Property<int>("MaxDisplayCountForRoutineTips")
                        .HasColumnType("int(11)");

                    // MqttIsUsingSsl is a stored flag kept beside the server, port and credentials
                    // columns below.
                    b.Property<bool>("MqttIsUsingSsl")
                        .HasColumnType("tinyint(1)");

                    // MQTT credentials are stored as varchar columns limited to 30 characters
                    // each, and longer values do not fit.
                    b.Property<string>("MqttPassword")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30) CHARACTER SET utf8mb4");

                    // The port number is kept as required text, not as an int. A value like "1883"
                    // is stored as a string and has to be parsed before use.
                    b.Property<string>("MqttPortNumber")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    // 39 characters fit a fully written IPv6 address (8 groups of 4 hex digits
                    // plus 7 colons = 39) and any dotted IPv4 address. A host name longer than 39
                    // characters does not fit.
                    b.Property<string>("MqttServerIpAddress")
                        .IsRequired()
                        .HasMaxLength(39)
                        .HasColumnType("varchar(39) CHARACTER SET utf8mb4");

                    // The MQTT topic is required and limited to 50 characters.
                    b.Property<string>("MqttTopicToPublish")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    b.Property<string>("MqttUsername")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30) CHARACTER SET utf8mb4");

                    b.Property<byte[]>("ProfilePictureBytes")
                        .IsRequired()
                        .HasColumnType("longblob");

                    b.Property<string>("ProfilePictureFilename")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    // Six characters hold a colour as RRGGBB, for example "1E90FF". A leading #
                    // would make it seven characters and exceed the limit.
                    b.Property<string>("ThemeColorHexCode")
                        .IsRequired()
                        .HasMaxLength(6)
                        .HasColumnType("varchar(6) CHARACTER SET utf8mb4");

                    b.Property<string>("ThemeName")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30) CHARACTER SET utf8mb4");

                    b.Property<int>("UserID")
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    // The unique index on UserID enforces one settings row per user, so a second
                    // insert for the same user fails.
                    b.HasIndex("UserID")
                        .IsUnique();

                    b.ToTable("UserSettings");
                });

            // VisuAction, in UserActions, points to one required VisuActionTableID and optionally
            // to increment, multiplication factor and division factor tables. It also carries a
            // colour, a set value and two flags.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UserActions.VisuAction", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DivisionFactorVisuActionTableID")
                        .HasColumnType("int(11)");

                    // HexColorCode is required and at most 8 characters, so eight hex digits such
                    // as "FF1E90FF" fit.
                    b.Property<string>("HexColorCode")
                        .IsRequired()
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8) CHARACTER SET utf8mb4");

                    b.Property<int?>("IncrementVisuActionTableID")
                        .HasColumnType("int(11)");

                    // IsHexColorCodeBasedOnActivity and IsStillRunningActivity are stored flags
                    // held as tinyint(1).
                    b.Property<bool>("IsHexColorCodeBasedOnActivity")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsStillRunningActivity")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("MultiplicationFactorVisuActionTableID")
                        .HasColumnType("int(11)");

                    // SetValueString is required and up to 50 characters. An empty string
                    // satisfies the requirement, but null does not.
                    b.Property<string>("SetValueString")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    // VisuActionTableID is the one required table reference; the three factor IDs
                    // above are nullable.
                    b.Property<int>("VisuActionTableID")
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    // All four table ID columns are indexed for lookups.
                    b.HasIndex("DivisionFactorVisuActionTableID");

                    b.HasIndex("IncrementVisuActionTableID");

                    b.HasIndex("MultiplicationFactorVisuActionTableID");

                    b.HasIndex("VisuActionTableID");

                    b.ToTable("VisuActions");
                });

            // UserActions.VisuActionTable is the seeded set of rows that
            // AddedEnumVisuActionVariable, AddedHrRegexData and
            // AddedHrStabilizationAfterStretching add to. Each row has a Name, a DataString, a
            // domain, a property type and a value type.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UserActions.VisuActionTable", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // DataString holds up to 10000 characters. With utf8mb4 that can take up to
                    // 40000 bytes, which MySQL counts against its 65535-byte row limit.
                    b.Property<string>("DataString")
                        .IsRequired()
                        .HasMaxLength(10000)
                        .HasColumnType("varchar(10000) CHARACTER SET utf8mb4");

                    b.Property<int>("DomainID")
                        .HasColumnType("int(11)");

                    // Name is limited to 50 characters and has no unique index, so duplicates
                    // exist. "BioMetric_HeartRate_UI" appears at IDs 14 and 66, and
                    // "IAS_DevInd_D_m" at 57 and 64, so a lookup by Name alone can return more
                    // than one row.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    b.Property<int>("PropertyTypeID")
                        .HasColumnType("int(11)");

                    b.Property<int>("ValueType")
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    b.HasIndex("DomainID");

                    b.HasIndex("PropertyTypeID");

                    b.ToTable("VisuActionTables");

                    // Seed rows have explicit IDs 1 to 67, so a new seeded row needs an unused ID,
                    // such as 68. DomainID and PropertyTypeID are required foreign keys, so each
                    // value used here must exist in Domains and VisuProperties.
                    b.HasData(
                        new
                        {
                            ID = 1,
                            DataString = "$.lastactivity.name",
                            DomainID = 0,
                            Name = "Activity_Last_Name",
                            PropertyTypeID = 0,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 2,
                            DataString = "$.lastactivity.remarks",
                            DomainID = 0,
                            Name = "Activity_Last_Remarks",
                            PropertyTypeID = 0,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 3,
                            DataString = "$.lastactivity.state",
                            DomainID = 0,
                            Name = "Activity_Last_State",
                            PropertyTypeID = 0,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 4,
                            DataString = "$.lastactivity.starttime",
                            DomainID = 0,
                            Name = "Activity_Last_StartTime",
                            PropertyTypeID = 0,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 5,
                            DataString = "$.lastactivity.endtime",
                            DomainID = 0,
                            Name = "Activity_Last_EndTime",
                            PropertyTypeID = 0,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 6,
                            DataString = "$.lastactivity.timeperiod",
                            DomainID = 0,
                            Name = "Activity_Last_TimePeriod_IS",
                            PropertyTypeID = 0,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 7,
                            DataString = "$.activity.timeperiod.{D}.total.seconds",
                            DomainID = 0,
                            Name = "Activity_Current_IS_{D}_TotalSeconds",
                            PropertyTypeID = 0,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 8,
                            DataString = "$.activity.timeperiod.{D}.hours",
                            DomainID = 0,
                            Name = "Activity_Current_IS_{D}_Hours",
                            PropertyTypeID = 0,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 9,
                            DataString = "$.activity.timeperiod.{D}.minutes",
                            DomainID = 0,
                            Name = "Activity_Current_IS_{D}_Minutes",
                            PropertyTypeID = 0,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 10,
                            DataString = "$.lastactivity.timeperiod.{D}",
                            DomainID = 0,
                            Name = "Activity_Last_{D}_IS",
                            PropertyTypeID = 0,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 11,
                            DataString = "$.lastactivity.timeperiod.{D}.total.seconds",
                            DomainID = 0,
                            Name = "Activity_Last_IS_{D}_TotalSeconds",
                            PropertyTypeID = 0,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 12,
                            DataString = "$.lastactivity.timeperiod.{D}.hours",
                            DomainID = 0,
                            Name = "Activity_Last_IS_{D}_Hours",
                            PropertyTypeID = 0,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 13,
                            DataString = "$.lastactivity.timeperiod.{D}.minutes",
                            DomainID = 0,
                            Name = "Activity_Last_IS_{D}_Minutes",
                            PropertyTypeID = 0,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 14,
                            DataString = "$.user.biometric.heartrate",
                            DomainID = 0,
                            Name = "BioMetric_HeartRate_UI",
                            PropertyTypeID = 1,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 15,
                            DataString = "$.user.level",
                            DomainID = 0,
                            Name = "User_Skill_Level_{D}",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 16,
                            DataString = "$.contest",
                            DomainID = 0,
                            Name = "Contest_{D}",
                            PropertyTypeID = 4,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 17,
                            DataString = "$.physicalactivity.streaming",
                            DomainID = 1,
                            Name = "PMDC_AC_Streaming_I",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 18,
                            DataString = "$",
                            DomainID = 1,
                            Name = "PMDC_AC_owEx_Str",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 19,
                            DataString = "$",
                            DomainID = 1,
                            Name = "PMDC_AC_owEx_Int",
                            PropertyTypeID = 3,
                            ValueType = 1
                        },
                        new
                        {
                            ID = 20,
                            DataString = "$",
                            DomainID = 1,
                            Name = "PMDC_SC_ex_swstOh_DET",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 21,
                            DataString = "$",
                            DomainID = 1,
                            Name = "PMDC_SC_ex_swstOh_Int",
                            PropertyTypeID = 3,
                            ValueType = 1
                        },
                        new
                        {
                            ID = 22,
                            DataString = "$",
                            DomainID = 1,
                            Name = "PMDC_SC_rt_Str",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 23,
                            DataString = "$",
                            DomainID = 1,
                            Name = "PMDC_SC_rt_Int",
                            PropertyTypeID = 3,
                            ValueType = 1
                        },
                        new
                        {
                            ID = 24,
                            DataString = "$",
                            DomainID = 1,
                            Name = "PMDC_SC_iakt_Str",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 25,
                            DataString = "$",
                            DomainID = 1,
                            Name = "PMDC_SC_iakt_Int",
                            PropertyTypeID = 3,
                            ValueType = 1
                        },
                        new
                        {
                            ID = 26,
                            DataString = "$",
                            DomainID = 1,
                            Name = "PMDC_SC_rend_Str",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 27,
                            DataString = "$",
                            DomainID = 1,
                            Name = "PMDC_SC_rend_Int",
                            PropertyTypeID = 3,
                            ValueType = 1
                        },
                        new
                        {
                            ID = 28,
                            DataString = "$",
                            DomainID = 1,
                            Name = "PMDC_SC_le_Str",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 29,
                            DataString = "$",
                            DomainID = 1,
                            Name = "PMDC_SC_le_Int",
                            PropertyTypeID = 3,
                            ValueType = 1
                        },
                        new
                        {
                            ID = 30,
                            DataString = "$.cyclic.nextActivity.remarks",
                            DomainID = 1,
                            Name = "PMDC_CA_CyclicActivity_R",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 31,
                            DataString = "$.cyclic.nextActivity",
                            DomainID = 1,
                            Name = "PMDC_CA_CyclicActivity_Type",
                            PropertyTypeID = 3,
                            ValueType = 3
                        },
                        new
                        {
                            ID = 32,
                            DataString = "$",
                            DomainID = 1,
                            Name = "VD_Maxfour_{D}_Str",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 33,
                            DataString = "$",
                            DomainID = 1,
                            Name = "VD_Maxfour_{D}_Int",
                            PropertyTypeID = 3,
                            ValueType = 2
                        },
                        new
                        {
                            ID = 34,
                            DataString = "$",
                            DomainID = 1,
                            Name = "VD_LastActionRemarks_Str",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 35,
                            DataString = "$",
                            DomainID = 1,
                            Name = "VD_LastAction_Str",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 36,
                            DataString = "$",
                            DomainID = 1,
                            Name = "VD_Health_Skill_Level",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 37,
                            DataString = "$.level.increasesat",
                            DomainID = 1,
                            Name = "VD_Universe_Level_IncreasesAt",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 38,
                            DataString = "$.level",
                            DomainID = 1,
                            Name = "VD_Universe_Level",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 39,
                            DataString = "$.level.change.dt",
                            DomainID = 1,
                            Name = "VD_Universe_Level_Change_D",
                            PropertyTypeID = 3,
                            ValueType = 3
                        },
                        new
                        {
                            ID = 40,
                            DataString = "$.level.change",
                            DomainID = 1,
                            Name = "VD_Universe_Level_Change_T",
                            PropertyTypeID = 3,
                            ValueType = 3
                        },
                        new
                        {
                            ID = 41,
                            DataString = "$.level.changesto",
                            DomainID = 1,
                            Name = "VD_Universe_Level_ChangesTo",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 42,
                            DataString = "$",
                            DomainID = 1,
                            Name = "VD_Universe_Experience",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 43,
                            DataString = "$",
                            DomainID = 2,
                            Name = "VDIR_CrtlB_SigA_Bool",
                            PropertyTypeID = 3,
                            ValueType = 1
                        },
                        new
                        {
                            ID = 44,
                            DataString = "$",
                            DomainID = 2,
                            Name = "VDIR_CrtlB_SigA_Int",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 45,
                            DataString = "$",
                            DomainID = 3,
                            Name = "VDC_TON_I_{D}_m",
                            PropertyTypeID = 7,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 46,
                            DataString = "$",
                            DomainID = 3,
                            Name = "VDC_TON_I_{D}_h",
                            PropertyTypeID = 7,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 47,
                            DataString = "$",
                            DomainID = 3,
                            Name = "VDC_TON_I_{D}_min",
                            PropertyTypeID = 7,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 48,
                            DataString = "$",
                            DomainID = 3,
                            Name = "VDC_TON_Delta_Str",
                            PropertyTypeID = 10,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 49,
                            DataString = "$",
                            DomainID = 4,
                            Name = "VDLC_TON_{D}_Str",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 50,
                            DataString = "$",
                            DomainID = 4,
                            Name = "VDLC_TOF_{D}_Str",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 51,
                            DataString = "$",
                            DomainID = 4,
                            Name = "VDLC_TON_{D}_Int",
                            PropertyTypeID = 3,
                            ValueType = 3
                        },
                        new
                        {
                            ID = 52,
                            DataString = "$",
                            DomainID = 4,
                            Name = "VDLC_TOF_{D}_Int",
                            PropertyTypeID = 3,
                            ValueType = 3
                        },
                        new
                        {
                            ID = 53,
                            DataString = "$",
                            DomainID = 0,
                            Name = "IAS_DeviceNr_Device_m",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 54,
                            DataString = "$",
                            DomainID = 0,
                            Name = "IAS_DeviceNr_DevType_m",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 55,
                            DataString = "$",
                            DomainID = 0,
                            Name = "IAS_DeviceNr_SamplingDelta_m",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 56,
                            DataString = "$",
                            DomainID = 0,
                            Name = "IAS_DevType_DevType_m",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 57,
                            DataString = "$",
                            DomainID = 0,
                            Name = "IAS_DevInd_D_m",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 58,
                            DataString = "$",
                            DomainID = 0,
                            Name = "IAS_DevInd_DevType_m",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 59,
                            DataString = "$",
                            DomainID = 0,
                            Name = "IAS_DevInd_DevNr_m",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 60,
                            DataString = "$",
                            DomainID = 0,
                            Name = "IAS_RPls_Type_m",
                            PropertyTypeID = 3,
                            ValueType = 1
                        },
                        new
                        {
                            ID = 61,
                            DataString = "$",
                            DomainID = 0,
                            Name = "IAS_RPls_ActType_i",
                            PropertyTypeID = 3,
                            ValueType = 1
                        },
                        new
                        {
                            ID = 62,
                            DataString = "$",
                            DomainID = 1,
                            Name = "PMDC_CA_Break_R",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 63,
                            DataString = "$",
                            DomainID = 1,
                            Name = "PMDC_CA_Break_Min",
                            PropertyTypeID = 3,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 64,
                            DataString = "$",
                            DomainID = 0,
                            Name = "IAS_DevInd_D_m",
                            PropertyTypeID = 0,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 65,
                            DataString = "$",
                            DomainID = 0,
                            Name = "IAS_DevInd_DevNr_m",
                            PropertyTypeID = 0,
                            ValueType = 0
                        },
                        new
                        {
                            ID = 66,
                            DataString = "obj:HeartRateMonitor|prop:HeartRate|attr:HeartRate|regex:HeartRate:(\\d+)",
                            DomainID = 1,
                            Name = "BioMetric_HeartRate_UI",
                            PropertyTypeID = 0,
                            ValueType = 1
                        },
                        new
                        {
                            ID = 67,
                            DataString = "obj:VisuDc|attr:TON_Plagen|prop:HrStabilizationAfterStretchingTimeout",
                            DomainID = 0,
                            Name = "IAS_HR_Stab_After_Stretching_Timeout",
                            PropertyTypeID = 0,
                            ValueType = 3
                        });
                });

            // VisuActionVariable has a required Name and Description and takes part in no
            // relationships.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UserActions.VisuActionVariable", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("ID");

                    b.ToTable("VisuActionVariables");
                });

            // UserActions.VisuProperty stores one named value per row for a user, with a ValueType
            // column and one column per kind of value.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UserActions.VisuProperty", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("BoolValue")
                        .HasColumnType("tinyint(1)");

                    // BoolValue, DateTimeValue and Deadline are NOT NULL and ByteArrayValue is
                    // required. Every row therefore stores something in all four, such as false
                    // and an empty array, whatever its ValueType.
                    b.Property<byte[]>("ByteArrayValue")
                        .IsRequired()
                        .HasColumnType("longblob");

                    b.Property<DateTime>("DateTimeValue")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("Deadline")
                        .HasColumnType("datetime");

                    // DoubleValue and IntValue are the only nullable value columns, so only they
                    // can hold NULL.
                    b.Property<double?>("DoubleValue")
                        .HasColumnType("double");

                    b.Property<int?>("IntValue")
                        .HasColumnType("int(11)");

                    // Name is required, up to 50 characters, and not unique, even for a single
                    // user.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    b.Property<int>("UserID")
                        .HasColumnType("int(11)");

                    b.Property<int>("ValueType")
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    b.ToTable("VisuProperties");
                });

            // WpfDialogListItem lists dialog files per user: a folder, a relative path, display
            // counters, an in-use flag and a sort position.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UserActions.WpfDialogListItem", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // ActualDisplayCount and MaxDisplayCount are independent ints, and nothing in
                    // the schema stops the actual count from exceeding the maximum.
                    b.Property<int>("ActualDisplayCount")
                        .HasColumnType("int(11)");

                    b.Property<string>("FolderName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    // IsInUse is a stored flag, so an item can stay listed while switched off.
                    b.Property<bool>("IsInUse")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("MaxDisplayCount")
                        .HasColumnType("int(11)");

                    // RelativeFilePath is required and limited to 255 characters, and FolderName
                    // to 50.
                    b.Property<string>("RelativeFilePath")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    // SortingOrder is neither unique nor indexed, so ties are possible. Rows with
                    // equal values come back in no guaranteed order.
                    b.Property<int>("SortingOrder")
                        .HasColumnType("int(11)");

                    // UserID is nullable, so a dialog item may belong to no user; its relationship
                    // below is optional.
                    b.Property<int?>("UserID")
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    b.HasIndex("UserID");

                    b.ToTable("WpfDialogListItems");
                });

            // The second pass declares relationships. NextActivity and PreviousActivity form a
            // self-referencing one-to-one link, so activities form chains such as 1 → 2 → 3.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Activity", b =>
                {
                    // In a one-to-one link EF Core cannot tell which side holds the key, so
                    // HasForeignKey names the Activity type explicitly. Restrict means deleting
                    // activity 2 fails while activity 1 still has NextActivityID = 2, so that
                    // pointer must be cleared first.
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "NextActivity")
                        .WithOne("PreviousActivity")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.Activity", "NextActivityID")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Cascade means deleting an ActivityState also deletes every activity in that
                    // state, rather than failing.
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.ActivityState", "State")
                        .WithMany("Activities")
                        .HasForeignKey("StateID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // With Restrict, an activity type cannot be deleted while any activity uses
                    // it.
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.ActivityType", "Type")
                        .WithMany("Activities")
                        .HasForeignKey("TypeID")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Cascade means deleting a user also deletes that user's activities.
                    b.HasOne("YOUVI.Logic.DAL.Model.User", "User")
                        .WithMany("Activities")
                        .HasForeignKey("UserID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Navigation calls name the CLR properties that expose each relationship; they
                    // add no columns.
                    b.Navigation("NextActivity");

                    b.Navigation("State");

                    b.Navigation("Type");

                    b.Navigation("User");
                });

            // Deleting a domain cascades to its activity types. Activities and routine activities
            // restrict those types, so the whole delete fails if any type is still in use.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityType", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Domain", "Domain")
                        .WithMany("ActivityTypes")
                        .HasForeignKey("DomainID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Domain");
                });

            // Both links cascade, so deleting either the domain or the user removes the follower
            // rows that join them.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.DomainFollower", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Domain", "Domain")
                        .WithMany("WhoUserFollows")
                        .HasForeignKey("DomainID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Logic.DAL.Model.User", "User")
                        .WithMany("WhichDomainToFollow")
                        .HasForeignKey("UserID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Domain");

                    b.Navigation("User");
                });

            // A routine belongs to its user and is deleted along with that user.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Routine", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.User", "User")
                        .WithMany("Routines")
                        .HasForeignKey("UserID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            // Only the Routine link cascades, so deleting a routine deletes its steps. A domain,
            // routine state or activity type that any step uses cannot be deleted.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.RoutineActivity", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Domain", "Domain")
                        .WithMany("RoutineActivities")
                        .HasForeignKey("DomainID")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Routine", "Routine")
                        .WithMany("RoutineActivities")
                        .HasForeignKey("RoutineID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // For example, deleting routine state 3 fails while any step has StateID 3.
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.RoutineState", "State")
                        .WithMany("RoutineActivities")
                        .HasForeignKey("StateID")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.ActivityType", "Type")
                        .WithMany("RoutineActivities")
                        .HasForeignKey("TypeID")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Domain");

                    b.Navigation("Routine");

                    b.Navigation("State");

                    b.Navigation("Type");
                });

            // Both links cascade, so a history item is deleted when either its routine or its user
            // is. Deleting a user reaches the item by both paths.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineHistoryItem", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Routine", "Routine")
                        .WithMany("RoutineHistoryItems")
                        .HasForeignKey("RoutineID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Logic.DAL.Model.User", "User")
                        .WithMany("RoutineHistoryItems")
                        .HasForeignKey("UserID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Routine");

                    b.Navigation("User");
                });

            // ResultingState is one-to-one, so in the object model each activity state is the
            // result of at most one state command. A state still named as a result cannot be
            // deleted.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateCommand", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.ActivityState", "ResultingState")
                        .WithOne("ResultingStateCommand")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.StateCommand", "ResultingStateID")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The transition-set link cascades: deleting a set deletes its commands, and
                    // that in turn deletes their StateTransition rows.
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.StateTransitionSet", "TransitionSet")
                        .WithMany("StateCommands")
                        .HasForeignKey("TransitionSetID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ResultingState");

                    b.Navigation("TransitionSet");
                });

            // Both links cascade, so a transition row is deleted when its command or its state is.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateTransition", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.StateCommand", "StateCommand")
                        .WithMany("StateTransitions")
                        .HasForeignKey("StateCommandID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.ActivityState", "State")
                        .WithMany("StateTransitions")
                        .HasForeignKey("StateID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("State");

                    b.Navigation("StateCommand");
                });

            // Every link of this mapping table is Restrict. An activity state, added action or
            // visual property used in any mapping row cannot be deleted until those rows are gone.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.VisuActionTable", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.ActivityState", "SourceActivityState")
                        .WithMany("VisuActionTablesAsSourceState")
                        .HasForeignKey("SourceActivityStateID")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.ActivityState", "TargetActivityState")
                        .WithMany("VisuActionTablesAsTargetState")
                        .HasForeignKey("TargetActivityStateID")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // VisuActionID points to AddedVisuAction, whose VisuActionTables collection
                    // lists these mapping rows.
                    b.HasOne("YOUVI.Logic.DAL.Model.UserActions.AddedVisuAction", "VisuAction")
                        .WithMany("VisuActionTables")
                        .HasForeignKey("VisuActionID")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.VisuProperty", "VisuProperty")
                        .WithMany("VisuActionTables")
                        .HasForeignKey("VisuPropertyID")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("SourceActivityState");

                    b.Navigation("TargetActivityState");

                    b.Navigation("VisuAction");

                    b.Navigation("VisuProperty");
                });

            // Activities.VisuProperty cascades from its domain. Its mapping rows and the tables
            // whose PropertyTypeID points to it are restricted, so a domain delete stops if any of
            // its properties is still referenced.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.VisuProperty", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Domain", "Domain")
                        .WithMany("VisuProperties")
                        .HasForeignKey("DomainID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Domain");
                });

            // A WithMany() with no name means User exposes no collection for these rows, so the
            // link only runs from ApplicableDialog to User.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ApplicableDialog", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.User", "User")
                        .WithMany()
                        .HasForeignKey("UserID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            // The foreign-key column is InternalIndex, while the navigation is called
            // InternalType. Deleting a DeviceIndex cascades to the devices that use it.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Device", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.DeviceIndex", "InternalType")
                        .WithMany()
                        .HasForeignKey("InternalIndex")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Logic.DAL.Model.User", "User")
                        .WithMany()
                        .HasForeignKey("UserID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("InternalType");

                    b.Navigation("User");
                });

            // Deleting a DeviceType deletes its DeviceIndex rows and, through the cascade above,
            // their devices.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceIndex", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.DeviceType", "DeviceType")
                        .WithMany()
                        .HasForeignKey("DeviceTypeID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceType");
                });

            // An export is deleted with its user; no relationship is declared for its RoutineID.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Export", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.User", "User")
                        .WithMany()
                        .HasForeignKey("UserID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            // LifeSkill cascades only from its user. A level or skill type used by any life skill
            // cannot be deleted, so level 1 stays while any LifeSkill has LevelNumber 1.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.LifeSkill", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Level", "Level")
                        .WithMany("EarnedLifeSkills")
                        .HasForeignKey("LevelNumber")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("YOUVI.Logic.DAL.Model.SkillType", "SkillType")
                        .WithMany("EarnedLifeSkills")
                        .HasForeignKey("SkillTypeID")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("YOUVI.Logic.DAL.Model.User", "User")
                        .WithMany("LifeSkills")
                        .HasForeignKey("UserID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Level");

                    b.Navigation("SkillType");

                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UserActions.AddedVisuAction", b =>
                {
                    // With no OnDelete and no IsRequired, this is an optional link with EF Core's
                    // ClientSetNull default. When a tracked AddedVisuActionTable is deleted, EF
                    // Core sets this column to NULL on loaded actions. Actions that are not loaded
                    // make the database reject the delete.
                    b.HasOne("YOUVI.Logic.DAL.Model.UserActions.AddedVisuActionTable", "DivisionFactorVisuActionTable")
                        .WithMany("DividedVisuActions")
                        .HasForeignKey("DivisionFactorVisuActionTableID");

                    // The domain link cascades, so an action is deleted with its domain.
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Domain", "Domain")
                        .WithMany()
                        .HasForeignKey("DomainID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The increment and multiplication-factor links behave the same way as the
                    // division-factor link above.
                    b.HasOne("YOUVI.Logic.DAL.Model.UserActions.AddedVisuActionTable", "IncrementVisuActionTable")
                        .WithMany("IncrementedVisuActions")
                        .HasForeignKey("IncrementVisuActionTableID");

                    b.HasOne("YOUVI.Logic.DAL.Model.UserActions.AddedVisuActionTable", "MultiplicationFactorVisuActionTable")
                        .WithMany("MultipliedVisuActions")
                        .HasForeignKey("MultiplicationFactorVisuActionTableID");

                    // Deleting an activity state deletes its added actions. Mapping rows in
                    // Activities.VisuActionTable that point at those actions are restricted and
                    // can block the delete.
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.ActivityState", "TargetActivityState")
                        .WithMany("VisuActions")
                        .HasForeignKey("TargetActivityStateID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DivisionFactorVisuActionTable");

                    b.Navigation("Domain");

                    b.Navigation("IncrementVisuActionTable");

                    b.Navigation("MultiplicationFactorVisuActionTable");

                    b.Navigation("TargetActivityState");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UserActions.AddedVisuActionTable", b =>
                {
                    // The Domain collection named VisuActionTables holds AddedVisuActionTable
                    // rows. UserActions.VisuActionTable rows are not in it, because that link uses
                    // WithMany() with no navigation.
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Domain", "Domain")
                        .WithMany("VisuActionTables")
                        .HasForeignKey("DomainID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // A visual property cannot be deleted while any added table row still uses it
                    // as PropertyTypeID.
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.VisuProperty", "PropertyType")
                        .WithMany()
                        .HasForeignKey("PropertyTypeID")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Domain");

                    b.Navigation("PropertyType");
                });

            // Notifications are deleted along with their user.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UserActions.ToastNotification", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.User", "User")
                        .WithMany("ToastNotifications")
                        .HasForeignKey("UserID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            // This is one-to-one with User.Settings and backed by the unique UserID index. Naming
            // the dependent type in HasForeignKey makes UserSetting, not User, hold the key.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UserActions.UserSetting", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.User", "User")
                        .WithOne("Settings")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.UserActions.UserSetting", "UserID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            // These rows are deleted with their domain, and they block deleting any visual
            // property still used as their PropertyTypeID. Neither Domain nor VisuProperty exposes
            // a collection for them.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UserActions.VisuActionTable", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Domain", "Domain")
                        .WithMany()
                        .HasForeignKey("DomainID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.VisuProperty", "PropertyType")
                        .WithMany()
                        .HasForeignKey("PropertyTypeID")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Domain");

                    b.Navigation("PropertyType");
                });

            // Per-user values are deleted along with their user.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UserActions.VisuProperty", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.User", "User")
                        .WithMany("VisuProperties")
                        .HasForeignKey("UserID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            // This optional link has no delete behaviour set, so EF Core's ClientSetNull default
            // applies. When their user is deleted, loaded items have UserID set to NULL.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UserActions.WpfDialogListItem", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.User", "User")
                        .WithMany("WpfDialogListItems")
                        .HasForeignKey("UserID");

                    b.Navigation("User");
                });

            // The third pass declares principal-side navigations. ActivityState exposes its
            // activities, its single resulting command, its transitions, mapping rows on both the
            // source and target side, and added actions.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityState", b =>
                {
                    b.Navigation("Activities");

                    b.Navigation("ResultingStateCommand");

                    b.Navigation("StateTransitions");

                    b.Navigation("VisuActionTablesAsSourceState");

                    b.Navigation("VisuActionTablesAsTargetState");

                    b.Navigation("VisuActions");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityType", b =>
                {
                    b.Navigation("Activities");

                    b.Navigation("RoutineActivities");
                });

            // Domain's five collections are the inverse names used above. WhoUserFollows holds
            // DomainFollower rows, and VisuActionTables holds AddedVisuActionTable rows.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Domain", b =>
                {
                    b.Navigation("ActivityTypes");

                    b.Navigation("RoutineActivities");

                    b.Navigation("VisuActionTables");

                    b.Navigation("VisuProperties");

                    b.Navigation("WhoUserFollows");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Routine", b =>
                {
                    b.Navigation("RoutineActivities");

                    b.Navigation("RoutineHistoryItems");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.RoutineState", b =>
                {
                    b.Navigation("RoutineActivities");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateCommand", b =>
                {
                    b.Navigation("StateTransitions");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateTransitionSet", b =>
                {
                    b.Navigation("StateCommands");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.VisuProperty", b =>
                {
                    b.Navigation("VisuActionTables");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Level", b =>
                {
                    b.Navigation("EarnedLifeSkills");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.SkillType", b =>
                {
                    b.Navigation("EarnedLifeSkills");
                });

            // User's navigations cover only the relationships that named an inverse.
            // ApplicableDialog, Device and Export were mapped with WithMany() and do not appear.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.User", b =>
                {
                    b.Navigation("Activities");

                    b.Navigation("LifeSkills");

                    b.Navigation("RoutineHistoryItems");

                    b.Navigation("Routines");

                    b.Navigation("Settings");

                    b.Navigation("ToastNotifications");

                    b.Navigation("VisuProperties");

                    b.Navigation("WhichDomainToFollow");

                    b.Navigation("WpfDialogListItems");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UserActions.AddedVisuAction", b =>
                {
                    b.Navigation("VisuActionTables");
                });

            // These three collections group added actions by which of their three optional links
            // points at this table row.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UserActions.AddedVisuActionTable", b =>
                {
                    b.Navigation("DividedVisuActions");

                    b.Navigation("IncrementedVisuActions");

                    b.Navigation("MultipliedVisuActions");
                });
#pragma warning restore 612, 618
        }
    }
}
