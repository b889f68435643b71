/*
 * Describes the complete database model that the FlattenGroupFunctions migration leads to, using
 * EF Core's model builder: each entity's columns, keys, indexes and table names, followed by the
 * foreign keys between them. Entities are named by full type-name strings, so this model does not
 * need the CLR model classes. The first run of Entity calls declares scalar properties. A second
 * run returns to the same entity names and attaches relationships and delete behaviours, so one
 * entity's configuration is split between two places. Nothing here touches a database; the builder
 * only collects a description that EF Core reads as this migration's end state.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class FlattenGroupFunctions : Migration
    {
        /// <summary>
        /// EF Core calls this override when it needs the migration's target model; the method fills
        /// the passed builder in place and returns nothing, so every call must end with the whole
        /// model described.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Stores the producing EF Core build as a model annotation only; it adds no table,
            // column or constraint.
            modelBuilder.HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // GroupFunction rows belong to a VisibilityGroup through VisibilityGroupId. The
            // relationship is declared further down, and the index on VisibilityGroupId lets
            // lookups by group and cascade deletes find the matching rows without a full scan.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupFunction", b =>
                {
                    // ValueGeneratedOnAdd lets the database assign Id on insert. A new entity
                    // keeps Id at 0 in code and picks up the generated value once it is saved.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(187);

                    b.Property<int>("Order");

                    // Script is capped at 10 characters, while Name allows 187. A longer script
                    // therefore does not fit this column as modelled.
                    b.Property<string>("Script")
                        .HasMaxLength(10);

                    b.Property<int>("VisibilityGroupId");

                    b.HasKey("Id");

                    b.HasIndex("VisibilityGroupId");

                    b.ToTable("GroupFunctions");
                });

            // Each GroupFunctionDetail hangs off one GroupFunction via GroupFunctionId. With the
            // cascades declared further down, deleting VisibilityGroup 5 removes every
            // GroupFunction whose VisibilityGroupId is 5, and each of those removes its own
            // details.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupFunctionDetail", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Device");

                    b.Property<int>("GroupFunctionId");

                    b.Property<string>("GroupRepresentation")
                        .HasMaxLength(187);

                    b.Property<string>("StateRepresentation")
                        .HasMaxLength(10);

                    b.HasKey("Id");

                    b.HasIndex("GroupFunctionId");

                    b.ToTable("GroupFunctionDetails");
                });

            // Time is a TimeSpan and Weekday a short forced to smallint, so a row holds a
            // duration-style time value plus a weekday number rather than a full DateTime.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<TimeSpan>("Time");

                    b.Property<short>("Weekday")
                        .HasColumnType("smallint");

                    b.HasKey("Id");

                    b.ToTable("PeriodicDateTimeTelegrams");
                });

            // Plugin declares no collection of devices. The link from PluginHasDevice, declared
            // further down with an empty WithMany, can only be followed from the device side.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Plugin", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutomaticUpdate");

                    b.Property<bool>("Enabled");

                    b.Property<string>("ImagePath")
                        .HasMaxLength(177);

                    b.Property<int>("PluginState");

                    b.Property<int>("PluginType");

                    b.Property<string>("PluginVersion")
                        .HasMaxLength(178);

                    b.Property<string>("ProgramPath")
                        .HasMaxLength(178);

                    b.Property<string>("ProgramSelection")
                        .HasMaxLength(144);

                    b.Property<int>("ProgramVersion");

                    b.HasKey("Id");

                    b.ToTable("Plugins");
                });

            // DeviceRepresentationId keeps its property name in code but is stored in the
            // DeviceRepresentation_Id column, so raw SQL must use the column name. DeviceId and
            // RoomId are plain nullable ints with no relationship here, so the database does not
            // check them against any table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginHasDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("DeviceId");

                    b.Property<int?>("DeviceRepresentationId")
                        .HasColumnName("DeviceRepresentation_Id");

                    b.Property<int>("PluginDeviceId");

                    b.Property<int>("PluginId");

                    b.Property<int?>("RoomId");

                    b.HasKey("Id");

                    b.HasIndex("PluginId");

                    b.ToTable("PluginHasDevices");
                });

            // PluginId here is a required string of up to 177 characters rather than an int, and
            // no relationship ties it to Plugins. Its values are therefore never checked against
            // Plugin.Id.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginHasSettings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("PluginId")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<string>("SectionSelection")
                        .HasMaxLength(144);

                    b.Property<int?>("SpecificPluginId");

                    b.HasKey("Id");

                    b.ToTable("PluginHasSettings");
                });

            // Floor is a short stored as smallint and indexed. Further down it also serves as the
            // foreign key to the Floor entity, so it must hold an existing Floor key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Room", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("Floor")
                        .HasColumnType("smallint");

                    b.Property<string>("Name")
                        .HasMaxLength(17);

                    b.Property<int>("Zone");

                    b.HasKey("Id");

                    b.HasIndex("Floor");

                    b.ToTable("Room");
                });

            // The property is called KeyField but the column is named Key. It is required and
            // capped at 54 characters.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Setting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("KeyField")
                        .IsRequired()
                        .HasMaxLength(54)
                        .HasColumnName("Key");

                    b.Property<string>("Value")
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    // Value is indexed because it is also the foreign key to Theme declared
                    // further down.
                    b.HasIndex("Value");

                    b.ToTable("Setting");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisibilityGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.ToTable("VisibilityGroup");
                });

            // LastChange is forced to the timestamp column type instead of the provider's default
            // DateTime mapping. Every DateTime? in this model that carries
            // HasColumnType("timestamp") gets the same column type.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("LastChange")
                        .HasColumnType("timestamp");

                    b.Property<string>("LoginName")
                        .HasMaxLength(177);

                    // MyOeziId's length cap is written as a hex literal; it limits this column the
                    // same way the decimal caps limit the others.
                    b.Property<string>("MyOeziId")
                        .HasMaxLength(0x155);

                    b.Property<string>("Password")
                        .HasMaxLength(179);

                    b.Property<int?>("PasswordTravelTime");

                    // UserVisibilityType is a non-nullable int, so a user saved without setting it
                    // is stored with 0.
                    b.Property<int>("UserVisibilityType");

                    b.HasKey("Id");

                    b.ToTable("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TouchPanel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(177);

                    // PanelType is a short stored as smallint, like the other short properties
                    // that carry an explicit column type.
                    b.Property<short>("PanelType")
                        .HasColumnType("smallint");

                    b.HasKey("Id");

                    b.ToTable("TouchPanel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HomeConnector", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("CreationTime")
                        .HasColumnType("timestamp");

                    // GatewayAddress and PeerAddress are non-nullable ints, so every row has both,
                    // and 0 is stored when code leaves them unset. SerialNr and CreationTime,
                    // being nullable, may be absent.
                    b.Property<int>("GatewayAddress");

                    b.Property<string>("Name")
                        .HasMaxLength(177);

                    b.Property<int>("PeerAddress");

                    b.Property<long?>("SerialNr");

                    b.Property<string>("Version")
                        .HasMaxLength(178);

                    b.HasKey("Id");

                    b.ToTable("HomeConnector");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Room", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("Floor")
                        .HasColumnType("smallint");

                    b.Property<int>("GroupAddress");

                    b.Property<string>("Name")
                        .HasMaxLength(17);

                    b.Property<int>("Zone");

                    b.HasKey("Id");

                    b.HasIndex("Floor");

                    b.ToTable("Room");
                });

            // DeviceValueChange sits between a DeviceValueChangeHeader and its lines. Its HeaderId
            // references the header, and each DeviceValueChangeLine's HeaderId references a
            // DeviceValueChange. With cascades on both links, deleting one header removes its
            // changes and, through them, their lines.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("HeaderId");

                    b.HasKey("Id");

                    b.HasIndex("HeaderId");

                    b.HasIndex("Id");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeLine", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // BeginTime and EndTime are both nullable, so either may be missing on a line.
                    // PersonId and Reason are non-nullable and always stored.
                    b.Property<DateTime?>("BeginTime")
                        .HasColumnType("timestamp");

                    b.Property<DateTime?>("EndTime")
                        .HasColumnType("timestamp");

                    b.Property<int>("HeaderId");

                    b.Property<int>("PersonId");

                    b.Property<short>("Reason")
                        .HasColumnType("smallint");

                    b.Property<string>("Source")
                        .HasMaxLength(28);

                    b.HasKey("Id");

                    b.HasIndex("Id");

                    b.ToTable("DeviceValueChangeLine");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("AuthKey")
                        .HasColumnType("smallint");

                    // CultureInfoString is required and limited to 19 characters, so every device
                    // row must carry one.
                    b.Property<string>("CultureInfoString")
                        .IsRequired()
                        .HasMaxLength(19);

                    b.Property<short>("Device");

                    b.Property<bool>("Enabled");

                    b.Property<int>("ErrorCode");

                    b.Property<bool>("HasError");

                    b.Property<string>("IpAddress")
                        .HasMaxLength(17);

                    b.Property<short>("Model");

                    b.Property<int>("ModelType");

                    b.Property<string>("Name")
                        .HasMaxLength(19);

                    // OperatingHours is declared as DateTime? yet marked IsRequired, so its column
                    // is NOT NULL and a null value from code cannot be stored. Timestamp below is
                    // configured the same way.
                    b.Property<DateTime?>("OperatingHours")
                        .IsRequired()
                        .HasColumnType("timestamp");

                    b.Property<int>("Port");

                    b.Property<int>("Serie");

                    b.Property<int>("Source")
                        .HasMaxLength(29);

                    b.Property<long>("Source1")
                        .HasColumnName("Source");

                    b.Property<DateTime?>("Timestamp")
                        .IsRequired()
                        .HasColumnType("timestamp");

                    b.Property<string>("Version")
                        .HasMaxLength(179);

                    b.HasKey("Id");

                    b.HasIndex("Source");

                    b.ToTable("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceBlueGigaSettings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // All five network strings are IsRequired, so each settings row must carry a
                    // device name, network name, PAN id, password and security value. Their caps
                    // differ per field, from 16 for DeviceName to 179 for NetworkPanID.
                    b.Property<string>("DeviceName")
                        .IsRequired()
                        .HasMaxLength(16);

                    b.Property<string>("NetworkName")
                        .IsRequired()
                        .HasMaxLength(17);

                    b.Property<string>("NetworkPanID")
                        .IsRequired()
                        .HasMaxLength(179);

                    b.Property<string>("NetworkPassword")
                        .IsRequired()
                        .HasMaxLength(33);

                    b.Property<string>("NetworkSecurity")
                        .IsRequired()
                        .HasMaxLength(24);

                    b.Property<short>("Radio")
                        .HasColumnType("smallint");

                    b.HasKey("Id");

                    b.ToTable("ShlDeviceBlueGigaSettings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceConnection", b =>
                {
                    // Id has no ValueGeneratedOnAdd, so the database does not generate it. Code
                    // that inserts a ShlDeviceConnection must set Id itself, and inserting two
                    // rows with the same Id breaks the primary key. The keys of View, RuleIf and
                    // RuleThen below are configured the same way.
                    b.Property<int>("Id");

                    b.Property<int?>("ConnectionType");

                    b.Property<DateTime?>("Created")
                        .HasColumnType("timestamp");

                    b.Property<string>("LastDevIdentifier")
                        .HasMaxLength(19);

                    b.Property<DateTime?>("LastModified")
                        .HasColumnType("timestamp");

                    b.HasKey("Id");

                    b.ToTable("ShlDeviceConnection");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("Address");

                    b.Property<long>("DataBits");

                    b.Property<int>("Data")
                        .HasColumnName("Data");

                    b.Property<bool>("HasChanged");

                    b.Property<short>("Hour");

                    b.Property<int>("MaxPower");

                    b.Property<long>("Minute");

                    b.Property<long>("Month");

                    b.Property<long>("Power");

                    b.Property<long>("Source");

                    b.Property<int>("SourceType");

                    b.Property<DateTime?>("Time");

                    b.Property<long>("Year");

                    b.HasKey("Id");

                    // Time is the only indexed column besides the key, so filters or sorts on Time
                    // can use an index while filters on the other columns cannot.
                    b.HasIndex("Time");

                    b.ToTable("ShlDeviceData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.View", b =>
                {
                    b.Property<int>("Id");

                    b.Property<string>("Code")
                        .HasMaxLength(178);

                    b.Property<bool>("IsRoom");

                    b.Property<string>("Name")
                        .HasMaxLength(49);

                    b.HasKey("Id");

                    b.ToTable("View");
                });

            // RuleIf and RuleThen rows form a tree. A RuleIf can hang under another RuleIf through
            // ParentRuleIfId or under a RuleThen through ParentRuleThenId, and a RuleThen hangs
            // under a RuleIf through ParentRuleId. All parent ids are nullable, so a RuleIf with
            // both parent ids null has no parent row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RuleIf", b =>
                {
                    b.Property<int>("Id");

                    b.Property<int?>("GroupAddress");

                    b.Property<short?>("Operator")
                        .HasColumnType("smallint");

                    b.Property<int?>("ParentRuleIfId");

                    b.Property<int?>("ParentRuleThenId");

                    b.Property<long?>("Periodik");

                    b.Property<long?>("Source");

                    b.Property<int?>("TimerEnd");

                    b.Property<int?>("TimerStart");

                    b.Property<int?>("Value");

                    b.HasKey("Id");

                    // Each parent id is indexed so that finding, or cascade-deleting, the children
                    // of one rule does not scan the whole table.
                    b.HasIndex("ParentRuleIfId");

                    b.HasIndex("ParentRuleThenId");

                    b.ToTable("RuleIf");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RuleThen", b =>
                {
                    b.Property<int>("Id");

                    b.Property<int?>("Actor");

                    b.Property<int?>("GroupAddress");

                    b.Property<bool?>("IsDelayed");

                    // ParentRuleId is the link back to the owning RuleIf. Its relationship, with a
                    // fixed constraint name, is declared further down.
                    b.Property<int?>("ParentRuleId");

                    b.Property<int?>("PauseTime");

                    b.Property<int?>("Periodik");

                    b.Property<int?>("Target");

                    b.Property<int?>("Value");

                    b.HasKey("Id");

                    b.HasIndex("ParentRuleId");

                    b.ToTable("RuleThen");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Only RoomId takes part in a relationship. DeviceId and Repr are plain
                    // nullable ints that the database does not check.
                    b.Property<int?>("DeviceId");

                    b.Property<int?>("Repr");

                    b.Property<int?>("RoomId");

                    b.HasKey("Id");

                    b.HasIndex("RoomId");

                    b.ToTable("RoomDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomGroups", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Address is a nullable int with no relationship; RoomId links the row to a
                    // Room further down.
                    b.Property<int?>("Address");

                    b.Property<int?>("RoomId");

                    b.HasKey("Id");

                    b.HasIndex("RoomId");

                    b.ToTable("RoomGroups");
                });

            // This second RuleIf block adds only relationships. For example, deleting RuleIf 1
            // deletes the RuleIf rows with ParentRuleIfId 1 and the RuleThen rows with
            // ParentRuleId 1. Each RuleThen removed that way then deletes the RuleIf rows whose
            // ParentRuleThenId names it, and so on down the tree. InverseParentRuleIf and
            // Conditions are the parent-side collections.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RuleIf", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.RuleIf", "ParentRuleIf")
                        .WithMany("InverseParentRuleIf")
                        .HasForeignKey("ParentRuleIfId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.RuleThen", "ParentRuleThen")
                        .WithMany("Conditions")
                        .HasForeignKey("ParentRuleThenId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RuleThen", b =>
                {
                    // HasConstraintName fixes the database name of this foreign key instead of the
                    // name EF Core would derive. Any later change that drops or alters this key
                    // must refer to FK_RuleThen_IfRule_idx. Actions is the matching collection on
                    // RuleIf.
                    b.HasOne("YOUVI.Database.DAL.Models.RuleIf", "ParentRule")
                        .WithMany("Actions")
                        .HasForeignKey("ParentRuleId")
                        .HasConstraintName("FK_RuleThen_IfRule_idx")
                        .OnDelete(DeleteBehavior.Cascade);
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // The header entity is referenced only by its name string here. Deleting a
                    // header row cascades to every DeviceValueChange whose HeaderId points at it.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChangeHeader", "Header")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("HeaderId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeLine", b =>
                {
                    // Here HeaderId points at DeviceValueChange.Id, not at a header row. The same
                    // column name therefore refers to a different parent table in
                    // DeviceValueChange and in DeviceValueChangeLine.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                        .WithMany("DeviceValueChangeLines")
                        .HasForeignKey("HeaderId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupFunction", b =>
                {
                    // GroupFunction is the collection on VisibilityGroup. With Cascade, removing a
                    // VisibilityGroup also removes the functions listed in it.
                    b.HasOne("YOUVI.Database.DAL.Models.VisibilityGroup", "VisibilityGroup")
                        .WithMany("GroupFunction")
                        .HasForeignKey("VisibilityGroupId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupFunctionDetail", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GroupFunction", "GroupFunction")
                        .WithMany("GroupFunctionDetails")
                        .HasForeignKey("GroupFunctionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginHasDevice", b =>
                {
                    // The empty WithMany means Plugin exposes no collection for these rows.
                    // Deleting a Plugin still cascades to every PluginHasDevice whose PluginId
                    // matches.
                    b.HasOne("YOUVI.Database.DAL.Models.Plugin", "Plugin")
                        .WithMany()
                        .HasForeignKey("PluginId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Room", b =>
                {
                    // The foreign key property Floor is a short, so the key of the Floor entity
                    // must be of a matching type. Deleting a Floor deletes every Room on it, and
                    // through the Room cascades further down, those rooms' RoomDevice and
                    // RoomGroups rows.
                    b.HasOne("YOUVI.Database.DAL.Models.Floor", "FloorNavigation")
                        .WithMany("FloorRoom")
                        .HasForeignKey("Floor")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Setting", b =>
                {
                    // Value is a nullable string used as the foreign key to Theme. Deleting a
                    // Theme deletes every Setting whose Value names it, while Settings with a null
                    // Value reference no Theme and are left alone.
                    b.HasOne("YOUVI.Database.DAL.Models.Theme", "ValueNavigation")
                        .WithMany("Setting")
                        .HasForeignKey("Value")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceData", b =>
                {
                    // The relationship uses Source1 as its foreign key and an empty WithMany, so
                    // ShlDevice has no collection of its data rows. No delete behaviour is stated
                    // in this call.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Source_")
                        .WithMany()
                        .HasForeignKey("Source1");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomDevice", b =>
                {
                    // Deleting a Room removes its RoomDevice rows. Rows whose RoomId is null
                    // reference no room and are never reached by this cascade.
                    b.HasOne("YOUVI.Database.DAL.Models.Room", "Room")
                        .WithMany("RoomDevice")
                        .HasForeignKey("RoomId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomGroups", b =>
                {
                    // The same cascade applies to RoomGroups: a Room's group rows go with it, and
                    // rows with a null RoomId stay.
                    b.HasOne("YOUVI.Database.DAL.Models.Room", "Room")
                        .WithMany("RoomGroups")
                        .HasForeignKey("RoomId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
