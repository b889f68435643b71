/*
 * Adds a required integer ActivationID column to the DevDataComparingTriggerDevice table, and
 * describes the whole entity model as it stands once that column exists. Entity Framework Core
 * calls Up when the database is migrated forward past this step and Down when it is rolled back
 * past it. The two are inverse only for the schema, because Down throws away whatever values the
 * column held. BuildTargetModel sends no SQL of its own. It rebuilds the model that matches the
 * database after Up, declaring every entity with its keys and indexes first and every relationship
 * after that.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Logic.DAL;

namespace GALNOTO.Logic.DAL.Migrations
{
    /// <summary>
    /// The context attribute ties this migration to the context type it is listed under. The
    /// migration attribute gives the identifier that is recorded in the history table once Up has
    /// run. Migrations are ordered by that identifier, so renaming it makes the tooling see an
    /// unapplied migration.
    /// </summary>
    [DbContext(typeof(YouviLogicDbContext))]
    [Migration("20201001122424_AddComparasionToDeviceTrigger")]
    public class AddComparasionToDeviceTrigger : Migration
    {
        /// <summary>
        /// Runs one schema operation, with no data copy and no index, so it finishes as soon as the
        /// column exists.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so rows that already exist need a value. The default of
            // 0 supplies it: a table holding five trigger rows ends up with ActivationID = 0 in
            // all five. New rows inserted through the model get whatever int the entity carries,
            // which is also 0 unless set.
            migrationBuilder.AddColumn<int>(
                name: "ActivationID",
                table: "DevDataComparingTriggerDevice",
                nullable: false,
                defaultValue: 0);
        }

        /// <summary>
        /// Reverses Up so the schema matches the previous migration again.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column loses every stored ActivationID. Running Up again brings the
            // column back, but every row has 0 in it.
            migrationBuilder.DropColumn(
                name: "ActivationID",
                table: "DevDataComparingTriggerDevice");
        }

        /// <summary>
        /// Describes the model after this migration. Entities are referenced by full type name
        /// strings rather than CLR types, so the description still holds if those classes are later
        /// renamed or moved.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The 64-character identifier limit is the one the relational provider applies when it
            // builds names for keys, indexes and constraints, so longer generated names are
            // shortened to fit.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Discriminator here is only an ordinary nullable string property; no inheritance
            // mapping is declared for it in this model. The index on AddedVisuActionTableID backs
            // the foreign key that is set up in the relationship section below.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.Triggers.DevDataComparingTriggerVisuAction", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AddedVisuActionTableID");

                    b.Property<string>("Discriminator");

                    b.HasKey("ID");

                    b.HasIndex("AddedVisuActionTableID");

                    b.ToTable("DevDataComparingTriggerVisuAction");
                });

            // The primary key is ActivationID, which the database generates. ID is not the key: it
            // is the foreign key to DevDataComparingCollection, declared further down. It is
            // indexed so that loading a collection's comparers does not scan the whole table.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.Comparings.Comparer.DevDataComparingComparer", b =>
                {
                    b.Property<int>("ActivationID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CompareExecutionState");

                    b.Property<int>("ID");

                    // Stored as a time-of-day style interval column, with no default, so every
                    // insert must carry a value.
                    b.Property<TimeSpan>("RemainingTimeUntilDue");

                    b.Property<int>("RepeatCounter");

                    b.HasKey("ActivationID");

                    b.HasIndex("ID");

                    b.ToTable("DevDataComparingComparer");
                });

            // The unique index on CapabilityID turns the Capability relationship into a
            // one-to-one. A second parameter row for the same capability is rejected by the
            // database.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Capabilities.CapabilityParameter", b =>
                {
                    b.Property<int>("ParameterID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CapabilityID");

                    b.Property<string>("Description");

                    b.Property<string>("Name");

                    b.Property<string>("Unit");

                    b.HasKey("ParameterID");

                    b.HasIndex("CapabilityID")
                        .IsUnique();

                    b.ToTable("CapabilityParameter");
                });

            // Same one-to-one pattern as CapabilityParameter: the unique index lets each
            // Capability have at most one realization.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Capabilities.CapabilityRealization", b =>
                {
                    b.Property<int>("RealizationID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CapabilityID");

                    b.Property<string>("Description");

                    b.Property<string>("Name");

                    b.Property<int>("Priority");

                    b.HasKey("RealizationID");

                    b.HasIndex("CapabilityID")
                        .IsUnique();

                    b.ToTable("CapabilityRealization");
                });

            // SystemPropertyID is the primary key and is not generated. It takes the key of the
            // owning SystemProperty (shared-key one-to-one), so the SystemProperty row must exist
            // before its symbol can be inserted.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Systems.ControlCenterSymbol", b =>
                {
                    b.Property<int>("SystemPropertyID");

                    b.Property<string>("Color");

                    b.Property<string>("Name");

                    b.Property<string>("Path");

                    b.HasKey("SystemPropertyID");

                    b.ToTable("ControlCenterSymbol");
                });

            // The unique ActivityID index allows only one StateCommand per Activity. The ID key is
            // separate and generated by the database.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateCommand", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityID");

                    b.Property<Guid>("CommandGuid");

                    b.Property<string>("Parameter");

                    b.Property<int>("Value");

                    b.HasKey("ID");

                    b.HasIndex("ActivityID")
                        .IsUnique();

                    b.ToTable("StateCommand");
                });

            // Also one-to-one with Activity through a unique ActivityID index. An Activity can
            // therefore hold at most one StateCommand, one ActivityUniversalShort and one
            // VisuAction at once.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.Activities.ActivityUniversalShort", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityID");

                    b.Property<bool>("IsActive");

                    b.Property<int>("Timeout");

                    b.HasKey("ID");

                    b.HasIndex("ActivityID")
                        .IsUnique();

                    b.ToTable("ActivityUniversalShort");
                });

            // ActivityID is both key and foreign key, so a VisuAction always has the same key
            // value as its Activity and cannot be inserted before it.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.VisuAction", b =>
                {
                    b.Property<int>("ActivityID");

                    b.Property<string>("Icon");

                    b.Property<bool>("IsVisible");

                    b.Property<string>("Name");

                    b.HasKey("ActivityID");

                    b.ToTable("VisuAction");
                });

            // Discriminator is an int on this entity, while the visu-action trigger stores a
            // string under the same name; the two are unrelated columns. The unique
            // SystemPropertyID index allows at most one trigger per SystemProperty.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.Triggers.DevDataComparingTriggerSystem", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Discriminator");

                    b.Property<int>("SystemPropertyID");

                    b.HasKey("ID");

                    b.HasIndex("SystemPropertyID")
                        .IsUnique();

                    b.ToTable("DevDataComparingTriggerSystem");
                });

            // Many argument rows may point at one collection through DevDataComparingID. Gradient
            // and ShiftingValue are plain doubles with no defaults or constraints in this model.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.Comparings.ReferenceData.DevDataArgumentRight", b =>
                {
                    b.Property<int>("ArgumentID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DevDataComparingID");

                    b.Property<int>("FieldAreaClassID");

                    b.Property<double>("Gradient");

                    b.Property<double>("ShiftingValue");

                    b.HasKey("ArgumentID");

                    b.HasIndex("DevDataComparingID");

                    b.ToTable("DevDataArgumentRight");
                });

            // ImageAbstract is an unbounded byte array, so the provider maps it to its large
            // binary type. ExtensionGuid carries no unique index, so duplicate GUIDs are accepted.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.Comparings.Types.DevDataComparingVisuExtension", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ComparingID");

                    b.Property<Guid>("ExtensionGuid");

                    b.Property<byte[]>("ImageAbstract");

                    b.Property<int>("ParameterID");

                    b.Property<string>("TitleColor");

                    b.Property<string>("TitleText");

                    b.HasKey("ID");

                    b.HasIndex("ComparingID");

                    b.ToTable("DevDataComparingVisuExtension");
                });

            // ActivationID appears here as the column added by Up. It has no index and takes part
            // in no relationship, so the database does not check its values against any other
            // table.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.Triggers.DevDataComparingTriggerDevice", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivationID");

                    b.Property<int>("DeviceID");

                    b.HasKey("ID");

                    b.HasIndex("DeviceID");

                    b.ToTable("DevDataComparingTriggerDevice");
                });

            // Joins a Routine to a VisuAction. Both foreign keys are indexed, and both
            // relationships below cascade, so removing either side removes the row.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.AddedVisuActionTable", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("IsActive");

                    b.Property<int>("RoutineID");

                    b.Property<int>("VisuActionID");

                    b.HasKey("ID");

                    b.HasIndex("RoutineID");

                    b.HasIndex("VisuActionID");

                    b.ToTable("AddedVisuActionTable");
                });

            // RoutineID links each Activity to its Routine. Delay and Duration are required
            // interval columns.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Activity", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<TimeSpan>("Delay");

                    b.Property<TimeSpan>("Duration");

                    b.Property<int>("RoutineID");

                    b.HasKey("ID");

                    b.HasIndex("RoutineID");

                    b.ToTable("Activity");
                });

            // All three text and binary columns are required and length-limited. BlockID holds at
            // most two bytes and Name at most 30 characters.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Devices.Addresses.FunctionBlock", b =>
                {
                    b.Property<int>("FBlockID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("BlockDescription")
                        .IsRequired()
                        .HasMaxLength(80);

                    b.Property<byte[]>("BlockID")
                        .IsRequired()
                        .HasMaxLength(2);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(30);

                    b.HasKey("FBlockID");

                    // The alternate key puts a unique constraint on Name under the constraint name
                    // given here, and lets Name serve as the target of a foreign key. Inserting
                    // two function blocks with the same Name fails.
                    b.HasAlternateKey("Name")
                        .HasName("AlternateKey_Name");

                    b.ToTable("FunctionBlock");
                });

            // Reference table of activation kinds. Its rows are seeded below instead of being
            // created at run time.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Devices.Types.PEActivationGroup", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name");

                    b.Property<int>("Type");

                    b.HasKey("ID");

                    b.ToTable("PEActivationGroup");

                    // Seed rows must give explicit key values even though ID is generated on add,
                    // because migrations insert them with fixed keys. If these values are changed
                    // in a later model, the next migration generates an update or delete for the
                    // affected rows. DeviceGroup rows refer to IDs 1 to 3.
                    b.HasData(
                        new { ID = 1, Type = 1, Name = "Switching" },
                        new { ID = 2, Type = 2, Name = "Dimming" },
                        new { ID = 3, Type = 3, Name = "Shading" });
                });

            // The composite key makes each DeviceGroup and PEActFunctionalBlock pair appear at
            // most once. The extra index on PEActFunctionalBlockID exists because the key's index
            // starts with DeviceGroupID and cannot serve lookups by block alone.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Devices.Groups.DeviceGroupMember", b =>
                {
                    b.Property<int>("DeviceGroupID");

                    b.Property<int>("PEActFunctionalBlockID");

                    b.HasKey("DeviceGroupID", "PEActFunctionalBlockID");

                    b.HasIndex("PEActFunctionalBlockID");

                    b.ToTable("DeviceGroupMember");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Systems.SystemProperty", b =>
                {
                    b.Property<int>("SystemPropertyID")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("IsOnControlCenter");

                    b.Property<string>("Name");

                    b.Property<int>("WarningFlag");

                    b.HasKey("SystemPropertyID");

                    b.ToTable("SystemProperty");
                });

            // Each reference code belongs to one FunctionBlock through FBlockID, and one
            // FunctionBlock may have many codes. DevicesID is the generated key.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Devices.Knx.PEActReferenceCode", b =>
                {
                    b.Property<int>("DevicesID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FBlockID");

                    b.Property<string>("Name");

                    b.Property<int>("Type");

                    b.HasKey("DevicesID");

                    b.HasIndex("FBlockID");

                    b.ToTable("PEActReferenceCode");
                });

            // ParentID is the only nullable foreign key in the model, so a group with ParentID
            // null is a top-level group. Each of the four foreign keys has its own index.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Devices.Groups.DeviceGroup", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivationGroupID");

                    b.Property<bool>("IsHiddenSubGroup");

                    b.Property<string>("Name");

                    b.Property<int?>("ParentID");

                    b.Property<int>("RefPEActRefCodeID");

                    b.Property<int>("SystemPropertyID");

                    b.HasKey("ID");

                    b.HasIndex("ActivationGroupID");

                    b.HasIndex("ParentID");

                    b.HasIndex("RefPEActRefCodeID");

                    b.HasIndex("SystemPropertyID");

                    b.ToTable("DeviceGroup");
                });

            // History rows point at a Routine but are not reachable from it: the relationship
            // below has no inverse navigation.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineHistoryItem", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Result");

                    b.Property<int>("RoutineID");

                    b.Property<DateTime>("Timestamp");

                    b.HasKey("ID");

                    b.HasIndex("RoutineID");

                    b.ToTable("RoutineHistoryItem");
                });

            // Every Routine must belong to a DeviceGroup, because DeviceGroupID is a non-nullable
            // int.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Routine", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description");

                    b.Property<int>("DeviceGroupID");

                    b.Property<string>("Icon");

                    b.Property<bool>("IsActive");

                    b.Property<string>("Name");

                    b.HasKey("ID");

                    b.HasIndex("DeviceGroupID");

                    b.ToTable("Routine");
                });

            // Shares its key with DevDataComparingCollection, so each collection has at most one
            // curve. The parent collection has to be saved first.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.Comparings.Types.DevDataComparingCurve", b =>
                {
                    b.Property<int>("DevDataComparingID");

                    b.Property<double>("FirstValue");

                    b.Property<double>("LastValue");

                    b.HasKey("DevDataComparingID");

                    b.ToTable("DevDataComparingCurve");
                });

            // DevicesID is both key and foreign key to PEActReferenceCode, giving one logic status
            // per reference code. LogicRawStatus is an unbounded byte array.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Devices.Knx.PEActLogicStatus", b =>
                {
                    b.Property<int>("DevicesID");

                    b.Property<string>("Description");

                    b.Property<byte[]>("LogicRawStatus");

                    b.Property<string>("Name");

                    b.Property<Guid>("StatusGuid");

                    b.Property<int>("SubType");

                    b.HasKey("DevicesID");

                    b.ToTable("PEActLogicStatus");
                });

            // FBlockID is taken from the FunctionBlock with the same key rather than generated, so
            // a FunctionBlock has at most one PEActFunctionalBlock.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Devices.Knx.PEActFunctionalBlock", b =>
                {
                    b.Property<int>("FBlockID");

                    b.Property<string>("Description");

                    b.Property<string>("Name");

                    b.Property<string>("Remark");

                    b.HasKey("FBlockID");

                    b.ToTable("PEActFunctionalBlock");
                });

            // Uses the same shared key with FunctionBlock as PEActFunctionalBlock. A single
            // FunctionBlock may therefore own one of each kind at the same time.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Devices.Knx.PESenFunctionalBlock", b =>
                {
                    b.Property<int>("FBlockID");

                    b.Property<bool>("IsGroupDevice");

                    b.Property<int>("RefPEActRefCodeID");

                    b.HasKey("FBlockID");

                    b.HasIndex("RefPEActRefCodeID");

                    b.ToTable("PESenFunctionalBlock");
                });

            // ComparingStateID is shared with DevDataComparingCollection, which gives one sensor
            // state per collection.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.Context.EnvironmentState.DevDataComparingSensorState", b =>
                {
                    b.Property<int>("ComparingStateID");

                    b.Property<int>("Brightness");

                    b.Property<string>("Description");

                    b.Property<int>("Humidity");

                    b.Property<DateTime>("LastUpdate");

                    // The database default fills in a zero interval. Because the value counts as
                    // generated on add, an entity that leaves RemainingTime at TimeSpan.Zero has
                    // the column left out of the INSERT, and the database default supplies it.
                    b.Property<TimeSpan>("RemainingTime")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'00:00:00'");

                    b.HasKey("ComparingStateID");

                    b.ToTable("DevDataComparingSensorState");
                });

            // Central entity of the comparing model. Comparers, arguments, visu extensions, the
            // curve and the sensor state all hang off it, and it belongs to a Routine through
            // RoutineID.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.DevDataComparingCollection", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name");

                    b.Property<int>("Priority");

                    b.Property<int>("RoutineID");

                    b.HasKey("ID");

                    b.HasIndex("RoutineID");

                    b.ToTable("DevDataComparingCollection");
                });

            // MinValue and MaxValue are separate required doubles; the relationships below attach
            // at most one parameter and one realization to each capability.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Capabilities.Capability", b =>
                {
                    b.Property<int>("CapabilityID")
                        .ValueGeneratedOnAdd();

                    b.Property<double>("MaxValue");

                    b.Property<double>("MinValue");

                    b.Property<string>("Name");

                    b.HasKey("CapabilityID");

                    b.ToTable("Capability");
                });

            // Relationships are declared in a second pass, after every entity above exists in the
            // model. Here, deleting an AddedVisuActionTable row cascades to its visu-action
            // triggers.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.Triggers.DevDataComparingTriggerVisuAction", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.AddedVisuActionTable")
                        .WithMany("Triggers")
                        .HasForeignKey("AddedVisuActionTableID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Uses the non-key column ID as the foreign key, so many comparers, each keyed by its
            // own ActivationID, can point at one collection. They are deleted with that
            // collection.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.Comparings.Comparer.DevDataComparingComparer", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.DeviceDataComparings.DevDataComparingCollection", "DevDataComparing")
                        .WithMany("Comparers")
                        .HasForeignKey("ID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // For one-to-one relationships the dependent type is named again in HasForeignKey,
            // because the tooling cannot otherwise tell which side holds the foreign key. Here
            // CapabilityParameter holds it.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Capabilities.CapabilityParameter", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Capabilities.Capability", "Capability")
                        .WithOne("Parameter")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Capabilities.CapabilityParameter", "CapabilityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Capabilities.CapabilityRealization", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Capabilities.Capability", "Capability")
                        .WithOne("Realization")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Capabilities.CapabilityRealization", "CapabilityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a SystemProperty deletes its ControlCenterSymbol. Since the symbol's key is
            // that property's key, the symbol cannot outlive it.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Systems.ControlCenterSymbol", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Systems.SystemProperty", "SystemProperty")
                        .WithOne("ControlSymbol")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Systems.ControlCenterSymbol", "SystemPropertyID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The three Activity one-to-ones that follow all cascade. Removing an Activity removes
            // its StateCommand, UniversalShort and VisuAction together.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateCommand", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithOne("StateCommand")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.StateCommand", "ActivityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.Activities.ActivityUniversalShort", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithOne("UniversalShort")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.DeviceDataComparings.Activities.ActivityUniversalShort", "ActivityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The VisuAction deletion cascades further, into the AddedVisuActionTable rows that
            // reference it and from there into their visu-action triggers.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.VisuAction", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithOne("VisuAction")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.VisuAction", "ActivityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The inverse navigation on SystemProperty is a single Trigger, which matches the
            // unique index declared on SystemPropertyID.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.Triggers.DevDataComparingTriggerSystem", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Systems.SystemProperty", "SystemProperty")
                        .WithOne("Trigger")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.DeviceDataComparings.Triggers.DevDataComparingTriggerSystem", "SystemPropertyID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Arguments are one-to-many from the collection and are deleted with it.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.Comparings.ReferenceData.DevDataArgumentRight", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.DeviceDataComparings.DevDataComparingCollection", "DevDataComparing")
                        .WithMany("Arguments")
                        .HasForeignKey("DevDataComparingID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The foreign key here is named ComparingID, while the sibling relationships use
            // DevDataComparingID. Both point at the same collection key.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.Comparings.Types.DevDataComparingVisuExtension", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.DeviceDataComparings.DevDataComparingCollection", "Comparing")
                        .WithMany("VisuExtensions")
                        .HasForeignKey("ComparingID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // DeviceID refers to PEActFunctionalBlock. Deleting that block deletes its device
            // triggers along with their ActivationID values; ActivationID itself takes no part in
            // this or any other relationship.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.Triggers.DevDataComparingTriggerDevice", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Devices.Knx.PEActFunctionalBlock", "Device")
                        .WithMany("Triggers")
                        .HasForeignKey("DeviceID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One routine owns many AddedVisuActionTable rows. Deleting the routine deletes them.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.AddedVisuActionTable", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithMany("AddedVisuActions")
                        .HasForeignKey("RoutineID")
                        .OnDelete(DeleteBehavior.Cascade);

                    // WithMany() without a name means VisuAction has no collection navigation back
                    // to these rows, yet deleting a VisuAction still cascades to them in the
                    // database.
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.VisuAction", "VisuAction")
                        .WithMany()
                        .HasForeignKey("VisuActionID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Activities cascade from their Routine. Deleting a routine therefore removes its
            // activities, their one-to-one children, the visu-action rows that reference those
            // children, and the triggers of those rows.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Activity", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithMany("Activities")
                        .HasForeignKey("RoutineID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Both sides of the join cascade. Removing either a group or a functional block
            // removes the membership rows that mention it.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Devices.Groups.DeviceGroupMember", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Devices.Groups.DeviceGroup", "DeviceGroup")
                        .WithMany("Members")
                        .HasForeignKey("DeviceGroupID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Logic.DAL.Model.Devices.Knx.PEActFunctionalBlock", "PEActFunctionalBlock")
                        .WithMany("Members")
                        .HasForeignKey("PEActFunctionalBlockID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a FunctionBlock deletes its reference codes. It fails instead while any
            // DeviceGroup still points at one of them, because of the Restrict rule below.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Devices.Knx.PEActReferenceCode", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Devices.Addresses.FunctionBlock", "FunctionBlock")
                        .WithMany("ReferenceCodes")
                        .HasForeignKey("FBlockID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Restrict means the database refuses to delete a PEActivationGroup that a group still
            // uses. For example, deleting the seeded row with ID 2 while one group has
            // ActivationGroupID = 2 throws when changes are saved.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Devices.Groups.DeviceGroup", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Devices.Types.PEActivationGroup", "ActivationGroup")
                        .WithMany()
                        .HasForeignKey("ActivationGroupID")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Also restricted: a reference code cannot be removed while device groups
                    // refer to it, so those groups must be moved or deleted first.
                    b.HasOne("YOUVI.Logic.DAL.Model.Devices.Knx.PEActReferenceCode", "RefPEActRefCode")
                        .WithMany("DeviceGroups")
                        .HasForeignKey("RefPEActRefCodeID")
                        .OnDelete(DeleteBehavior.Restrict);

                    // This is the only cascading relationship into DeviceGroup. Deleting a
                    // SystemProperty removes its groups, and through the Routine relationship
                    // below also their routines.
                    b.HasOne("YOUVI.Logic.DAL.Model.Systems.SystemProperty", "SystemProperty")
                        .WithMany("DeviceGroups")
                        .HasForeignKey("SystemPropertyID")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Self-reference through the nullable ParentID. A parent group cannot be
                    // deleted while children point at it, and rows with ParentID null are not
                    // checked.
                    b.HasOne("YOUVI.Logic.DAL.Model.Devices.Groups.DeviceGroup", "Parent")
                        .WithMany()
                        .HasForeignKey("ParentID")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            // History entries cascade with their Routine even though Routine has no navigation to
            // them.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineHistoryItem", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithMany()
                        .HasForeignKey("RoutineID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a DeviceGroup deletes its routines, and through them their activities,
            // history, visu-action rows and comparing collections. The group can only be deleted
            // once no child group and no membership restriction blocks it.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Routine", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Devices.Groups.DeviceGroup", "DeviceGroup")
                        .WithMany()
                        .HasForeignKey("DeviceGroupID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One curve per collection, removed together with it.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.Comparings.Types.DevDataComparingCurve", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.DeviceDataComparings.DevDataComparingCollection", "DevDataComparing")
                        .WithOne("Curve")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.DeviceDataComparings.Comparings.Types.DevDataComparingCurve", "DevDataComparingID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The logic status shares its key with the reference code and is deleted with it.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Devices.Knx.PEActLogicStatus", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Devices.Knx.PEActReferenceCode", "ReferenceCode")
                        .WithOne("LogicStatus")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Devices.Knx.PEActLogicStatus", "DevicesID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a FunctionBlock removes its actuator block. That in turn cascades to the
            // block's device triggers and group memberships.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Devices.Knx.PEActFunctionalBlock", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Devices.Addresses.FunctionBlock", "FunctionBlock")
                        .WithOne("PEActFunctionalBlock")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Devices.Knx.PEActFunctionalBlock", "FBlockID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The sensor block depends on two principals. Deleting either the referenced reference
            // code or the owning FunctionBlock deletes it.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Devices.Knx.PESenFunctionalBlock", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Devices.Knx.PEActReferenceCode", "RefPEActRefCode")
                        .WithMany()
                        .HasForeignKey("RefPEActRefCodeID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Logic.DAL.Model.Devices.Addresses.FunctionBlock", "FunctionBlock")
                        .WithOne("PESenFunctionalBlock")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Devices.Knx.PESenFunctionalBlock", "FBlockID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The sensor state is keyed by its collection's ID and is removed with it.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.Context.EnvironmentState.DevDataComparingSensorState", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.DeviceDataComparings.DevDataComparingCollection", "DevDataComparing")
                        .WithOne("SensorState")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.DeviceDataComparings.Context.EnvironmentState.DevDataComparingSensorState", "ComparingStateID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The collection cascades from its Routine, which closes the chain from Routine down
            // to comparers, arguments, visu extensions, curve and sensor state.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceDataComparings.DevDataComparingCollection", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithMany("Comparings")
                        .HasForeignKey("RoutineID")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
