/*
 * Describes the database schema that Entity Framework Core compares against the current model when
 * it generates the next migration for the YouviEntities context, using the Pomelo MySQL provider.
 * BuildModel declares the model in three passes over the same modelBuilder. The first pass
 * declares each entity's columns, keys, indexes and table. The second pass adds relationships
 * between entities that the first pass has already declared. The last pass lists inverse
 * navigations on principal types. Entities are named only by strings, so the snapshot keeps
 * working when entity classes are renamed or deleted, and calling Entity with the same name again
 * adds to the earlier configuration instead of replacing it.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this snapshot to the YouviEntities context, which is how the
    /// migrations tooling finds the snapshot for that context. There is one snapshot per context,
    /// and it is rewritten each time a migration is added or removed.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    internal class YouviEntitiesModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// The migrations tooling calls this method to rebuild the last recorded model, then diffs
        /// it against the live model. It never runs against a database, so changing it by hand
        /// alters what the next migration thinks already exists.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Makes auto-increment the model-wide value generation strategy for the Pomelo
            // provider. Without this, integer keys marked ValueGeneratedOnAdd below would not be
            // mapped to AUTO_INCREMENT columns.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Button is the widest dependent in the model. Most of its columns are nullable
            // foreign keys, each of which gets its own index here and its relationship in the
            // second pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Button", b =>
                {
                    // ValueGeneratedOnAdd means that on insert the database supplies the key. EF
                    // Core leaves the column out of the INSERT and reads the new value back, so a
                    // new Button gets its key only after SaveChanges.
                    b.Property<long>("ButtonId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    // Maps the key to a MySQL AUTO_INCREMENT column. Every entity below that has
                    // its own surrogate key repeats this call.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ButtonId"));

                    // The nullable int makes this foreign key, and the relationship built from it,
                    // optional. A Button row may have no resource type, and the same holds for the
                    // other long? and int? reference columns in this entity.
                    b.Property<int?>("ButtonResourceTypeId")
                        .HasColumnType("int");

                    b.Property<long?>("ButtonText1Id")
                        .HasColumnType("bigint(20)");

                    b.Property<long?>("ButtonText2Id")
                        .HasColumnType("bigint(20)");

                    b.Property<int?>("ButtonTypeId")
                        .HasColumnType("int");

                    // The column is named CapSenseChansID, with a capital D, while the property is
                    // CapSenseChansId. Queries and migrations use the column name, and C# code
                    // uses the property name.
                    b.Property<int?>("CapSenseChansId")
                        .HasColumnType("int(11)")
                        .HasColumnName("CapSenseChansID");

                    b.Property<int?>("CardGripId")
                        .HasColumnType("int");

                    b.Property<long?>("FeedbackId")
                        .HasColumnType("bigint(20)");

                    b.Property<int?>("IndicationTypeId")
                        .HasColumnType("int");

                    // Unlike the reference columns, IndicationValue is a non-nullable int. Every
                    // Button row stores a value here, and a new entity that leaves it unset writes
                    // 0.
                    b.Property<int>("IndicationValue")
                        .HasColumnType("int(11)");

                    b.Property<int?>("PhysicalButtonId")
                        .HasColumnType("int");

                    // The second pass and the inverse lists refer to the ButtonId key declared
                    // here. The GroupButton, MessengerMessageButton, AlarmAssignment, ButtonFile
                    // and SoftkeyAssignment relationships all point at it.
                    b.HasKey("ButtonId");

                    b.HasIndex("ButtonResourceTypeId");

                    b.HasIndex("ButtonText1Id");

                    b.HasIndex("ButtonText2Id");

                    b.HasIndex("ButtonTypeId");

                    b.HasIndex("CardGripId");

                    // A unique index on FeedbackId is what makes Feedback to Button one-to-one.
                    // Two Buttons cannot share one Feedback. Because MySQL unique indexes allow
                    // repeated NULLs, many Buttons may still have no Feedback.
                    b.HasIndex("FeedbackId")
                        .IsUnique();

                    b.HasIndex("IndicationTypeId");

                    b.HasIndex("PhysicalButtonId");

                    // Passing a null schema keeps the table in the connection's default database.
                    // Most of the other entities repeat this pattern.
                    b.ToTable("Button", (string)null);
                });

            // Lookup table. Its name column is the only required string among the lookup tables.
            // IsRequired makes the column NOT NULL, so inserting a row without a name fails.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ButtonResourceType", b =>
                {
                    b.Property<int>("ButtonResourceTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ButtonResourceTypeId"));

                    // HasMaxLength(256) and varchar(256) go together: the first is what EF Core
                    // validates and reports, and the second is the column type MySQL creates. If
                    // you change one, change the other, or the next migration will show an
                    // unexpected diff.
                    b.Property<string>("ButtonResourceTypeName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.HasKey("ButtonResourceTypeId");

                    b.ToTable("ButtonResourceType", (string)null);
                });

            // Same shape as ButtonResourceType, except that the name is optional and the column
            // allows NULL.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ButtonType", b =>
                {
                    b.Property<int>("ButtonTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ButtonTypeId"));

                    // With no IsRequired call, a string column here becomes nullable, because
                    // #nullable disable is in effect and reference types default to optional.
                    b.Property<string>("ButtonTypeName")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.HasKey("ButtonTypeId");

                    b.ToTable("ButtonType", (string)null);
                });

            // CardGrip is a principal for both Button and Section. Each of those has a nullable
            // CardGripId, and both appear in the inverse lists below.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CardGrip", b =>
                {
                    b.Property<int>("CardGripId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("CardGripId"));

                    b.Property<string>("Description")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // MySQL stores bool as tinyint(1). GripEnabled is not nullable, so an unset
                    // value is written as 0.
                    b.Property<bool>("GripEnabled")
                        .HasColumnType("tinyint(1)");

                    // Height is nullable while Width is not. A CardGrip row may omit its height
                    // but always has a width, which defaults to 0 when left unset.
                    b.Property<short?>("Height")
                        .HasColumnType("smallint(6)");

                    b.Property<string>("Name")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // smallint(6) limits Width to the signed 16-bit range, -32768 to 32767. A
                    // larger value overflows the C# short before it ever reaches the database.
                    b.Property<short>("Width")
                        .HasColumnType("smallint(6)");

                    b.HasKey("CardGripId");

                    b.ToTable("CardGrip", (string)null);
                });

            // Feedback is the principal side of the one-to-one with Button. It is also a dependent
            // of BlindingSignsText, through two separate foreign keys.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Feedback", b =>
                {
                    b.Property<long>("FeedbackId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("FeedbackId"));

                    b.Property<long?>("IconId")
                        .HasColumnType("bigint(20)");

                    // The *Managed string columns have no HasMaxLength call, so EF Core does not
                    // validate their length. Only the varchar(256) column limit applies.
                    b.Property<string>("IconManaged")
                        .HasColumnType("varchar(256)");

                    b.Property<long?>("IconPressedId")
                        .HasColumnType("bigint(20)");

                    b.Property<string>("IconPressedManaged")
                        .HasColumnType("varchar(256)");

                    // The two nullable BlindingSignsText references each get their own index. The
                    // second pass turns them into two separate relationships to the same principal
                    // type.
                    b.Property<long?>("LabelBlindingsId")
                        .HasColumnType("bigint(20)");

                    b.Property<long?>("LabelBlindingsPressedId")
                        .HasColumnType("bigint(20)");

                    // LabelColor is non-nullable, so every Feedback row has a colour value, with 0
                    // written when it is unset.
                    b.Property<int>("LabelColor")
                        .HasColumnType("int(11)");

                    b.Property<string>("LabelFont")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("LabelFontManaged")
                        .HasColumnType("varchar(256)");

                    b.Property<string>("LabelText")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("LabelTextManaged")
                        .HasColumnType("varchar(256)");

                    // FeedbackId is the principal key that Button.FeedbackId refers to. Because
                    // Button holds the foreign key, deleting a Feedback depends on that
                    // relationship's Restrict rule.
                    b.HasKey("FeedbackId");

                    b.HasIndex("LabelBlindingsId");

                    b.HasIndex("LabelBlindingsPressedId");

                    b.ToTable("Feedback", (string)null);
                });

            // Join entity with its own surrogate key. Its ButtonId and SectionId columns are both
            // nullable, so a row may refer to only one side or neither. Nothing here stops
            // duplicate pairs, since neither index is unique.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupButton", b =>
                {
                    b.Property<long>("GroupButtonId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("GroupButtonId"));

                    b.Property<long?>("ButtonId")
                        .HasColumnType("bigint(20)");

                    b.Property<long?>("SectionId")
                        .HasColumnType("bigint(20)");

                    b.HasKey("GroupButtonId");

                    b.HasIndex("ButtonId");

                    b.HasIndex("SectionId");

                    b.ToTable("GroupButton", (string)null);
                });

            // Lookup table with a 255-character name and a 1000-character remarks column. Both are
            // optional.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IndicationType", b =>
                {
                    b.Property<int>("IndicationTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("IndicationTypeId"));

                    // This uses a 255 limit, whereas Button's other lookup tables use 256. Keep
                    // each pair of HasMaxLength and varchar lengths in step.
                    b.Property<string>("IndicationTypeName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Remarks")
                        .HasMaxLength(1000)
                        .HasColumnType("varchar(1000)");

                    b.HasKey("IndicationTypeId");

                    b.ToTable("IndicationType", (string)null);
                });

            // Refers to an SvgFile through the nullable SvgFileId. The constraint name for that
            // link is set by hand in the second pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KeyboardOverlay", b =>
                {
                    b.Property<long>("KeyboardOverlayId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("KeyboardOverlayId"));

                    b.Property<long?>("SvgFileId")
                        .HasColumnType("bigint(20)");

                    b.HasKey("KeyboardOverlayId");

                    b.HasIndex("SvgFileId");

                    b.ToTable("KeyboardOverlay", (string)null);
                });

            // Join between Button and MessengerMessage. Both foreign keys are non-nullable longs,
            // so each row must name a Button and a message, and the second pass marks both as
            // required.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessengerMessageButton", b =>
                {
                    b.Property<long>("MessengerMessageButtonId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("MessengerMessageButtonId"));

                    // Non-nullable, unlike GroupButton.ButtonId. A MessengerMessageButton row
                    // cannot exist without a Button.
                    b.Property<long>("ButtonId")
                        .HasColumnType("bigint(20)");

                    b.Property<long>("MessengerMessageId")
                        .HasColumnType("bigint(20)");

                    b.HasKey("MessengerMessageButtonId");

                    b.HasIndex("ButtonId");

                    b.HasIndex("MessengerMessageId");

                    b.ToTable("MessengerMessageButton", (string)null);
                });

            // Join between MessengerMessage and Text. Both sides are required, and the second pass
            // reaches Text through a navigation called TextNavigation.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessengerMessageText", b =>
                {
                    b.Property<long>("MessengerMessageTextId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("MessengerMessageTextId"));

                    b.Property<long>("MessengerMessageId")
                        .HasColumnType("bigint(20)");

                    b.Property<long>("TextId")
                        .HasColumnType("bigint(20)");

                    b.HasKey("MessengerMessageTextId");

                    b.HasIndex("MessengerMessageId");

                    b.HasIndex("TextId");

                    b.ToTable("MessengerMessageText", (string)null);
                });

            // This entity has no relationships. Its key is simply Id rather than a name ending in
            // the entity name.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeakremoteConnectionInfo", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // Address is the only required column here, so inserting a row with a null
                    // Address fails. The credential and device columns are optional strings with
                    // no length checked by EF Core.
                    b.Property<string>("Address")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<int>("ConnectionType")
                        .HasColumnType("int");

                    // A non-nullable flag, so each connection row is explicitly marked default or
                    // not. Nothing in this model limits how many rows have it set.
                    b.Property<bool>("DefaultConnection")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Password")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SubDevice")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("User")
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("UsbDeviceType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // ToTable takes no schema argument here, unlike its neighbours. The table
                    // still maps to PeakremoteConnectionInfo in the default database.
                    b.ToTable("PeakremoteConnectionInfo");
                });

            // PhysicalButton is a principal for Button and a dependent of CapSensChannel, through
            // CapSenseChansId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PhysicalButton", b =>
                {
                    b.Property<int>("PhysicalButtonId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("PhysicalButtonId"));

                    // The same column name override as on Button. The foreign key in the second
                    // pass refers to the property name CapSenseChansId, not the column name.
                    b.Property<int?>("CapSenseChansId")
                        .HasColumnType("int(11)")
                        .HasColumnName("CapSenseChansID");

                    b.Property<string>("PhysicalButtonName")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.HasKey("PhysicalButtonId");

                    b.ToTable("PhysicalButton", (string)null);
                });

            // Project is the hub of the model. Layout, Messenger, MessengerMessage, ProjectFile,
            // UserColor and AlarmAssignment all refer to it, as the inverse list at the end shows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Project", b =>
                {
                    b.Property<long>("ProjectId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ProjectId"));

                    b.Property<long?>("AlarmScreenId")
                        .HasColumnType("bigint(20)");

                    // BaseDeviceId is a non-nullable long, so every Project must refer to a
                    // BaseDevice. The second pass makes that relationship required.
                    b.Property<long>("BaseDeviceId")
                        .HasColumnType("bigint(20)");

                    // The CreationDate and LastModificationDate columns are plain datetime without
                    // a default value. The application has to set them, because the model asks
                    // MySQL to generate neither.
                    b.Property<DateTime>("CreationDate")
                        .HasColumnType("datetime");

                    b.Property<long?>("DefaultMessengerId")
                        .HasColumnType("bigint(20)");

                    b.Property<int>("Height")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("LastModificationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ProjectName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ProjectVersion")
                        .HasColumnType("varchar(255)");

                    // SkinFile has no index and no relationship in this model. To the database it
                    // is only a nullable bigint column.
                    b.Property<long?>("SkinFile")
                        .HasColumnType("bigint(20)");

                    // This is the Project side of the Project to UserColor link. UserColor also
                    // holds its own ProjectId back to Project, so the two tables refer to each
                    // other through two separate relationships.
                    b.Property<int?>("UserColorId")
                        .HasColumnType("int");

                    b.Property<int>("Width")
                        .HasColumnType("int(11)");

                    b.HasKey("ProjectId");

                    b.HasIndex("AlarmScreenId");

                    b.HasIndex("BaseDeviceId");

                    b.HasIndex("UserColorId");

                    b.ToTable("Project", (string)null);
                });

            // Links a Project to an SvgFile under a required ResourceName. Both foreign keys are
            // nullable, so either link may be empty.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProjectFile", b =>
                {
                    b.Property<long>("ProjectFileId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ProjectFileId"));

                    b.Property<long?>("FileId")
                        .HasColumnType("bigint(20)");

                    b.Property<long?>("ProjectId")
                        .HasColumnType("bigint(20)");

                    // ResourceName is NOT NULL, so a ProjectFile row must always carry a name,
                    // even when FileId and ProjectId are both null.
                    b.Property<string>("ResourceName")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("ProjectFileId");

                    b.HasIndex("FileId");

                    b.HasIndex("ProjectId");

                    b.ToTable("ProjectFile", (string)null);
                });

            // A Section has a required height of type short and an optional CardGrip. It is the
            // principal for GroupButton, AlarmAssignment and SoftkeyAssignment.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Section", b =>
                {
                    b.Property<long>("SectionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("SectionId"));

                    b.Property<int?>("CardGripId")
                        .HasColumnType("int");

                    // Height is a smallint, while Width is an int. So Height wraps at 32767 on the
                    // C# side, but Width allows values up to int.MaxValue.
                    b.Property<short>("Height")
                        .HasColumnType("smallint(6)");

                    b.Property<string>("SectionName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("Width")
                        .HasColumnType("int(11)");

                    b.HasKey("SectionId");

                    b.ToTable("Section", (string)null);
                });

            // SvgFile's key is both auto-increment and named FkFileId. ProjectFile.FileId and
            // KeyboardOverlay.SvgFileId both refer to this key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SvgFile", b =>
                {
                    // The key property FkFileId is stored in a column named FK_FileId. Raw SQL
                    // must use the column name.
                    b.Property<long>("FkFileId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)")
                        .HasColumnName("FK_FileId");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("FkFileId"));

                    // The Svg_Svgid column name holds the underscore that the property name
                    // SvgSvgid drops.
                    b.Property<string>("SvgSvgid")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("Svg_Svgid");

                    b.HasKey("FkFileId");

                    b.ToTable("SvgFile", (string)null);
                });

            // UserColor can belong to a Project through ProjectId, and can be chosen by many
            // Projects through Project.UserColorId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserColor", b =>
                {
                    b.Property<int>("UserColorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("UserColorId"));

                    b.Property<string>("ColorManaged")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("ColorName")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<int>("ColorNumber")
                        .HasColumnType("int");

                    // Nullable link back to Project. The second pass configures it without a
                    // navigation on UserColor, and it shows up only as Project.Colors.
                    b.Property<long?>("ProjectId")
                        .HasColumnType("bigint(20)");

                    // UserPreferenceId is a required bigint with no index or relationship in this
                    // model. It must be set, and 0 is written if it is left unset.
                    b.Property<long>("UserPreferenceId")
                        .HasColumnType("bigint(20)");

                    b.HasKey("UserColorId");

                    // This is a plain, non-unique index. Several colours may share the same
                    // ColorManaged value.
                    b.HasIndex("ColorManaged");

                    b.HasIndex("ProjectId");

                    b.ToTable("UserColor", (string)null);
                });

            // Small principal entity with an optional name and description. Every AlarmAssignment
            // must refer to one.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.WindAlarm", b =>
                {
                    b.Property<long>("WindAlarmId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("WindAlarmId"));

                    b.Property<string>("WindAlarmDescription")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("WindAlarmName")
                        .HasColumnType("varchar(255)");

                    b.HasKey("WindAlarmId");

                    b.ToTable("WindAlarm", (string)null);
                });

            // AlarmAssignment connects a WindAlarm to a Button, a Section and, optionally, a
            // Project. Only the WindAlarm link is required.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmAssignment", b =>
                {
                    b.Property<long>("AlarmAssignmentId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("AlarmAssignmentId"));

                    // This column is treated as generated by the database on insert and possibly
                    // on update. EF Core therefore reads its value back after SaveChanges instead
                    // of assuming the value it holds in memory.
                    b.Property<long?>("AlarmAssignmentButtonId")
                        .ValueGeneratedOnAdd()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("bigint(20)");

                    // AlarmAssignmentSection is a nullable bigint with no index or relationship.
                    // SectionId, further down, is the column that links to Section.
                    b.Property<long?>("AlarmAssignmentSection")
                        .HasColumnType("bigint(20)");

                    b.Property<long?>("ButtonId")
                        .HasColumnType("bigint(20)");

                    b.Property<DateTime>("CreationDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("LastModificationDate")
                        .HasColumnType("datetime");

                    // The property name keeps the underscore. The second pass uses Project_Id as
                    // the foreign key for a relationship that has no navigation on this side.
                    b.Property<long?>("Project_Id")
                        .HasColumnType("bigint(20)");

                    b.Property<long?>("SectionId")
                        .HasColumnType("bigint(20)");

                    // WindAlarmId is a non-nullable long, so every assignment must name a
                    // WindAlarm. The second pass marks it required.
                    b.Property<long>("WindAlarmId")
                        .HasColumnType("bigint(20)");

                    b.HasKey("AlarmAssignmentId");

                    b.HasIndex("ButtonId");

                    b.HasIndex("Project_Id");

                    b.HasIndex("SectionId");

                    b.HasIndex("WindAlarmId");

                    b.ToTable("AlarmAssignment", (string)null);
                });

            // Layout belongs to both a Project and a BaseDevice, and both foreign keys are
            // required. Width and Height are optional, while the position values X, Y and Z are
            // not.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Layout", b =>
                {
                    b.Property<long>("LayoutId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("LayoutId"));

                    b.Property<long>("BaseDeviceId")
                        .HasColumnType("bigint(20)");

                    b.Property<DateTime>("CreationDate")
                        .HasColumnType("datetime");

                    b.Property<bool>("DefaultLayout")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Height")
                        .HasColumnType("int(11)");

                    b.Property<bool>("InScreensaver")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("LastModificationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("LayoutName")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<long>("ProjectId")
                        .HasColumnType("bigint(20)");

                    b.Property<int?>("Width")
                        .HasColumnType("int(11)");

                    // X, Y and Z are non-nullable ints, so a new Layout starts at 0,0,0 unless the
                    // application sets them.
                    b.Property<int>("X")
                        .HasColumnType("int(11)");

                    b.Property<int>("Y")
                        .HasColumnType("int(11)");

                    b.Property<int>("Z")
                        .HasColumnType("int(11)");

                    b.HasKey("LayoutId");

                    b.HasIndex("BaseDeviceId");

                    b.HasIndex("ProjectId");

                    b.ToTable("Layout", (string)null);
                });

            // A Messenger must belong to a Project, through the non-nullable ProjectId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Messenger", b =>
                {
                    b.Property<long>("MessengerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("MessengerId"));

                    b.Property<DateTime>("CreationDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("LastModificationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("MessengerDescription")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("MessengerName")
                        .HasColumnType("varchar(255)");

                    b.Property<long>("ProjectId")
                        .HasColumnType("bigint(20)");

                    b.HasKey("MessengerId");

                    b.HasIndex("ProjectId");

                    b.ToTable("Messenger", (string)null);
                });

            // A MessengerMessage requires both a Project and an icon Text, through non-nullable
            // foreign keys.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessengerMessage", b =>
                {
                    b.Property<long>("MessengerMessageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("MessengerMessageId"));

                    b.Property<DateTime>("CreationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("IconFrameColor")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<bool>("IconOn")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IconOutputOn")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IconOutputToggle")
                        .HasColumnType("tinyint(1)");

                    b.Property<long>("IconTextId")
                        .HasColumnType("bigint(20)");

                    b.Property<DateTime>("LastModificationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("MessengerMessageDescription")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("MessengerMessageName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // Order is an ordinary int column. Nothing in the model makes it unique within
                    // a project, so any sorting by it has to allow for ties.
                    b.Property<int>("Order")
                        .HasColumnType("int");

                    b.Property<long>("ProjectId")
                        .HasColumnType("bigint(20)");

                    b.HasKey("MessengerMessageId");

                    b.HasIndex("IconTextId");

                    b.HasIndex("ProjectId");

                    b.ToTable("MessengerMessage", (string)null);
                });

            // The second pass begins here. It configures relationships only after every entity
            // that has columns has been declared, so each HasOne can refer to a foreign key
            // property that already exists.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Button", b =>
                {
                    // This relationship has no OnDelete or IsRequired call. Because
                    // ButtonResourceTypeId is nullable it is optional, and EF Core's default
                    // delete behaviour for optional relationships applies instead of Restrict.
                    b.HasOne("YOUVI.Database.DAL.Models.ButtonResourceType", "ButtonResourceType")
                        .WithMany("Buttons")
                        .HasForeignKey("ButtonResourceTypeId");

                    // Button refers to GridText twice, through ButtonText1Id and ButtonText2Id.
                    // Each link has its own navigation, inverse collection and hand-set constraint
                    // name, so EF Core keeps the two relationships apart instead of merging them.
                    b.HasOne("YOUVI.Database.DAL.Models.GridText", "ButtonText1")
                        .WithMany("ButtonButtonText1s")
                        .HasForeignKey("ButtonText1Id")
                        .HasConstraintName("FK_Button_GridText_Text1Id")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.GridText", "ButtonText2")
                        .WithMany("ButtonButtonText2s")
                        .HasForeignKey("ButtonText2Id")
                        .HasConstraintName("FK_Button_GridText_Text2Id")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.ButtonType", "ButtonType")
                        .WithMany("Buttons")
                        .HasForeignKey("ButtonTypeId");

                    b.HasOne("YOUVI.Database.DAL.Models.CardGrip", "CardGrip")
                        .WithMany("Buttons")
                        .HasForeignKey("CardGripId");

                    // One-to-one configuration: HasForeignKey names Button as the dependent type,
                    // because a one-to-one has no default side. IsRequired(false) lets FeedbackId
                    // stay null, and Restrict makes deleting a Feedback fail while a Button still
                    // refers to it.
                    b.HasOne("YOUVI.Database.DAL.Models.Feedback", "Feedback")
                        .WithOne("Button")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Button", "FeedbackId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired(false);

                    b.HasOne("YOUVI.Database.DAL.Models.IndicationType", "IndicationType")
                        .WithMany("Buttons")
                        .HasForeignKey("IndicationTypeId");

                    b.HasOne("YOUVI.Database.DAL.Models.PhysicalButton", "PhysicalButton")
                        .WithMany("Buttons")
                        .HasForeignKey("PhysicalButtonId");

                    // Navigation calls record the navigation properties on Button that these
                    // relationships fill. There are eight here, one per HasOne above.
                    b.Navigation("ButtonResourceType");

                    b.Navigation("ButtonText1");

                    b.Navigation("ButtonText2");

                    b.Navigation("ButtonType");

                    b.Navigation("CardGrip");

                    b.Navigation("Feedback");

                    b.Navigation("IndicationType");

                    b.Navigation("PhysicalButton");
                });

            // As with Button's text links, the two foreign keys to BlindingSignsText use separate
            // inverse collections. That keeps a Feedback's normal and pressed labels in distinct
            // relationships.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Feedback", b =>
                {
                    // Restrict means removing a BlindingSignsText row that some Feedback still
                    // refers to makes the delete fail. EF Core does not null out or delete the
                    // Feedback.
                    b.HasOne("YOUVI.Database.DAL.Models.BlindingSignsText", "LabelBlindings")
                        .WithMany("FeedbackLabelBlindings")
                        .HasForeignKey("LabelBlindingsId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.BlindingSignsText", "LabelBlindingsPressed")
                        .WithMany("FeedbackLabelBlindingPresseds")
                        .HasForeignKey("LabelBlindingsPressedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("LabelBlindings");

                    b.Navigation("LabelBlindingsPressed");
                });

            // Both sides of the GroupButton join are optional and Restrict. Deleting a Button or a
            // Section that still has GroupButton rows fails, so the join rows have to go first.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupButton", b =>
                {
                    // The constraint names are set by hand here, so they stay fixed even if the
                    // entity or property names change. Renaming them would show up as a
                    // drop-and-recreate in the next migration.
                    b.HasOne("YOUVI.Database.DAL.Models.Button", "Button")
                        .WithMany("GroupButtons")
                        .HasForeignKey("ButtonId")
                        .HasConstraintName("FK_GroupButton_Button_Button_ID")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.Section", "Section")
                        .WithMany("GroupButtons")
                        .HasForeignKey("SectionId")
                        .HasConstraintName("FK_GroupButton_Section_Section_ID")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Button");

                    b.Navigation("Section");
                });

            // The relationship uses the hand-set constraint name
            // FK_KeyboardOverlay_SvgFile_FileId, and Restrict blocks deleting an SvgFile that
            // overlays still use.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KeyboardOverlay", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SvgFile", "SvgFile")
                        .WithMany("KeyboardOverlays")
                        .HasForeignKey("SvgFileId")
                        .HasConstraintName("FK_KeyboardOverlay_SvgFile_FileId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("SvgFile");
                });

            // Both links of this join are IsRequired with Restrict. A row cannot be saved without
            // both ends, and neither end can be deleted while the row remains.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessengerMessageButton", b =>
                {
                    // Button.MessengerMessageButtons is the inverse collection, so loading a
                    // Button can bring in the messages it belongs to.
                    b.HasOne("YOUVI.Database.DAL.Models.Button", "Button")
                        .WithMany("MessengerMessageButtons")
                        .HasForeignKey("ButtonId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.MessengerMessage", "MessengerMessage")
                        .WithMany("MessengerMessageButtons")
                        .HasForeignKey("MessengerMessageId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Button");

                    b.Navigation("MessengerMessage");
                });

            // The Text side uses the navigation name TextNavigation, and its inverse on Text is
            // MessengerMessageTexts.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessengerMessageText", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MessengerMessage", "MessengerMessage")
                        .WithMany("MessengerMessageTexts")
                        .HasForeignKey("MessengerMessageId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Text", "TextNavigation")
                        .WithMany("MessengerMessageTexts")
                        .HasForeignKey("TextId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("MessengerMessage");

                    b.Navigation("TextNavigation");
                });

            // PhysicalButton refers to CapSensChannel, a type in the Mbenhlekezela hierarchy
            // configured further down. Restrict keeps a channel from being deleted while physical
            // buttons use it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PhysicalButton", b =>
                {
                    // HasForeignKey gives the property name CapSenseChansId. The database
                    // constraint sits on the column CapSenseChansID set in the first pass.
                    b.HasOne("YOUVI.Database.DAL.Models.CapSensChannel", "CapSensChans")
                        .WithMany("PhysicalButtons")
                        .HasForeignKey("CapSenseChansId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("CapSensChans");
                });

            // Of Project's three outgoing references, only BaseDevice is required. AlarmScreen and
            // UserColor are optional, and all three use Restrict.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Project", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AlarmScreen", "AlarmScreen")
                        .WithMany("Projects")
                        .HasForeignKey("AlarmScreenId")
                        .OnDelete(DeleteBehavior.Restrict);

                    // IsRequired goes with the non-nullable BaseDeviceId. Saving a Project whose
                    // BaseDevice key matches no row fails at the foreign key.
                    b.HasOne("YOUVI.Database.DAL.Models.BaseDevice", "BaseDevice")
                        .WithMany("Projects")
                        .HasForeignKey("BaseDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // This is one half of the two-way link with UserColor. The other half,
                    // UserColor.ProjectId to Project.Colors, is set up separately below.
                    b.HasOne("YOUVI.Database.DAL.Models.UserColor", "UserColor")
                        .WithMany("Projects")
                        .HasForeignKey("UserColorId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("AlarmScreen");

                    b.Navigation("BaseDevice");

                    b.Navigation("UserColor");
                });

            // Both ProjectFile links are optional with Restrict. The SvgFile side uses the
            // navigation name File, and its inverse on SvgFile is ProjectFiles.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProjectFile", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SvgFile", "File")
                        .WithMany("ProjectFiles")
                        .HasForeignKey("FileId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                        .WithMany("ProjectFiles")
                        .HasForeignKey("ProjectId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("File");

                    b.Navigation("Project");
                });

            // No OnDelete call here. Because CardGripId is nullable, this optional relationship
            // uses EF Core's default delete behaviour.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Section", b =>
                {
                    // CardGrip.Sections is the inverse. Together with CardGrip.Buttons, it lets a
                    // single CardGrip be shared by Buttons and Sections.
                    b.HasOne("YOUVI.Database.DAL.Models.CardGrip", "CardGrip")
                        .WithMany("Sections")
                        .HasForeignKey("CardGripId");

                    b.Navigation("CardGrip");
                });

            // The dependent has no navigation, because HasOne gets null. A UserColor with
            // ProjectId 5 is reachable only as a member of Project 5's Colors, not from the colour
            // itself.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserColor", b =>
                {
                    // With no OnDelete or IsRequired call, this uses the default behaviour for an
                    // optional relationship, unlike the Restrict relationships around it.
                    b.HasOne("YOUVI.Database.DAL.Models.Project", null)
                        .WithMany("Colors")
                        .HasForeignKey("ProjectId");
                });

            // AlarmAssignment has four outgoing links. Button and Section are optional with
            // Restrict, Project has no navigation and the default delete behaviour, and WindAlarm
            // is required with Restrict.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmAssignment", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Button", "Button")
                        .WithMany("AlarmAssignments")
                        .HasForeignKey("ButtonId")
                        .OnDelete(DeleteBehavior.Restrict);

                    // The null navigation name means AlarmAssignment cannot reach its Project
                    // directly. It appears only in Project.AlarmAssignments, keyed by the
                    // Project_Id property.
                    b.HasOne("YOUVI.Database.DAL.Models.Project", null)
                        .WithMany("AlarmAssignments")
                        .HasForeignKey("Project_Id");

                    b.HasOne("YOUVI.Database.DAL.Models.Section", "Section")
                        .WithMany("AlarmAssignments")
                        .HasForeignKey("SectionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    // The only required link of an assignment. A WindAlarm that still has
                    // assignments cannot be deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.WindAlarm", "WindAlarm")
                        .WithMany("AlarmAssignments")
                        .HasForeignKey("WindAlarmId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Button");

                    b.Navigation("Section");

                    b.Navigation("WindAlarm");
                });

            // Both Layout links are required with Restrict. A Layout needs a Project and a
            // BaseDevice, and neither can be deleted while Layouts refer to them.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Layout", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BaseDevice", "BaseDevice")
                        .WithMany("Layouts")
                        .HasForeignKey("BaseDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                        .WithMany("Layouts")
                        .HasForeignKey("ProjectId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("BaseDevice");

                    b.Navigation("Project");
                });

            // Messenger must belong to a Project. Restrict means a Project that has Messengers
            // cannot be deleted until they are removed.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Messenger", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                        .WithMany("Messengers")
                        .HasForeignKey("ProjectId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Project");
                });

            // The message's icon text and its project are both required, and both use Restrict. A
            // Text used as an icon cannot be deleted until its messages are gone.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessengerMessage", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Text", "IconText")
                        .WithMany("MessengerMessages")
                        .HasForeignKey("IconTextId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                        .WithMany("MessengerMessages")
                        .HasForeignKey("ProjectId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("IconText");

                    b.Navigation("Project");
                });

            // Root of a single-table inheritance hierarchy. CapSensChannel, FlattenGroup,
            // GridText, UserRole and Text below all name this as their base type, and without
            // their own table they share its table, told apart by a discriminator column.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Mbenhlekezela", b =>
                {
                    // HasValue sets the discriminator stored for rows of the base type itself.
                    // Each derived type gets its own discriminator value, and EF Core uses the
                    // discriminator to decide which CLR type to create for each row.
                    b.HasDiscriminator().HasValue("Mbenhlekezela");
                });

            // Being a derived type, CapSensChannel adds columns to the shared table. Those columns
            // are NULL for rows of the sibling types.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CapSensChannel", b =>
                {
                    // HasBaseType puts this type in the shared table. This is also why each
                    // property here has to be nullable or have a default, since other row types
                    // leave it empty.
                    b.HasBaseType("YOUVI.Database.DAL.Models.Mbenhlekezela");

                    b.Property<long?>("CapSenseButtonFromId")
                        .HasColumnType("bigint(20)");

                    b.Property<int?>("MultiKeyMask")
                        .HasColumnType("int(11)");

                    // longtext has no length limit set in the model. HasMaxLength is not called,
                    // so EF Core does not check the length.
                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.Property<int?>("Order")
                        .HasColumnType("int(11)");

                    b.HasIndex("CapSenseButtonFromId");
                });

            // FlattenGroup adds its own flags and three optional text references to the shared
            // table. Each of those references has an index.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroup", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.Mbenhlekezela");

                    b.Property<bool>("FlattenGroupEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("FlattenGroupTextEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("GlobalFlattenGroupTextManaged")
                        .HasColumnType("longtext");

                    b.Property<long?>("IdTextGroup1Id")
                        .HasColumnType("bigint(20)");

                    b.Property<long?>("IdTextGroup2Id")
                        .HasColumnType("bigint(20)");

                    b.Property<long?>("IDTextOverallId")
                        .HasColumnType("bigint(20)");

                    b.Property<string>("LocalFlattenGroupTextManaged")
                        .HasColumnType("longtext");

                    b.HasIndex("IdTextGroup1Id");

                    b.HasIndex("IdTextGroup2Id");

                    b.HasIndex("IDTextOverallId");
                });

            // GridText is the principal for Button.ButtonText1Id and Button.ButtonText2Id. Its
            // inverse collections are listed at the end of the method.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GridText", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.Mbenhlekezela");

                    b.Property<long?>("FullTextId")
                        .HasColumnType("bigint(20)");

                    b.Property<long?>("GridTextBlindingId")
                        .HasColumnType("bigint(20)");

                    b.Property<string>("GridTextManaged")
                        .HasColumnType("longtext");

                    b.HasIndex("GridTextBlindingId");
                });

            // UserRole adds no columns of its own. Its rows differ from the base type only by
            // discriminator value.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserRole", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.Mbenhlekezela");
                });

            // Text has the most columns in the hierarchy. Button, MessengerMessage,
            // MessengerMessageText and BaseDevice all refer to it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Text", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.Mbenhlekezela");

                    b.Property<int?>("CombinedFontId")
                        .HasColumnType("int(11)");

                    // COMMANDGIFPath is capitalized differently from the property CommandGIFPath.
                    // Its 32-character limit applies both in EF Core validation and in the column.
                    b.Property<string>("CommandGIFPath")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)")
                        .HasColumnName("COMMANDGIFPath");

                    b.Property<string>("CommandPropert")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("CommandText")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // CommandTextManaged is a non-nullable bool in a shared table. Rows of other
                    // types in the hierarchy still need a value in this column, so inserting them
                    // depends on the database default or on EF Core supplying false.
                    b.Property<bool>("CommandTextManaged")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("CommandType")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("FontManagedSS1")
                        .HasColumnType("longtext");

                    b.Property<string>("FontManagedSS2")
                        .HasColumnType("longtext");

                    b.Property<int?>("FontSS1Id")
                        .HasColumnType("int(11)");

                    b.Property<int?>("FontSS2Id")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ForegroundColorId")
                        .HasColumnType("int(11)");

                    b.Property<string>("ForegroundColorIdManaged")
                        .HasColumnType("longtext");

                    b.Property<string>("ScanCode")
                        .HasColumnType("longtext");

                    b.Property<string>("ScrollText1Managed")
                        .HasColumnType("longtext");

                    b.Property<string>("ScrollText2Managed")
                        .HasColumnType("longtext");

                    b.Property<bool?>("Ss1Bold")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Ss2Bold")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Text1SS1Id")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Text1SS2Id")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TextAlignId")
                        .HasColumnType("int(11)");

                    b.Property<bool?>("TextBold")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("TextEventManaged")
                        .HasColumnType("longtext");

                    b.Property<string>("TextManaged")
                        .HasColumnType("longtext");

                    b.Property<long?>("TextTextGroup1Id")
                        .HasColumnType("bigint(20)");

                    b.Property<bool?>("TextTriple")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("TripleButtonFromId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("UserMenuId")
                        .HasColumnType("int(11)");

                    b.HasIndex("CombinedFontId");

                    b.HasIndex("FontSS1Id");

                    b.HasIndex("FontSS2Id");

                    b.HasIndex("ForegroundColorId");

                    b.HasIndex("TextAlignId");

                    b.HasIndex("TextTextGroup1Id");

                    // This records that a trigger named after_text_insert exists on the table that
                    // Text maps to. EF Core then knows about the trigger when it builds commands
                    // for this table, but does not create it.
                    b.ToTable(tb => tb.HasTrigger("after_text_insert"));
                });

            // BaseDevice refers to Text through TextClearId, using a navigation named Navigation.
            // Restrict blocks deleting a Text that some BaseDevice still uses.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BaseDevice", b =>
                {
                    // The inverse collection on Text is BaseDevices, listed with Text's other
                    // inverse navigations at the end of the method.
                    b.HasOne("YOUVI.Database.DAL.Models.Text", "Navigation")
                        .WithMany("BaseDevices")
                        .HasForeignKey("TextClearId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Navigation");
                });

            // ButtonFile joins Button and File, and both links are required with Restrict. A
            // ButtonFile row needs both ends, and neither end can be deleted while it exists.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ButtonFile", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Button", "ButtonNavigation")
                        .WithMany("ButtonFiles")
                        .HasForeignKey("ButtonId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.File", "FileNavigation")
                        .WithMany("ButtonFiles")
                        .HasForeignKey("FileId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ButtonNavigation");

                    b.Navigation("FileNavigation");
                });

            // File has two optional Restrict links. One goes to AlarmScreen, and the other goes to
            // CapSensChannel through CapSenseChansId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.File", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AlarmScreen", "AlarmScreen")
                        .WithMany("AlarmFiles")
                        .HasForeignKey("AlarmScreenId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.CapSensChannel", "CapSensChans")
                        .WithMany("Files")
                        .HasForeignKey("CapSenseChansId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("AlarmScreen");

                    b.Navigation("CapSensChans");
                });

            // SoftkeyAssignment requires both a Button and a Section. Restrict blocks deleting
            // either one while assignments remain.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SoftkeyAssignment", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Button", "Button")
                        .WithMany("SoftkeyAssignments")
                        .HasForeignKey("ButtonId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Section", "Section")
                        .WithMany("SoftkeyAssignments")
                        .HasForeignKey("SectionId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Button");

                    b.Navigation("Section");
                });

            // The third pass begins here. Each block lists the inverse navigations on a principal
            // type, which lets EF Core pair them with the HasOne and WithMany calls above when it
            // rebuilds the model.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmScreen", b =>
                {
                    b.Navigation("AlarmFiles");

                    b.Navigation("Projects");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BaseDevice", b =>
                {
                    b.Navigation("Layouts");

                    b.Navigation("Projects");
                });

            // BlindingSignsText lists five inverse collections. Feedback's two relationships above
            // fill FeedbackLabelBlindings and FeedbackLabelBlindingPresseds.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BlindingSignsText", b =>
                {
                    b.Navigation("FeedbackLabelBlindingFillGroup2s");

                    b.Navigation("FeedbackLabelBlindingFillGroups");

                    b.Navigation("FeedbackLabelBlindingOverlays");

                    b.Navigation("FeedbackLabelBlindingPresseds");

                    b.Navigation("FeedbackLabelBlindings");
                });

            // These are Button's collection navigations, one for each dependent that refers to
            // ButtonId. Together with the reference navigations declared earlier, they complete
            // Button's navigations.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Button", b =>
                {
                    b.Navigation("AlarmAssignments");

                    b.Navigation("ButtonFiles");

                    b.Navigation("GroupButtons");

                    b.Navigation("MessengerMessageButtons");

                    b.Navigation("SoftkeyAssignments");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ButtonResourceType", b =>
                {
                    b.Navigation("Buttons");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ButtonType", b =>
                {
                    b.Navigation("Buttons");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CapSensChannel", b =>
                {
                    b.Navigation("Files");

                    b.Navigation("PhysicalButtons");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CardGrip", b =>
                {
                    b.Navigation("Buttons");

                    b.Navigation("Sections");
                });

            // On the Feedback side, the one-to-one exposes a single Button reference, not a
            // collection.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Feedback", b =>
                {
                    b.Navigation("Button");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.File", b =>
                {
                    b.Navigation("ButtonFiles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GridText", b =>
                {
                    b.Navigation("ButtonButtonText1s");

                    b.Navigation("ButtonButtonText2s");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IndicationType", b =>
                {
                    b.Navigation("Buttons");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PhysicalButton", b =>
                {
                    b.Navigation("Buttons");
                });

            // Project's six inverse collections cover its dependents. Two of them, Colors and
            // AlarmAssignments, come from relationships that have no navigation back to Project.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Project", b =>
                {
                    b.Navigation("AlarmAssignments");

                    b.Navigation("Colors");

                    b.Navigation("Layouts");

                    b.Navigation("Messengers");

                    b.Navigation("MessengerMessages");

                    b.Navigation("ProjectFiles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Section", b =>
                {
                    b.Navigation("AlarmAssignments");

                    b.Navigation("GroupButtons");

                    b.Navigation("SoftkeyAssignments");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SvgFile", b =>
                {
                    b.Navigation("KeyboardOverlays");

                    b.Navigation("ProjectFiles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Text", b =>
                {
                    b.Navigation("BaseDevices");

                    b.Navigation("MessengerMessageTexts");

                    b.Navigation("MessengerMessages");
                });

            // Projects is the inverse of Project.UserColorId. The reverse link,
            // UserColor.ProjectId, is reached only through Project.Colors.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserColor", b =>
                {
                    b.Navigation("Projects");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WindAlarm", b =>
                {
                    b.Navigation("AlarmAssignments");
                });
#pragma warning restore 612, 618
        }
    }
}
