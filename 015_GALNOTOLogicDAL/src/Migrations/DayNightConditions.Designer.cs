using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Logic.DAL;

namespace GALNOTO.Logic.DAL.Migrations
{
    [DbContext(typeof(YouviLogicDbContext))]
    [Migration("20200508090916_DayNightConditions")]
    partial class DayNightConditions
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.1")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityParameter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("ActivityId");
                    b.Property<string>("Value");

                    b.HasKey("Id");

                    b.HasIndex("ActivityId");

                    b.ToTable("ActivityParameters");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Condition", b =>
                {
                    b.Property<int>("ConditionId")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("ActivityId");
                    b.Property<TimeSpan>("Delay");
                    b.Property<int>("SortIndex");
                    b.Property<int>("Type");

                    b.HasKey("ConditionId");

                    b.HasIndex("ActivityId");

                    b.ToTable("Conditions");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.CalendarCondition", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<string>("CalendarName");
                    b.Property<int>("ConditionId");
                    b.Property<string>("EventName");
                    b.Property<string>("Location");

                    b.HasKey("Id");

                    b.HasIndex("ConditionId")
                        .IsUnique();

                    b.ToTable("CalendarConditions");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.DeviceStateCondition", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("ConditionId");
                    b.Property<int>("DeviceId");
                    b.Property<string>("PropertyName");
                    b.Property<string>("Value");

                    b.HasKey("Id");

                    b.HasIndex("ConditionId")
                        .IsUnique();

                    b.ToTable("DeviceStateConditions");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.KnxValueCondition", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("ConditionId");
                    b.Property<Guid>("DeviceKey");
                    b.Property<string>("GroupAddress");
                    b.Property<int>("Value");

                    b.HasKey("Id");

                    b.HasIndex("ConditionId")
                        .IsUnique();

                    b.ToTable("KnxValueConditions");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.PresenceCondition", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("ConditionId");
                    b.Property<bool>("IsPresent");
                    b.Property<int>("RoomId");

                    b.HasKey("Id");

                    b.HasIndex("ConditionId")
                        .IsUnique();

                    b.ToTable("PresenceConditions");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.RoutineStateCondition", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("ConditionId");
                    b.Property<string>("RoutineStateName");
                    b.Property<string>("State");

                    b.HasKey("Id");

                    b.HasIndex("ConditionId")
                        .IsUnique();

                    b.ToTable("RoutineStateConditions");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.WeekdayCondition", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("ConditionId");
                    b.Property<int>("Weekdays");

                    b.HasKey("Id");

                    b.HasIndex("ConditionId")
                        .IsUnique();

                    b.ToTable("WeekdayConditions");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.DayNightConditions", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("ConditionId");
                    b.Property<double>("Latitude");
                    b.Property<double>("Longitude");
                    b.Property<int>("SunriseOffset");

                    b.HasKey("Id");

                    b.HasIndex("ConditionId");

                    b.ToTable("DayNightConditions");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.KnxAction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("ActivityId");
                    b.Property<int>("DelayInMilliseconds");
                    b.Property<string>("Description");
                    b.Property<Guid>("DeviceKey");
                    b.Property<string>("GroupAddress");
                    b.Property<byte[]>("Payload");

                    b.HasKey("Id");

                    b.HasIndex("ActivityId");

                    b.ToTable("KnxActions");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.IntegerEqualsConditions", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("ConditionId");
                    b.Property<int>("Equalization");

                    b.HasKey("Id");

                    b.HasIndex("ConditionId");

                    b.ToTable("IntegerConditions");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.LinkedActivity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("ActivityId");
                    b.Property<bool>("IsEnabled");
                    b.Property<int>("TargetActivityId");

                    b.HasKey("Id");

                    b.HasIndex("ActivityId");

                    b.HasIndex("TargetActivityId");

                    b.ToTable("LinkedActivities");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.TimeSpanEqualsCondition", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("ConditionId");
                    b.Property<TimeSpan>("RelatedTimeOfDay");
                    b.Property<TimeSpan>("Tolerance");

                    b.HasKey("Id");

                    b.HasIndex("ConditionId");

                    b.ToTable("TimeSpanConditions");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Entities.Activities.Activity", b =>
                {
                    b.Property<int>("ActivityId")
                        .ValueGeneratedOnAdd();
                    b.Property<byte[]>("LinkedActivities")
                        .IsRequired()
                        .HasMaxLength(35);
                    b.Property<string>("Title")
                        .IsRequired()
                        .HasMaxLength(200);
                    b.Property<string>("VisuId")
                        .IsRequired()
                        .HasMaxLength(200);

                    b.HasKey("ActivityId");

                    b.HasAlternateKey("Title")
                        .HasName("IX_Activities_Title");

                    b.ToTable("Activities");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Entities.Activities.LevelDefinition", b =>
                {
                    b.Property<int>("LevelDefinitionId")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("Index");
                    b.Property<string>("TitleInApp");

                    b.HasKey("LevelDefinitionId");

                    b.ToTable("LevelDefinitions");

                    b.HasData(
                        new
                        {
                            LevelDefinitionId = 1,
                            Index = 1,
                            TitleInApp = "Light" + '\0' + "Day" + '\0' + ""
                        },
                        new
                        {
                            LevelDefinitionId = 2,
                            Index = 2,
                            TitleInApp = "Light" + '\0' + "Night" + '\0' + ""
                        },
                        new
                        {
                            LevelDefinitionId = 3,
                            Index = 3,
                            TitleInApp = "Music" + '\0' + "Night" + '\0' + "Sounds"
                        });
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineActivity", b =>
                {
                    b.Property<int>("RoutineId");
                    b.Property<int>("ActivityId");

                    b.HasKey("RoutineId", "ActivityId");

                    b.HasIndex("ActivityId");

                    b.ToTable("RoutineActivities");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.DatabaseSchemaVersion", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<bool>("Applied");
                    b.Property<int>("DatabaseSchemaVersionId");
                    b.Property<string>("DatabaseUpdateScript");

                    b.HasKey("Id");

                    b.ToTable("DatabaseSchemaVersion");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Entities.Activities.VisualizationActor", b =>
                {
                    b.Property<int>("VisuActorId")
                        .ValueGeneratedOnAdd();
                    b.Property<string>("ActorPerson");
                    b.Property<int>("DeviceId");
                    b.Property<int>("VisuId");

                    b.HasKey("VisuActorId");

                    b.HasIndex("VisuId");

                    b.ToTable("VisualizationActors");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Entities.Activities.Visualization", b =>
                {
                    b.Property<int>("VisuId")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("ActivityId");
                    b.Property<string>("Description");
                    b.Property<bool>("IsDefault");
                    b.Property<int?>("LevelDefinitionId");
                    b.Property<int>("LocationId");
                    b.Property<int>("RoutineId");

                    b.HasKey("VisuId");

                    b.HasIndex("ActivityId");

                    b.HasIndex("LevelDefinitionId");

                    b.HasIndex("LocationId");

                    b.HasIndex("RoutineId");

                    b.ToTable("Visualizations");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineHistoryItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("RoutineId");
                    b.Property<int>("State");
                    b.Property<DateTime>("Timestamp");

                    b.HasKey("Id");

                    b.HasIndex("RoutineId");

                    b.ToTable("RoutineHistoryItems");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateCommand", b =>
                {
                    b.Property<int>("StateCommandId")
                        .ValueGeneratedOnAdd();
                    b.Property<string>("ErrorMessage");
                    b.Property<string>("LinkedCommand");
                    b.Property<string>("RootStateCommandId");
                    b.Property<int>("RoutineId");
                    b.Property<bool>("Succeeded");

                    b.HasKey("StateCommandId");

                    b.HasIndex("RoutineId");

                    b.ToTable("StateCommands");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineLocation", b =>
                {
                    b.Property<int>("RoutineId");
                    b.Property<double>("Latitude");
                    b.Property<double>("Longitude");

                    b.HasKey("RoutineId");

                    b.ToTable("RoutineLocations");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineScene", b =>
                {
                    b.Property<int>("RoutineId");
                    b.Property<byte[]>("Data");
                    b.Property<string>("Description");
                    b.Property<Guid>("SceneKey");
                    b.Property<string>("Title");

                    b.HasKey("RoutineId");

                    b.ToTable("RoutineScenes");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineTrigger", b =>
                {
                    b.Property<int>("RoutineId");
                    b.Property<int>("ConditionId");
                    b.Property<bool>("IsActive");

                    b.HasKey("RoutineId");

                    b.HasIndex("ConditionId");

                    b.ToTable("RoutineTriggers");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineStatus", b =>
                {
                    b.Property<int>("RoutineId");
                    b.Property<int>("ExecutionCount");
                    b.Property<DateTime>("LastExecution");
                    b.Property<string>("Message");
                    b.Property<int>("State");
                    b.Property<TimeSpan>("UpdateTimestamp")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("CURRENT_TIMESTAMP(6)");

                    b.HasKey("RoutineId");

                    b.ToTable("RoutineStatus");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Routine", b =>
                {
                    b.Property<int>("RoutineId")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("ActivityId");
                    b.Property<string>("Name");
                    b.Property<int>("Priority");

                    b.HasKey("RoutineId");

                    b.HasIndex("ActivityId");

                    b.ToTable("Routines");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Location", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<double>("Latitude");
                    b.Property<double>("Longitude");
                    b.Property<string>("Name");

                    b.HasKey("Id");

                    b.ToTable("Locations");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityParameter", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Entities.Activities.Activity")
                        .WithMany("Parameters")
                        .HasForeignKey("ActivityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Condition", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Entities.Activities.Activity", "Activity")
                        .WithMany("Conditions")
                        .HasForeignKey("ActivityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.CalendarCondition", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Condition", "Condition")
                        .WithOne("CalendarCondition")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.CalendarCondition", "ConditionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.DeviceStateCondition", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Condition", "Condition")
                        .WithOne("DeviceStateCondition")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.DeviceStateCondition", "ConditionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.KnxValueCondition", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Condition", "Condition")
                        .WithOne("KnxValueCondition")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.KnxValueCondition", "ConditionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.PresenceCondition", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Condition", "Condition")
                        .WithOne("PresenceCondition")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.PresenceCondition", "ConditionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.RoutineStateCondition", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Condition", "Condition")
                        .WithOne("RoutineStateCondition")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.RoutineStateCondition", "ConditionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.WeekdayCondition", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Condition", "Condition")
                        .WithOne("WeekdayCondition")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.WeekdayCondition", "ConditionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.DayNightConditions", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Condition", "Condition")
                        .WithMany("DayNightConditions")
                        .HasForeignKey("ConditionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.KnxAction", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Entities.Activities.Activity", "Activity")
                        .WithMany("KnxActions")
                        .HasForeignKey("ActivityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.IntegerEqualsConditions", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Condition", "Condition")
                        .WithMany("IntegerEqualsConditions")
                        .HasForeignKey("ConditionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.LinkedActivity", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Entities.Activities.Activity", "Activity")
                        .WithMany("Links")
                        .HasForeignKey("ActivityId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Logic.DAL.Entities.Activities.Activity", "TargetActivity")
                        .WithMany()
                        .HasForeignKey("TargetActivityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.TimeSpanEqualsCondition", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Condition", "Condition")
                        .WithMany("TimeSpanEqualsConditions")
                        .HasForeignKey("ConditionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineActivity", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Entities.Activities.Activity", "Activity")
                        .WithMany("RoutineActivities")
                        .HasForeignKey("ActivityId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithMany("RoutineActivities")
                        .HasForeignKey("RoutineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Entities.Activities.VisualizationActor", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Entities.Activities.Visualization", "Visualization")
                        .WithMany("ObligatedPeople")
                        .HasForeignKey("VisuId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Entities.Activities.Visualization", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Entities.Activities.LevelDefinition", "Level")
                        .WithMany()
                        .HasForeignKey("LevelDefinitionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Logic.DAL.Entities.Activities.Activity", "Activity")
                        .WithMany("Visualizations")
                        .HasForeignKey("ActivityId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Logic.DAL.Model.Location", "Location")
                        .WithMany()
                        .HasForeignKey("LocationId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithMany("Visualizations")
                        .HasForeignKey("RoutineId")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineHistoryItem", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithMany()
                        .HasForeignKey("RoutineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateCommand", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithMany()
                        .HasForeignKey("RoutineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineLocation", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithOne("Location")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.RoutineLocation", "RoutineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineScene", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithOne("Scene")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.RoutineScene", "RoutineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineTrigger", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Condition", "Condition")
                        .WithMany()
                        .HasForeignKey("ConditionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithOne("Trigger")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.RoutineTrigger", "RoutineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineStatus", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithOne("Status")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.RoutineStatus", "RoutineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Routine", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Entities.Activities.Activity", "Activity")
                        .WithMany("Routines")
                        .HasForeignKey("ActivityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
