/*
 * Describes, through the EF Core ModelBuilder fluent API, the whole MySQL schema that the
 * AddedIconsForSlidingDoorAndPatioDoor migration is expected to leave behind: each entity's
 * columns, keys, indexes and table name, then its foreign-key relationships, then its navigations.
 * EF Core reads it as the migration's target model, so it has to match the database state after
 * this migration exactly. The method makes three passes over the same entity names. Later passes
 * refer to entities declared in the first, so properties come before relationships and
 * relationships before navigations. Apart from one seeded Icon row, no data is described.
 */
#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedIconsForSlidingDoorAndPatioDoor : Migration
    {
        /// <summary>
        /// Builds the model by name only: every entity is addressed by its full type-name string,
        /// not by a CLR type, so renaming or moving a model class does not change this method.
        /// Conversely, editing a string here makes the target model name an entity or property that
        /// does not exist. With nullable reference types disabled, a string property is nullable
        /// unless the chain calls IsRequired. For value types the nullability comes from int versus
        /// int?.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // MaxIdentifierLength 64 is the MySQL identifier limit; EF Core shortens the index and
            // foreign-key names it derives so they fit in 64 characters.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.16")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Sets the MySQL provider's model-wide value-generation strategy to auto-increment
            // columns. The per-key UseMySqlIdentityColumn calls below then apply it to each
            // integer key, so those keys become AUTO_INCREMENT in the table definition.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // First pass, Cat: columns, primary key and indexes only. The relationships behind
            // GroupLocationPresetId and SpotPresetId are declared later, once every principal
            // entity exists in the model.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Cat", b =>
                {
                    // ValueGeneratedOnAdd lets the database assign the key on insert. A new entity
                    // whose CatId is still 0 gets its value from the AUTO_INCREMENT sequence
                    // rather than inserting 0.
                    b.Property<int>("CatId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("CatId"));

                    b.Property<int>("CatConfigurationId")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByUserProfileId")
                        .HasColumnType("int");

                    // int? makes the column nullable, so a Cat may have no group location preset.
                    // The nullable type is also what makes the relationship declared later
                    // optional rather than required.
                    b.Property<int?>("GroupLocationPresetId")
                        .HasColumnType("int");

                    b.Property<int?>("SpotPresetId")
                        .HasColumnType("int");

                    // Single-column primary key. Any row that another table points at through
                    // CatId is identified by this value.
                    b.HasKey("CatId");

                    // Each foreign-key column gets its own index so that joins and the referential
                    // checks on delete do not have to scan the whole table.
                    b.HasIndex("GroupLocationPresetId");

                    b.HasIndex("SpotPresetId");

                    b.ToTable("Cat");
                });

            // CatConfiguration holds three groups of keys. CommunicationMediumWifiDeviceId and
            // CommunicationMediumWifiDeviceId1 both point at UserProfile, and ProjectId2 carries
            // the required link to Project. Their relationships appear in the second pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CatConfiguration", b =>
                {
                    b.Property<int>("CatConfigurationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("CatConfigurationId"));

                    // IsRequired maps to NOT NULL. HasMaxLength keeps the limit in the model, and
                    // HasColumnType fixes the DDL type, so the two numbers must stay equal. A
                    // value longer than 177 characters will not fit this column.
                    b.Property<string>("CMVersion")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("CommunicationMediumName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Nullable key for the optional, reference-navigated link to UserProfile. The
                    // non-null CommunicationMediumWifiDeviceId1 below is a separate required
                    // column for the UserProfile.CatConfigurations collection, so one row can
                    // point at two different profiles.
                    b.Property<int?>("CommunicationMediumWifiDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("CommunicationMediumWifiDeviceId1")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByUserProfileId")
                        .HasColumnType("int");

                    // bool maps to MySQL tinyint(1), which stores 0 or 1.
                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    // Required and limited to 179 characters, slightly wider than the
                    // 177-character text columns around it. Changing either number here without
                    // changing the model leaves the two out of step.
                    b.Property<string>("IPAddress")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int?>("ProjectId")
                        .HasColumnType("int");

                    b.Property<int?>("ProjectId1")
                        .HasColumnType("int");

                    // Non-null int, so every CatConfiguration must reference a Project. The
                    // relationship declared later cascades the delete of a Project to its
                    // configurations through this column.
                    b.Property<int>("ProjectId2")
                        .HasColumnType("int");

                    b.Property<string>("WifiGwName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Primary key. Rows in no other table shown here reference CatConfiguration.
                    b.HasKey("CatConfigurationId");

                    b.HasIndex("CommunicationMediumWifiDeviceId");

                    b.HasIndex("CommunicationMediumWifiDeviceId1");

                    b.HasIndex("ProjectId2");

                    b.ToTable("CatConfiguration");
                });

            // Channel: DeviceId and CommandId are plain int columns here, with no relationship
            // declared for them anywhere in this model, so the database does not enforce them as
            // foreign keys. Only ProjectId is linked to a Project.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Channel", b =>
                {
                    b.Property<int>("ChannelId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ChannelId"));

                    // No IsRequired, so this column accepts NULL; the 172-character limit applies
                    // only to non-null values.
                    b.Property<string>("AdvProtAlias")
                        .HasMaxLength(172)
                        .HasColumnType("varchar(172)");

                    b.Property<string>("AimKGroup")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("ChannelTypeId")
                        .HasColumnType("int");

                    b.Property<string>("ComObjectName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("CommandId")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByUserProfileId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("IdentificationNumber")
                        .HasColumnType("int");

                    b.Property<string>("LogicalDeviceName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Required name. With nullable reference types disabled, this call is the only
                    // thing that makes the column NOT NULL.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("PhysicalAddress")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("PhysicalDeviceName")
                        .HasMaxLength(171)
                        .HasColumnType("varchar(171)");

                    b.Property<int?>("ProjectId")
                        .HasColumnType("int");

                    // Primary key that Command.ChannelId and CommandValue.ChannelId reference.
                    // Deleting a Channel cascades to both tables.
                    b.HasKey("ChannelId");

                    b.HasIndex("ProjectId");

                    b.ToTable("Channel");
                });

            // ChannelType has no relationships in this model. Channel.ChannelTypeId is a plain int
            // that the database does not check against this table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChannelType", b =>
                {
                    b.Property<int>("ChannelTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ChannelTypeId"));

                    b.Property<string>("ChannelTypeGroup")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("ChannelTypeId");

                    b.ToTable("ChannelType");
                });

            // Command shares most columns with Channel but differs in some lengths, for example
            // AdvProtAlias at 173 rather than 172 and PhysicalDeviceName at 172 rather than 171.
            // Those limits are set separately per table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Command", b =>
                {
                    b.Property<int>("CommandId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("CommandId"));

                    b.Property<string>("AdvProtAlias")
                        .HasMaxLength(173)
                        .HasColumnType("varchar(173)");

                    b.Property<string>("AimKGroup")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Non-null, so every Command belongs to one Channel. Deleting the Channel
                    // removes its Commands through the cascade declared in the second pass.
                    b.Property<int>("ChannelId")
                        .HasColumnType("int");

                    b.Property<string>("ComObjectName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("CreatedByUserProfileId")
                        .HasColumnType("int");

                    b.Property<string>("CWIf")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("IdentificationNumber")
                        .HasColumnType("int");

                    b.Property<string>("LogicalDeviceName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("PhysicalDeviceName")
                        .HasMaxLength(172)
                        .HasColumnType("varchar(172)");

                    b.Property<int?>("ProjectId")
                        .HasColumnType("int");

                    // Primary key referenced by CommandValue, FavoriteDevice, InitialCommand and
                    // VacationMode. All of these except FavoriteDevice cascade when a Command is
                    // deleted.
                    b.HasKey("CommandId");

                    b.HasIndex("ChannelId");

                    b.HasIndex("ProjectId");

                    b.ToTable("Command");
                });

            // CommandValue links a Channel and a Command, both required and both cascading. A row
            // is deleted when either its Channel or its Command is deleted.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommandValue", b =>
                {
                    b.Property<int>("CommandValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("CommandValueId"));

                    b.Property<int>("ChannelId")
                        .HasColumnType("int");

                    b.Property<int>("CommandId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    // Integer value; unlike Device.Value, which is a double, fractions are not
                    // stored here.
                    b.Property<int>("Value")
                        .HasColumnType("int");

                    b.HasKey("CommandValueId");

                    b.HasIndex("ChannelId");

                    b.HasIndex("CommandId");

                    b.ToTable("CommandValue");
                });

            // DeviceValueChange has two keys to Device. DeviceId is optional and feeds
            // Device.ValueChanges; DeviceId1 is required and feeds
            // Device.ValueChangeForIconChange.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DeviceValueChangeId"));

                    // double column, so changed values keep their fractional part, for example
                    // 21.5.
                    b.Property<double>("ChangedValue")
                        .HasColumnType("double");

                    b.Property<string>("ComObjectName")
                        .IsRequired()
                        .HasMaxLength(176)
                        .HasColumnType("varchar(176)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int");

                    // Non-null, so every DeviceValueChange must belong to a Device through this
                    // column. Deleting that Device deletes the row.
                    b.Property<int>("DeviceId1")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueChangeId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("DeviceId1");

                    b.ToTable("DeviceValueChange");
                });

            // Device belongs to Project twice. ProjectId is optional and feeds Project.Devices;
            // ProjectId1 is required, cascades, and feeds Project.DevicesForMainPage.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DeviceId"));

                    b.Property<string>("ComObjectName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("ComObjectNameAim")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("CreatedByUserProfileId")
                        .HasColumnType("int");

                    b.Property<string>("DeviceGroup")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<string>("DeviceGroupAim")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<string>("FitInDeviceGroup")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("FitInDeviceGroupAim")
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    // MinValue, MaxValue and Value are independent double columns. The schema does
                    // not force Value to lie between the other two.
                    b.Property<double>("MaxValue")
                        .HasColumnType("double");

                    b.Property<double>("MinValue")
                        .HasColumnType("double");

                    b.Property<int?>("ProjectId")
                        .HasColumnType("int");

                    // Required key to Project. Deleting the Project deletes the Device, and that
                    // in turn deletes the DeviceValueChange rows linked through DeviceId1.
                    b.Property<int>("ProjectId1")
                        .HasColumnType("int");

                    b.Property<double>("Value")
                        .HasColumnType("double");

                    b.HasKey("DeviceId");

                    b.HasIndex("ProjectId");

                    b.HasIndex("ProjectId1");

                    b.ToTable("Device");
                });

            // FavoriteDevice optionally points at one Command and optionally at one Project.
            // Neither relationship cascades, so deleting the principal does not remove the
            // favourite at the database level.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FavoriteDevice", b =>
                {
                    b.Property<int>("FavoriteDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("FavoriteDeviceId"));

                    b.Property<string>("ComObjName")
                        .HasMaxLength(174)
                        .HasColumnType("varchar(174)");

                    b.Property<int?>("CommandId")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByUserProfileId")
                        .HasColumnType("int");

                    // bool? gives a nullable tinyint(1), so three states can be stored: NULL, 0 or
                    // 1.
                    b.Property<bool?>("IsInitialCommand")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(174)
                        .HasColumnType("varchar(174)");

                    b.Property<int?>("ProjectId")
                        .HasColumnType("int");

                    // Plain integer. Neither a uniqueness constraint nor an index is declared on
                    // it, so two rows may hold the same position.
                    b.Property<int>("SequencePosition")
                        .HasColumnType("int");

                    b.Property<string>("UserProjectGUID")
                        .IsRequired()
                        .HasMaxLength(174)
                        .HasColumnType("varchar(174)");

                    b.HasKey("FavoriteDeviceId");

                    b.HasIndex("CommandId");

                    b.HasIndex("ProjectId");

                    b.ToTable("FavoriteDevice");
                });

            // FloorPlan is referenced only by Project.FloorPlanId. That link is optional, so a
            // Project may exist without a floor plan.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FloorPlan", b =>
                {
                    b.Property<int>("FloorPlanId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("FloorPlanId"));

                    // longtext with no length limit and no IsRequired, so the image text may be
                    // NULL or very large.
                    b.Property<string>("Base64Image")
                        .HasColumnType("longtext");

                    b.Property<string>("FloorPlanName")
                        .IsRequired()
                        .HasMaxLength(174)
                        .HasColumnType("varchar(174)");

                    b.HasKey("FloorPlanId");

                    b.ToTable("FloorPlan");
                });

            // GroupLocationPreset and SpotPreset have the same shape. All their text columns are
            // longtext, nullable and without a length limit, unlike most other tables in this
            // model.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupLocationPreset", b =>
                {
                    b.Property<int>("GroupLocationPresetId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("GroupLocationPresetId"));

                    b.Property<int>("CreatedByUserProfileId")
                        .HasColumnType("int");

                    b.Property<string>("Language")
                        .HasColumnType("longtext");

                    b.Property<string>("LocationSpecific")
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.HasKey("GroupLocationPresetId");

                    b.ToTable("GroupLocationPreset");
                });

            // Icon carries an optional binary image and a required name. UserProfile refers to it
            // through two separate optional keys.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Icon", b =>
                {
                    b.Property<int>("IconId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("IconId"));

                    // byte[] maps to longblob. With no IsRequired the column accepts NULL, which
                    // the seeded row below relies on.
                    b.Property<byte[]>("Image")
                        .HasColumnType("longblob");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(174)
                        .HasColumnType("varchar(174)");

                    b.HasKey("IconId");

                    b.ToTable("Icon");

                    // Seed data: the key is given explicitly because HasData needs it even on an
                    // AUTO_INCREMENT column. Image is left out, so the row stores NULL there.
                    // Changing or removing this anonymous object changes the seed rows expected in
                    // the database.
                    b.HasData(
                        new
                        {
                            IconId = 1,
                            Name = "Empty"
                        });
                });

            // InitialCommand must point at a Command and at a Project through ProjectId1, both
            // cascading. It may also point at a Project through ProjectId, which does not cascade.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.InitialCommand", b =>
                {
                    b.Property<int>("InitialCommandId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("InitialCommandId"));

                    b.Property<int>("CommandId")
                        .HasColumnType("int");

                    b.Property<int?>("ProjectId")
                        .HasColumnType("int");

                    // Required second Project key. It feeds Project.InitialCommandsFK, while the
                    // nullable ProjectId feeds Project.InitialCommands.
                    b.Property<int>("ProjectId1")
                        .HasColumnType("int");

                    b.HasKey("InitialCommandId");

                    b.HasIndex("CommandId");

                    b.HasIndex("ProjectId");

                    b.HasIndex("ProjectId1");

                    b.ToTable("InitialCommand");
                });

            // Object stores many int codes and a required CatId. It is the only table that depends
            // on Cat, and deleting a Cat deletes its Objects.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Object", b =>
                {
                    b.Property<int>("ObjectId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ObjectId"));

                    b.Property<int>("CatId")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByUserProfileId")
                        .HasColumnType("int");

                    b.Property<string>("IDNumber")
                        .IsRequired()
                        .HasMaxLength(173)
                        .HasColumnType("varchar(173)");

                    b.Property<string>("Language")
                        .IsRequired()
                        .HasMaxLength(173)
                        .HasColumnType("varchar(173)");

                    // Like the other Location and Obj columns below, this is a non-null int.
                    // Nothing in this model ties it to another table.
                    b.Property<int>("LocationMoH")
                        .HasColumnType("int");

                    b.Property<int>("LocationObject")
                        .HasColumnType("int");

                    b.Property<int>("LocationSpecific")
                        .HasColumnType("int");

                    b.Property<int>("ObjAnyLvl1")
                        .HasColumnType("int");

                    b.Property<int>("ObjAnyLvl2")
                        .HasColumnType("int");

                    b.Property<int>("ObjDoor")
                        .HasColumnType("int");

                    b.Property<int>("ObjPowSup")
                        .HasColumnType("int");

                    b.Property<int>("ObjReadingDev")
                        .HasColumnType("int");

                    b.Property<int>("ObjSec")
                        .HasColumnType("int");

                    b.Property<int>("ObjSlave")
                        .HasColumnType("int");

                    b.Property<int>("ObjWind")
                        .HasColumnType("int");

                    b.HasKey("ObjectId");

                    b.HasIndex("CatId");

                    b.ToTable("Object");
                });

            // Profile has only a key and a required name, and takes part in no relationship in
            // this model.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Profile", b =>
                {
                    b.Property<int>("ProfileId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ProfileId"));

                    b.Property<string>("ProfileName")
                        .IsRequired()
                        .HasMaxLength(171)
                        .HasColumnType("varchar(171)");

                    b.HasKey("ProfileId");

                    b.ToTable("Profile");
                });

            // Project is the principal for most relationships here. Its only own foreign key is
            // the optional FloorPlanId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Project", b =>
                {
                    b.Property<int>("ProjectId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ProjectId"));

                    b.Property<string>("Address")
                        .IsRequired()
                        .HasMaxLength(173)
                        .HasColumnType("varchar(173)");

                    // Nullable, so deleting a FloorPlan that a Project still uses is not cascaded.
                    // The optional relationship uses EF Core's default delete behaviour instead.
                    b.Property<int?>("FloorPlanId")
                        .HasColumnType("int");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsDaylightSavingTime")
                        .HasColumnType("tinyint(1)");

                    // Latitude and Longitude are non-null doubles; the schema does not limit them
                    // to a range.
                    b.Property<double>("Latitude")
                        .HasColumnType("double");

                    b.Property<double>("Longitude")
                        .HasColumnType("double");

                    b.Property<string>("ProjectAlias")
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<string>("ProjectName")
                        .IsRequired()
                        .HasMaxLength(173)
                        .HasColumnType("varchar(173)");

                    // Required, so every Project row must store a time zone string of at most 170
                    // characters.
                    b.Property<string>("Timezone")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("ProjectId");

                    b.HasIndex("FloorPlanId");

                    b.ToTable("Project");
                });

            // Same layout as GroupLocationPreset. Cat.SpotPresetId optionally points here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SpotPreset", b =>
                {
                    b.Property<int>("SpotPresetId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("SpotPresetId"));

                    b.Property<int>("CreatedByUserProfileId")
                        .HasColumnType("int");

                    b.Property<string>("Language")
                        .HasColumnType("longtext");

                    b.Property<string>("LocationSpecific")
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.HasKey("SpotPresetId");

                    b.ToTable("SpotPreset");
                });

            // UserProfile optionally points at two Icons through IconId and IconId1. It is itself
            // the principal for both CatConfiguration keys.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserProfile", b =>
                {
                    b.Property<int>("UserProfileId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("UserProfileId"));

                    b.Property<string>("Comment")
                        .HasMaxLength(172)
                        .HasColumnType("varchar(172)");

                    // IconId and IconId1 are separate nullable keys. A profile may reference zero,
                    // one or two icons, and the two may be the same Icon row.
                    b.Property<int?>("IconId")
                        .HasColumnType("int");

                    b.Property<int?>("IconId1")
                        .HasColumnType("int");

                    // Plain non-null int that links to no other table.
                    b.Property<int>("IconUrlKvsPosition")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(172)
                        .HasColumnType("varchar(172)");

                    b.HasKey("UserProfileId");

                    b.HasIndex("IconId");

                    b.HasIndex("IconId1");

                    b.ToTable("UserProfile");
                });

            // VacationMode must reference a Command and a Project through ProjectId, both
            // cascading. It may also reference a Project through ProjectId1.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VacationMode", b =>
                {
                    b.Property<int>("VacationModeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("VacationModeId"));

                    b.Property<int>("CommandId")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByUserProfileId")
                        .HasColumnType("int");

                    // Non-null int; the schema does not restrict the range of this value.
                    b.Property<int>("Minutes")
                        .HasColumnType("int");

                    // Non-null key to Project that feeds Project.VacationModesForMainPage. Note
                    // that here, unlike Device and InitialCommand, the unsuffixed column is the
                    // required one.
                    b.Property<int>("ProjectId")
                        .HasColumnType("int");

                    b.Property<int?>("ProjectId1")
                        .HasColumnType("int");

                    b.HasKey("VacationModeId");

                    b.HasIndex("CommandId");

                    b.HasIndex("ProjectId");

                    b.HasIndex("ProjectId1");

                    b.ToTable("VacationMode");
                });

            // WebAppLink has two required 170-character texts and an optional, non-cascading
            // Project key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.WebAppLink", b =>
                {
                    b.Property<int>("WebAppLinkId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("WebAppLinkId"));

                    b.Property<string>("Link")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<string>("LinkName")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<int?>("ProjectId")
                        .HasColumnType("int");

                    b.HasKey("WebAppLinkId");

                    b.HasIndex("ProjectId");

                    b.ToTable("WebAppLink");
                });

            // Second pass: relationships. Each HasOne names the principal by type string and,
            // where given, the navigation property on the dependent. WithMany names the collection
            // on the principal, or nothing when the principal has none.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Cat", b =>
                {
                    // Optional because GroupLocationPresetId is int?. No OnDelete is given, so EF
                    // Core's default for optional relationships applies and the database does not
                    // cascade.
                    b.HasOne("YOUVI.Database.DAL.Models.GroupLocationPreset", "GroupLocationPresetData")
                        .WithMany()
                        .HasForeignKey("GroupLocationPresetId");

                    b.HasOne("YOUVI.Database.DAL.Models.SpotPreset", "SpotPresetData")
                        .WithMany()
                        .HasForeignKey("SpotPresetId");

                    // Declares GroupLocationPresetData as the navigation that holds the loaded
                    // principal.
                    b.Navigation("GroupLocationPresetData");

                    b.Navigation("SpotPresetData");
                });

            // Both UserProfile links use CatConfiguration as the dependent; EF Core tells them
            // apart only by the foreign-key column named in each HasOne.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CatConfiguration", b =>
                {
                    // Reference-only link: CatConfiguration has the CommunicationMediumWifiDevice
                    // navigation, but UserProfile has no collection for it.
                    b.HasOne("YOUVI.Database.DAL.Models.UserProfile", "CommunicationMediumWifiDevice")
                        .WithMany()
                        .HasForeignKey("CommunicationMediumWifiDeviceId");

                    // Collection-only link: null means CatConfiguration has no reference
                    // navigation. The key column is the non-null CommunicationMediumWifiDeviceId1,
                    // but IsRequired is not called on this relationship.
                    b.HasOne("YOUVI.Database.DAL.Models.UserProfile", null)
                        .WithMany("CatConfigurations")
                        .HasForeignKey("CommunicationMediumWifiDeviceId1");

                    // Required and cascading. Deleting a Project deletes every CatConfiguration
                    // whose ProjectId2 matches it.
                    b.HasOne("YOUVI.Database.DAL.Models.Project", null)
                        .WithMany("CatConfigurations")
                        .HasForeignKey("ProjectId2")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("CommunicationMediumWifiDevice");
                });

            // Optional Project link with no cascade; Channel rows keep their data if the Project
            // row goes away only when the key has first been set to NULL.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Channel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Project", null)
                        .WithMany("Channels")
                        .HasForeignKey("ProjectId");
                });

            // Command is the dependent of Channel, through ChannelConnector, and of Project,
            // through an optional key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Command", b =>
                {
                    // Required and cascading. Deleting a Channel deletes its Commands, and through
                    // the Command-side cascades also their CommandValue, InitialCommand and
                    // VacationMode rows.
                    b.HasOne("YOUVI.Database.DAL.Models.Channel", "ChannelConnector")
                        .WithMany("Commands")
                        .HasForeignKey("ChannelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Project", null)
                        .WithMany("Commands")
                        .HasForeignKey("ProjectId");

                    b.Navigation("ChannelConnector");
                });

            // Both principals have no matching collection, so WithMany() is called without a name.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommandValue", b =>
                {
                    // Cascade from Channel. Together with the Command cascade below, a
                    // CommandValue is deleted when either parent is deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.Channel", "Channel")
                        .WithMany()
                        .HasForeignKey("ChannelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Command", "Command")
                        .WithMany()
                        .HasForeignKey("CommandId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Channel");

                    b.Navigation("Command");
                });

            // Both relationships target Device without a reference navigation on
            // DeviceValueChange. Only the collection names distinguish them on the Device side.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // Optional: a DeviceValueChange may exist with DeviceId NULL. Deleting the
                    // Device does not cascade through this key.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithMany("ValueChanges")
                        .HasForeignKey("DeviceId");

                    // Required and cascading through DeviceId1. Deleting a Device deletes every
                    // row whose DeviceId1 matches it.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithMany("ValueChangeForIconChange")
                        .HasForeignKey("DeviceId1")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two Project relationships. Only the one through ProjectId1 is required and cascades;
            // the one through ProjectId is optional.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Project", null)
                        .WithMany("Devices")
                        .HasForeignKey("ProjectId");

                    // Deleting a Project deletes its DevicesForMainPage rows, and through them
                    // their ValueChangeForIconChange rows.
                    b.HasOne("YOUVI.Database.DAL.Models.Project", null)
                        .WithMany("DevicesForMainPage")
                        .HasForeignKey("ProjectId1")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Both links are optional and without cascade, so a favourite may point at no Command
            // and no Project.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FavoriteDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Command", "Command")
                        .WithMany()
                        .HasForeignKey("CommandId");

                    b.HasOne("YOUVI.Database.DAL.Models.Project", null)
                        .WithMany("FavoriteDevices")
                        .HasForeignKey("ProjectId");

                    b.Navigation("Command");
                });

            // Command is required and cascading. Of the two Project keys, only ProjectId1 is
            // required and cascading.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.InitialCommand", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Command", "Command")
                        .WithMany()
                        .HasForeignKey("CommandId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Project", null)
                        .WithMany("InitialCommands")
                        .HasForeignKey("ProjectId");

                    // Feeds Project.InitialCommandsFK. Deleting the Project deletes the row even
                    // when its ProjectId is NULL.
                    b.HasOne("YOUVI.Database.DAL.Models.Project", null)
                        .WithMany("InitialCommandsFK")
                        .HasForeignKey("ProjectId1")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Command");
                });

            // Object has no navigation back to Cat; only Cat.Objects exposes the relationship.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Object", b =>
                {
                    // Required and cascading. Deleting a Cat deletes all Objects with that CatId.
                    b.HasOne("YOUVI.Database.DAL.Models.Cat", null)
                        .WithMany("Objects")
                        .HasForeignKey("CatId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Reference-only, optional link from Project to FloorPlan through the Floorplan
            // navigation, with no collection on FloorPlan.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Project", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.FloorPlan", "Floorplan")
                        .WithMany()
                        .HasForeignKey("FloorPlanId");

                    b.Navigation("Floorplan");
                });

            // Two optional Icon relationships. Each has its own reference navigation, Icon or
            // Icon1, and its own collection on Icon.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserProfile", b =>
                {
                    // The collection name is used as it stands. It must match the navigation
                    // declared on Icon in the third pass, or the model refers to two different
                    // members.
                    b.HasOne("YOUVI.Database.DAL.Models.Icon", "Icon")
                        .WithMany("UsedInUserProfileByIconIdments")
                        .HasForeignKey("IconId");

                    b.HasOne("YOUVI.Database.DAL.Models.Icon", "Icon1")
                        .WithMany("UsedInUserProfileByIconIdsments")
                        .HasForeignKey("IconId1");

                    b.Navigation("Icon");

                    b.Navigation("Icon1");
                });

            // VacationMode: the Command link is required and cascading, the ProjectId link is
            // required and cascading, and the ProjectId1 link is optional.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VacationMode", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Command", "Command")
                        .WithMany()
                        .HasForeignKey("CommandId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Required link through ProjectId. Deleting a Project deletes these
                    // VacationMode rows.
                    b.HasOne("YOUVI.Database.DAL.Models.Project", null)
                        .WithMany("VacationModesForMainPage")
                        .HasForeignKey("ProjectId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Project", null)
                        .WithMany("VacationModes")
                        .HasForeignKey("ProjectId1");

                    b.Navigation("Command");
                });

            // Optional Project link with no reference navigation on WebAppLink.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.WebAppLink", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Project", null)
                        .WithMany("WebAppLinks")
                        .HasForeignKey("ProjectId");
                });

            // Third pass: collection navigations on principals. Each name here must equal a name
            // passed to WithMany in the second pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Cat", b =>
                {
                    b.Navigation("Objects");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Channel", b =>
                {
                    b.Navigation("Commands");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("ValueChangeForIconChange");

                    b.Navigation("ValueChanges");
                });

            // Matches the two WithMany names from the UserProfile relationships, so each Icon
            // exposes the profiles that use it through IconId and, separately, through IconId1.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Icon", b =>
                {
                    b.Navigation("UsedInUserProfileByIconIdments");

                    b.Navigation("UsedInUserProfileByIconIdsments");
                });

            // Lists all eleven collections that the relationships above attach to Project. Adding
            // a relationship to Project with a named WithMany also needs its entry here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Project", b =>
                {
                    b.Navigation("CatConfigurations");

                    b.Navigation("Channels");

                    b.Navigation("Commands");

                    b.Navigation("Devices");

                    b.Navigation("DevicesForMainPage");

                    b.Navigation("FavoriteDevices");

                    b.Navigation("InitialCommands");

                    b.Navigation("InitialCommandsFK");

                    b.Navigation("VacationModes");

                    b.Navigation("VacationModesForMainPage");

                    b.Navigation("WebAppLinks");
                });
#pragma warning restore 612, 618
        }
    }
}
