/*
 * Adds a ToastNotifications table to the database behind YouviLogicDbContext. In BuildTargetModel
 * it also records the entity model that Entity Framework Core compares against when it scaffolds
 * or removes the next migration. Up creates the table with an integer primary key, three nullable
 * text columns and a non-null flag. Down drops the table again, so reverting restores the earlier
 * schema but discards any stored notifications. BuildTargetModel first declares each entity's
 * columns, keys, indexes and table name. A second pass over the same entity names then wires the
 * foreign keys and their delete behaviour, and EF merges both passes into one definition per
 * entity.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace GALNOTO.Logic.DAL.Migrations
{
	/// <summary>
	/// The DbContext attribute ties this migration to YouviLogicDbContext. The Migration
	/// attribute's ID is the key EF writes to its migrations history table and sorts by to decide
	/// the order in which migrations are applied, so changing it makes EF treat the migration as
	/// not yet applied.
	/// </summary>
	[DbContext(typeof(YouviLogicDbContext))]
	[Migration("20200618152015_AddToastNotificationsTable")]
	public class AddToastNotificationsTable : Migration
	{
		protected override void Up(MigrationBuilder migrationBuilder)
		{
			// Only Id and ViewingConfirmed are declared non-null; Title, Message and ImageSource
			// accept null, so code reading these rows has to cope with absent text.
			migrationBuilder.CreateTable(
				name: "ToastNotifications",
				columns: table => new
				{
					Id = table.Column<int>(nullable: false),
					Title = table.Column<string>(nullable: true),
					Message = table.Column<string>(nullable: true),
					ImageSource = table.Column<string>(nullable: true),
					ViewingConfirmed = table.Column<bool>(nullable: false)
				},
				constraints: table =>
				{
					// The constraint name is given explicitly, so any later migration that alters
					// this key has to refer to it as PK_ToastNotifications.
					table.PrimaryKey("PK_ToastNotifications", x => x.Id);
				});
		}

		protected override void Down(MigrationBuilder migrationBuilder)
		{
			// Dropping the table removes its key constraint together with every stored row;
			// nothing is copied aside first.
			migrationBuilder.DropTable(
				name: "ToastNotifications");
		}

		/// <summary>
		/// This method is never executed against the database; EF tooling reads it as the model
		/// state after this migration. Entities are named by type-name strings rather than CLR
		/// types, so this model still builds even if those classes are renamed or deleted.
		/// </summary>
		protected override void BuildTargetModel(ModelBuilder modelBuilder)
		{
			// With a 64-character identifier limit, EF shortens any generated key, index or
			// constraint name that would exceed it.
			modelBuilder
				.HasAnnotation("ProductVersion", "3.1.3")
				.HasAnnotation("Relational:MaxIdentifierLength", 64);

			// VisuActionId is indexed because it becomes the foreign key to VisuAction in the
			// relationship pass further down; Layer itself stores only a Data string.
			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.Layer", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<string>("Data");

					b.Property<int>("VisuActionId");

					b.HasKey("Id");

					b.HasIndex("VisuActionId");

					b.ToTable("Layers");
				});

			// ActivityId is not unique here, so one Activity can own any number of transitions,
			// each with its own StartTime, duration and Priority.
			modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateTransition", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<int>("ActivityId");

					b.Property<int>("DurationInSeconds");

					b.Property<TimeSpan>("StartTime");

					b.Property<int>("Priority");

					b.HasKey("Id");

					b.HasIndex("ActivityId");

					b.ToTable("StateTransitions");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.Goal.Reiter_Goal", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<int>("GoalId");

					b.Property<string>("UniqueClassName");

					b.Property<string>("Typ");

					b.Property<string>("Data");

					b.HasKey("Id");

					// The unique index on GoalId is what makes the Goal relationship one-to-one:
					// inserting a second Reiter_Goal for the same goal fails in the database.
					b.HasIndex("GoalId")
						.IsUnique();

					b.ToTable("Reiter_Goal");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.VisuActionTranslation", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<string>("Data");

					b.Property<int>("BuildingprogramId");

					b.Property<string>("TypeName");

					b.Property<int>("ElementId");

					b.HasKey("Id");

					// Unique, so each VisuAction has at most one translation row;
					// BuildingprogramId is the foreign key to VisuAction despite its name.
					b.HasIndex("BuildingprogramId")
						.IsUnique();

					b.ToTable("BuildingProgramTranslation");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.NPCRandomControllLegEndpoint", b =>
				{
					// Id has no ValueGeneratedOnAdd because it doubles as the foreign key to
					// NPCRandomControllLeg. An endpoint must be inserted with the Id of an
					// existing leg, which makes the pair one-to-one by sharing the primary key.
					b.Property<int>("Id");

					b.Property<string>("PositionData");

					b.Property<string>("RotationData");

					b.Property<string>("ScaleData");

					b.HasKey("Id");

					b.ToTable("NPCRandomControllLegEndpoints");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ApproachableAreaState", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<int>("ActivityId");

					b.Property<int>("Priority");

					b.Property<Guid>("ApproachableAreaId");

					b.Property<string>("Description");

					b.HasKey("Id");

					// Unique on ActivityId: an Activity has at most one approachable-area state,
					// and a second insert for the same activity is rejected.
					b.HasIndex("ActivityId")
						.IsUnique();

					b.ToTable("ApproachableAreaStates");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ConfirmationState", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<bool>("ConfirmationPositive");

					b.Property<int>("Priority");

					b.Property<int>("ActivityId");

					b.HasKey("Id");

					// Same one-per-Activity rule as ApproachableAreaState, enforced by this unique
					// index.
					b.HasIndex("ActivityId")
						.IsUnique();

					b.ToTable("ConfirmationStates");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivitesSynonym", b =>
				{
					// Id is supplied by the caller because it is also the foreign key to Activity;
					// a synonym row takes the Id of the activity it belongs to.
					b.Property<int>("Id");

					b.Property<string>("AutomaticTextGeneratorId");

					b.Property<bool>("UseAutomatedText");

					b.Property<string>("ManualTextData");

					b.HasKey("Id");

					b.ToTable("ActivitySynonyms");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.AddedVisuAction.AddedVisuActionState", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<int>("VisuActionId");

					b.Property<int>("ActivityId");

					b.HasKey("Id");

					// Unique, so an Activity has at most one AddedVisuActionState.
					b.HasIndex("ActivityId")
						.IsUnique();

					b.ToTable("AddedVisuActionsStates");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.User.BLE_Devices", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<double>("AccessRangeInCentimeters");

					b.Property<double>("BatteryProzent");

					b.Property<int>("BubbleA_Id");

					b.Property<int>("BorderTypeA");

					b.HasKey("Id");

					// BubbleA_Id links the device to the Bubble that owns it; many devices can
					// share one bubble.
					b.HasIndex("BubbleA_Id");

					b.ToTable("BLE_Devices");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.Routine", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<int>("Priority");

					// Data is a byte array with no length limit here, unlike Goal.Data, which is
					// capped at 6000.
					b.Property<byte[]>("Data");

					b.Property<int>("GoalArea_Id");

					b.Property<Guid>("ApproachableAreaId");

					b.Property<string>("Name");

					b.Property<string>("Description");

					b.HasKey("Id");

					// GoalArea_Id is the foreign key to Goal, so each Routine hangs under exactly
					// one goal.
					b.HasIndex("GoalArea_Id");

					b.ToTable("Routines");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.ActivityHistoryItem", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<int>("ActivityId");

					b.Property<int>("Attempts");

					b.HasKey("Id");

					b.HasIndex("ActivityId");

					b.ToTable("ActivityHistoryItems");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineHistoryItem", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<int>("Routine_Id");

					b.Property<int>("NPCSarcastic_Id");

					b.Property<bool>("UserAcousticInputWasCorrect");

					b.HasKey("Id");

					// A history item points at both a Routine and an NPCAgent, and each foreign
					// key gets its own index.
					b.HasIndex("NPCSarcastic_Id");

					b.HasIndex("Routine_Id");

					b.ToTable("RoutineHistoryItems");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineState", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<TimeSpan>("StartTime");

					b.Property<int>("Routine_Id");

					b.Property<TimeSpan>("EndTime");

					b.HasKey("Id");

					b.HasIndex("Routine_Id");

					b.ToTable("RoutineStates");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Goal", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					// Required and limited to 6000 bytes; saving a Goal with null or longer Data
					// is rejected.
					b.Property<byte[]>("Data")
						.IsRequired()
						.HasMaxLength(6000);

					b.Property<string>("Identifier")
						.IsRequired()
						.HasMaxLength(128);

					b.Property<string>("Name")
						.IsRequired()
						.HasMaxLength(128);

					b.HasKey("Id");

					// Identifier is an alternate key, so it must be unique across Goals and can be
					// the target of foreign keys. EF Core does not allow changing key values on a
					// tracked entity, so an Identifier cannot be edited in place after insert.
					b.HasAlternateKey("Identifier")
						.HasName("SecondaryKey_Identifier");

					b.ToTable("Goals");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.Goal.GoalType", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<string>("Name");

					b.Property<int>("SortOrder");

					b.HasKey("Id");

					b.ToTable("GoalTypes");

					// Seed rows need explicit Ids (1 to 3 here). If these values are changed in
					// the model, the next scaffolded migration emits the matching insert, update
					// or delete statements.
					b.HasData(
						new { Id = 1, SortOrder = 1, Name = "GoalType1" },
						new { Id = 2, SortOrder = 2, Name = "GoalType2" },
						new { Id = 3, SortOrder = 3, Name = "GoalType3" });
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.Next_possible_goal", b =>
				{
					b.Property<int>("Goal_Id");

					b.Property<int>("Routine_Id");

					// The composite key lets each Goal–Routine pair appear at most once. Because
					// the key starts with Goal_Id, only Routine_Id needs a separate index for
					// lookups by routine.
					b.HasKey("Goal_Id", "Routine_Id");

					b.HasIndex("Routine_Id");

					b.ToTable("next_possible_goal");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.VisuAction", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<bool>("CycleAfterUnsuccessfulTry");

					b.Property<string>("Name");

					b.Property<int>("BuildingProgramId");

					b.HasKey("Id");

					b.ToTable("VisuActions");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.NPCAgent", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<int>("BuildingProgramId");

					b.Property<string>("Name");

					b.Property<int>("VisuAction_Id");

					b.HasKey("Id");

					b.HasIndex("VisuAction_Id");

					b.ToTable("NCPAgents");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Activity", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<int>("VisuActionId");

					b.Property<int>("RoutineId");

					// NPCAgentId is the only nullable foreign key on Activity, so an activity can
					// exist without an agent.
					b.Property<int?>("NPCAgentId");

					b.Property<int>("GoalId");

					b.Property<string>("ProviderCode");

					b.Property<bool>("UseAutomatedText");

					b.HasKey("Id");

					// One index per foreign key; each is used by the relationships configured for
					// Activity in the second pass.
					b.HasIndex("GoalId");

					b.HasIndex("NPCAgentId");

					b.HasIndex("RoutineId");

					b.HasIndex("VisuActionId");

					b.ToTable("Activities");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.NPCRandomControllLegHistoryItem", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<int>("LauchingStateId");

					b.Property<int>("LengthUsed");

					b.Property<DateTime>("LaunchTime");

					b.HasKey("Id");

					b.HasIndex("LauchingStateId");

					b.ToTable("RandomControllLegHistoryItems");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.NPCAgentAnimation", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<string>("ActingCharacter");

					b.Property<string>("AnimationName");

					b.Property<int>("RandomLegId");

					b.Property<string>("Data");

					b.Property<bool>("IsLooping");

					b.HasKey("Id");

					b.HasIndex("RandomLegId");

					b.ToTable("NPCAnimations");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.BodyPosition", b =>
				{
					// Id is not generated because it is the foreign key to BLE_Devices; a body
					// position takes the Id of its device.
					b.Property<int>("Id");

					b.Property<double>("PositionX");

					b.Property<double>("PositionY");

					b.HasKey("Id");

					b.ToTable("BodyPositions");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.Dialog", b =>
				{
					// Dialog shares its Id with a VisuAction, so the VisuAction must exist before
					// its Dialog can be inserted.
					b.Property<int>("Id");

					b.Property<string>("Name");

					b.Property<string>("Description");

					b.Property<Guid>("ApproachableAreaId");

					b.Property<byte[]>("Data");

					b.HasKey("Id");

					b.ToTable("Dialogs");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.Dialog_VisuAction", b =>
				{
					// Shares its Id with Dialog, giving the chain VisuAction, then Dialog, then
					// Dialog_VisuAction, all with one Id value.
					b.Property<int>("Id");

					b.Property<string>("ActingCharacter");

					b.Property<string>("Data");

					b.Property<string>("ReactingCharacter");

					b.HasKey("Id");

					b.ToTable("Dialog_VisuActions");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.NPCRandomControllLeg", b =>
				{
					// Id is the foreign key to NPCAgent (one leg per agent), while
					// ParentVisuActionId is an ordinary many-to-one link to VisuAction.
					b.Property<int>("Id");

					b.Property<int>("ParentVisuActionId");

					b.Property<bool>("HasDefinedEndpoints");

					b.HasKey("Id");

					b.HasIndex("ParentVisuActionId");

					b.ToTable("NPCRandomControllLegs");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.TimeStatement", b =>
				{
					// TimeStatement shares its Id with a Routine, so each routine has at most one.
					b.Property<int>("Id");

					b.Property<int>("ActualValue");

					// Duration is marked as generated on add with a database default. If an entity
					// is saved while Duration still holds TimeSpan.Zero, EF omits the column and
					// the default fills it.
					b.Property<TimeSpan>("Duration")
						.ValueGeneratedOnAdd()
						.HasDefaultValueSql("'00:00:00'");

					b.Property<string>("TimeStampProperty");

					b.Property<int>("BestValue");

					b.Property<DateTime>("MeasureTime");

					b.HasKey("Id");

					b.ToTable("TimeStatements");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.AddedVisuAction.AddedVisuActionTable", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<int>("ChangeableProperty");

					b.Property<int>("ProgramId");

					b.Property<string>("Value");

					b.HasKey("Id");

					b.HasIndex("ProgramId");

					b.ToTable("AddedVisuActionsMap");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.Bubble", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<string>("Name");

					b.Property<double>("Distance_Entrance_Bubble");

					b.Property<double>("Distance_Exit_Bubble");

					b.HasKey("Id");

					b.ToTable("Bubbles");
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.Layer", b =>
				{
					// A null navigation name means Layer has no property pointing back; only
					// VisuAction exposes the Layers collection. Deleting a VisuAction removes its
					// layers.
					b.HasOne("YOUVI.Logic.DAL.Model.VisuAction.VisuAction", null)
						.WithMany("Layers")
						.HasForeignKey("VisuActionId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateTransition", b =>
				{
					// Cascade here and in the following Activity-dependent entities means that
					// deleting an Activity also removes its transitions, area state, confirmation
					// state, synonym, added-visu-action state and history items.
					b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity_")
						.WithMany("StateTransitions")
						.HasForeignKey("ActivityId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.Goal.Reiter_Goal", b =>
				{
					// WithOne together with the unique GoalId index forms the one-to-one; deleting
					// the Goal deletes its Reiter_Goal.
					b.HasOne("YOUVI.Logic.DAL.Model.Activities.Goal", "Goal")
						.WithOne("Reiter_Goal_")
						.HasForeignKey("YOUVI.Logic.DAL.Model.Goal.Reiter_Goal", "GoalId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.VisuActionTranslation", b =>
				{
					b.HasOne("YOUVI.Logic.DAL.Model.VisuAction.VisuAction", "VisuAction_")
						.WithOne("Translation_")
						.HasForeignKey("YOUVI.Logic.DAL.Model.VisuAction.VisuActionTranslation", "BuildingprogramId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.NPCRandomControllLegEndpoint", b =>
				{
					// The foreign key is the primary key itself. Deleting an NPCAgent cascades to
					// its NPCRandomControllLeg and from there to this endpoint.
					b.HasOne("YOUVI.Logic.DAL.Model.VisuAction.NPCRandomControllLeg", "RandomLeg_")
						.WithOne("Endpoint_")
						.HasForeignKey("YOUVI.Logic.DAL.Model.VisuAction.NPCRandomControllLegEndpoint", "Id")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ApproachableAreaState", b =>
				{
					b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity_")
						.WithOne("ApproachableAreaState_")
						.HasForeignKey("YOUVI.Logic.DAL.Model.Activities.ApproachableAreaState", "ActivityId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ConfirmationState", b =>
				{
					b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity_")
						.WithOne("ConfirmationState_")
						.HasForeignKey("YOUVI.Logic.DAL.Model.Activities.ConfirmationState", "ActivityId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivitesSynonym", b =>
				{
					b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity_")
						.WithOne("Synonym_")
						.HasForeignKey("YOUVI.Logic.DAL.Model.Activities.ActivitesSynonym", "Id")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.AddedVisuAction.AddedVisuActionState", b =>
				{
					b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity_")
						.WithOne("AddedVisuActionsState_")
						.HasForeignKey("YOUVI.Logic.DAL.Model.AddedVisuAction.AddedVisuActionState", "ActivityId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.User.BLE_Devices", b =>
				{
					// Removing a Bubble deletes its devices, and through the shared-key link
					// below, each device's BodyPosition.
					b.HasOne("YOUVI.Logic.DAL.Model.VisuAction.Bubble", "BubbleA_")
						.WithMany("Devices")
						.HasForeignKey("BubbleA_Id")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.Routine", b =>
				{
					// Deleting a Goal removes its Routines, and with them their history, states,
					// time statement and next-possible-goal rows.
					b.HasOne("YOUVI.Logic.DAL.Model.Activities.Goal", "GoalArea_")
						.WithMany("Routines")
						.HasForeignKey("GoalArea_Id")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.ActivityHistoryItem", b =>
				{
					b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity_")
						.WithMany("ActivityHistory")
						.HasForeignKey("ActivityId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineHistoryItem", b =>
				{
					b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine_")
						.WithMany("RoutineHistory")
						.HasForeignKey("Routine_Id")
						.OnDelete(DeleteBehavior.Cascade);

					// WithMany without a collection name gives NPCAgent no navigation back to
					// these history items; deleting the agent still removes them.
					b.HasOne("YOUVI.Logic.DAL.Model.VisuAction.NPCAgent", "NPCSarcastic_")
						.WithMany()
						.HasForeignKey("NPCSarcastic_Id")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineState", b =>
				{
					b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine_")
						.WithMany("RoutineStates")
						.HasForeignKey("Routine_Id")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.Next_possible_goal", b =>
				{
					// Both sides of the join row cascade, so the pair disappears if either the
					// Goal or the Routine is deleted.
					b.HasOne("YOUVI.Logic.DAL.Model.Activities.Goal", "Goal_")
						.WithMany("Next_possible_goal")
						.HasForeignKey("Goal_Id")
						.OnDelete(DeleteBehavior.Cascade);

					b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine_")
						.WithMany("Next_possible_goal")
						.HasForeignKey("Routine_Id")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.NPCAgent", b =>
				{
					b.HasOne("YOUVI.Logic.DAL.Model.VisuAction.VisuAction", "VisuAction_")
						.WithMany("NPCAgents")
						.HasForeignKey("VisuAction_Id")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Activity", b =>
				{
					// Restrict on VisuAction, NPCAgent and Goal means these principals cannot be
					// deleted while an Activity still references them; the caller must delete or
					// reassign those activities first.
					b.HasOne("YOUVI.Logic.DAL.Model.VisuAction.VisuAction", "VisuAction_")
						.WithMany()
						.HasForeignKey("VisuActionId")
						.OnDelete(DeleteBehavior.Restrict);

					// Only the Routine link cascades, so deleting a Routine is the path by which
					// its Activities are removed.
					b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine_")
						.WithMany("Activities")
						.HasForeignKey("RoutineId")
						.OnDelete(DeleteBehavior.Cascade);

					b.HasOne("YOUVI.Logic.DAL.Model.VisuAction.NPCAgent", "NPCAgent_")
						.WithMany()
						.HasForeignKey("NPCAgentId")
						.OnDelete(DeleteBehavior.Restrict);

					b.HasOne("YOUVI.Logic.DAL.Model.Activities.Goal", "Goal_")
						.WithMany("Activities")
						.HasForeignKey("GoalId")
						.OnDelete(DeleteBehavior.Restrict);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.NPCRandomControllLegHistoryItem", b =>
				{
					// The foreign key property keeps the spelling LauchingStateId; deleting a
					// RoutineState removes the leg history items launched from it.
					b.HasOne("YOUVI.Logic.DAL.Model.RoutineState", "LaunchingState_")
						.WithMany()
						.HasForeignKey("LauchingStateId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.NPCAgentAnimation", b =>
				{
					// Animations belong to a random-control leg and are removed with it; there is
					// no collection navigation on the leg.
					b.HasOne("YOUVI.Logic.DAL.Model.VisuAction.NPCRandomControllLeg", "RandomLeg_")
						.WithMany()
						.HasForeignKey("RandomLegId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.BodyPosition", b =>
				{
					// One-to-one on the shared primary key: a BodyPosition's Id must equal an
					// existing BLE_Devices Id.
					b.HasOne("YOUVI.Logic.DAL.Model.User.BLE_Devices", "Device_")
						.WithOne("BodyPositionA_")
						.HasForeignKey("YOUVI.Logic.DAL.Model.VisuAction.BodyPosition", "Id")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.Dialog", b =>
				{
					b.HasOne("YOUVI.Logic.DAL.Model.VisuAction.VisuAction", "VisuAction_")
						.WithOne("Dialog_")
						.HasForeignKey("YOUVI.Logic.DAL.Model.VisuAction.Dialog", "Id")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.Dialog_VisuAction", b =>
				{
					// Second link of the shared-key chain, so deleting a VisuAction cascades
					// through Dialog to Dialog_VisuAction.
					b.HasOne("YOUVI.Logic.DAL.Model.VisuAction.Dialog", "Dialog_")
						.WithOne("VisuAction")
						.HasForeignKey("YOUVI.Logic.DAL.Model.VisuAction.Dialog_VisuAction", "Id")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.VisuAction.NPCRandomControllLeg", b =>
				{
					b.HasOne("YOUVI.Logic.DAL.Model.VisuAction.VisuAction", "ParentVisuAction_")
						.WithMany()
						.HasForeignKey("ParentVisuActionId")
						.OnDelete(DeleteBehavior.Cascade);

					// A leg has two principals. The Id ties it one-to-one to an NPCAgent, and
					// ParentVisuActionId ties it to a VisuAction, so deleting either one removes
					// the leg.
					b.HasOne("YOUVI.Logic.DAL.Model.VisuAction.NPCAgent", "Agent_")
						.WithOne("RandomLeg_")
						.HasForeignKey("YOUVI.Logic.DAL.Model.VisuAction.NPCRandomControllLeg", "Id")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.TimeStatement", b =>
				{
					// The shared-key one-to-one with Routine means a routine's time statement is
					// deleted along with it.
					b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine_")
						.WithOne("TimeStatement_")
						.HasForeignKey("YOUVI.Logic.DAL.Model.TimeStatement", "Id")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("YOUVI.Logic.DAL.Model.AddedVisuAction.AddedVisuActionTable", b =>
				{
					// ProgramId is the foreign key to VisuAction, exposed on VisuAction as
					// AddedVisuActionsMap; these rows are deleted together with their VisuAction.
					b.HasOne("YOUVI.Logic.DAL.Model.VisuAction.VisuAction", "Program_")
						.WithMany("AddedVisuActionsMap")
						.HasForeignKey("ProgramId")
						.OnDelete(DeleteBehavior.Cascade);
				});
#pragma warning restore 612, 618
		}
	}
}
