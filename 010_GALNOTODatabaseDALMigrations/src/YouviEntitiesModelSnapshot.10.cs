/*
 * Holds the EF Core model snapshot for the MySQL-backed context, with one block per entity giving
 * its columns, column types, nullability, keys, indexes and table name. When a migration is added,
 * the tooling builds the current model from the entity classes and compares it with the model this
 * method produces. It emits operations for the differences and then rewrites this snapshot, so an
 * edit here changes what the next migration will contain. Entities are named by string and their
 * properties typed explicitly, so the snapshot does not depend on the current entity classes. The
 * method declares no relationships or seed data, and references between tables appear as plain int
 * columns.
 */
#region Using Directives

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

#endregion

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    partial class YouviEntitiesModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// The framework calls this when it needs the snapshot model. It only configures the
        /// builder it is given and sends nothing to the database.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // These are model-wide annotations, compared like any other part of the model when the
            // next migration is worked out.
            modelBuilder
                .HasAnnotation("I18N", "zho")
                .HasAnnotation("ProductVersion", "5.0.0");

            // Icon mapping: an auto-increment int key, a required blob and name, nullable flags,
            // timestamps and references, and two indexes.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.Icon", b =>
                {
                    // ValueGeneratedOnAdd together with the identity annotation makes the key an
                    // AUTO_INCREMENT column. Inserts leave the key out, and EF reads the generated
                    // number back.
                    b.Property<int>("IndexIcon")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("CreatedAtIcon")
                        .HasColumnType("datetime");

                    // The blob is NOT NULL. The recorded length is int.MaxValue (2147483647),
                    // while the column type is fixed explicitly to blob.
                    b.Property<byte[]>("IconSvgIcon")
                        .IsRequired()
                        .HasMaxLength(2147483647)
                        .HasColumnType("blob");

                    // A bit(1) flag mapped to ulong?, holding 0, 1 or null.
                    b.Property<ulong?>("IsReferenceIcon")
                        .HasColumnType("bit(1)");

                    // Required text of up to 177 characters; with utf8mb4 that is at most 177 × 4
                    // = 708 bytes.
                    b.Property<string>("NameIcon")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<ulong?>("IsIncludedIcon")
                        .HasColumnType("bit(1)");

                    b.Property<DateTime?>("ModifiedAtIcon")
                        .HasColumnType("datetime");

                    b.Property<int?>("IndexObjectTypeIcon")
                        .HasColumnType("int");

                    b.Property<int?>("IndexModifiedBy")
                        .HasColumnType("int");

                    b.HasKey("IndexIcon");

                    b.HasIndex("IndexObjectTypeIcon");

                    // This index has an explicit database name, while the index on
                    // IndexObjectTypeIcon above keeps the name EF generates by convention.
                    b.HasIndex("IsIncludedIcon")
                        .HasDatabaseName("icon_isincluded_index");

                    b.ToTable("icons");
                });


            // Role access per popup. IndexAccessPopup, IndexObjectTypeRoleAccessPopup and
            // IndexRoleDefault are plain nullable ints with no foreign keys declared, so the model
            // does not tie them to other tables.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.RoleAccessPopup", b =>
                {
                    b.Property<int>("IndexRoleAccessPopup")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // 36 characters fit a GUID in its hyphenated text form: 32 hex digits plus 4
                    // hyphens.
                    b.Property<string>("GuidRoleAccessPopup")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36) CHARACTER SET utf8mb4");

                    b.Property<int?>("IndexAccessPopup")
                        .HasColumnType("int");

                    b.Property<int?>("IndexObjectTypeRoleAccessPopup")
                        .HasColumnType("int");

                    b.Property<int?>("IndexRoleDefault")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedAtRoleAccessPopup")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("CreatedAtRoleAccessPopup")
                        .HasColumnType("datetime");

                    // A single-column primary key on the auto-increment index.
                    b.HasKey("IndexRoleAccessPopup");

                    b.ToTable("roles_access_popups");
                });

            // Role access per feature. Unlike the popup variant, its flags, role, object type and
            // timestamps are non-nullable CLR types, so those columns are NOT NULL.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.RoleAccessFeature", b =>
                {
                    b.Property<int>("IndexRoleAccessFeature")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("GuidRoleAccessFeature")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36) CHARACTER SET utf8mb4");
                    
                    // A non-nullable ulong already makes the column NOT NULL, and IsRequired
                    // restates it. bit(1) keeps 0 or 1.
                    b.Property<ulong>("IsAllowedRoleAccessFeature")
                        .IsRequired()
                        .HasColumnType("bit(1)");
                    
                    b.Property<ulong>("IsReadOnlyRoleAccessFeature")
                        .IsRequired()
                        .HasColumnType("bit(1)");
                    
                    // A non-nullable int: if the application never sets it, EF writes the CLR
                    // default 0.
                    b.Property<int>("IndexObjectTypeRoleAccessFeature")
                        .HasColumnType("int");

                    b.Property<int>("IndexRoleDefault")
                        .HasColumnType("int");

                    // A non-nullable DateTime, so the column is NOT NULL, and an unset value
                    // reaches the database as DateTime.MinValue.
                    b.Property<DateTime>("ModifiedAtRoleAccessFeature")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("CreatedAtRoleAccessFeature")
                        .HasColumnType("datetime");

                    // The one nullable reference column in this entity.
                    b.Property<int?>("IndexFeature")
                        .HasColumnType("int");
                    
                    b.HasKey("IndexRoleAccessFeature");

                    b.ToTable("roles_access_features");
                });

            // Only the key is configured, so in this snapshot the roles table consists of the
            // auto-increment index alone.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.Role", b =>
                {
                    b.Property<int>("IndexRole")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
                    
                    b.HasKey("IndexRole");

                    b.ToTable("roles");
                });

            // Access popup definitions keyed by an auto-increment int, with a required GUID and a
            // required key.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.AccessPopup", b =>
                {
                    b.Property<int>("IndexAccessPopup")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("CreatedAtAccessPopup")
                        .HasColumnType("datetime");

                    b.Property<string>("GuidAccessPopup")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36) CHARACTER SET utf8mb4");

                    // Required, at most 177 characters.
                    b.Property<string>("KeyAccessPopup")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("ModifiedAtAccessPopup")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("ModifiedByindexAccessPopup")
                        .HasColumnType("datetime");

                    b.HasKey("IndexAccessPopup");

                    b.ToTable("accesspopups");
                });

            // Feature definitions: required flags, GUID, key and name, plus nullable timestamps
            // and references.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.Feature", b =>
                {
                    b.Property<int>("IndexFeature")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // A required bit flag held as ulong, so 0 or 1.
                    b.Property<ulong>("AllowAllFeature")
                        .IsRequired()
                        .HasColumnType("bit(1)");

                    b.Property<string>("GuidFeature")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36) CHARACTER SET utf8mb4");

                    b.Property<ulong>("IsReadOnlyFeature")
                        .IsRequired()
                        .HasColumnType("bit(1)");

                    b.Property<string>("KeyFeature")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    // A required name of up to 177 characters, the same limit as KeyFeature.
                    b.Property<string>("NameFeature")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("CreatedAtFeature")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("ModifiedAtFeature")
                        .HasColumnType("datetime");

                    b.Property<int?>("IndexObjectTypeFeature")
                        .HasColumnType("int");

                    b.Property<int?>("IndexModifiedBy")
                        .HasColumnType("int");

                    b.HasKey("IndexFeature");

                    b.ToTable("features");
                });

            // Functions attached to a popup. IndexPopup is a non-nullable int and therefore a NOT
            // NULL column, while the timestamps may be null.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.PopupFunction", b =>
                {
                    b.Property<int>("IndexPopupFunction")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("FunctionPopupFunction")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int>("IndexPopup")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedAtPopupFunction")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("CreatedAtPopupFunction")
                        .HasColumnType("datetime");

                    // Required GUID text, with the same 36-character limit as the other varchar
                    // GUID columns in this snapshot.
                    b.Property<string>("GuidPopupFunction")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36) CHARACTER SET utf8mb4");

                    b.HasKey("IndexPopupFunction");

                    b.ToTable("popup_functions");
                });

            // Operating-system types with two required bit flags. IconOsType is a required string
            // of up to 177 characters rather than an int reference.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.OsType", b =>
                {
                    b.Property<int>("IndexOsType")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("NameOsType")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    // This flag is independent of IsMobileAppOsType below, so one row can be
                    // marked as both kinds or as neither.
                    b.Property<ulong>("IsDesktopAppOsType")
                        .IsRequired()
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("IsMobileAppOsType")
                        .IsRequired()
                        .HasColumnType("bit(1)");

                    b.Property<string>("IconOsType")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("CreatedAtOsType")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("ModifiedAtOsType")
                        .HasColumnType("datetime");

                    b.HasKey("IndexOsType");

                    b.ToTable("osTypes");
                });

            // Command class rows. Most strings are longtext with no declared length.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.CommandClass", b =>
                {
                    b.Property<int>("IndexCommandClass")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("CreatedAtCommandClass")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("CreatedByCommandClass")
                        .HasColumnType("datetime");

                    // longtext holds up to 2^32 − 1 bytes and has no max length in the model,
                    // unlike the varchar(36) GUID columns elsewhere.
                    b.Property<string>("GuidCommandClass")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int?>("IndexObjectType")
                        .HasColumnType("int");

                    // IsRequired is not called here, yet the non-nullable ulong still makes the
                    // column NOT NULL.
                    b.Property<ulong>("IsDeprecatedCommandClass")
                        .HasColumnType("bit(1)");

                    b.Property<DateTime?>("ModifiedAtCommandClass")
                        .HasColumnType("datetime");

                    b.Property<string>("NameCommandClass")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    // The version is required text, stored as longtext.
                    b.Property<string>("VersionCommandClass")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("ValueCommandClass")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("IndexCommandClass");

                    b.ToTable("command_classes");
                });

            // Login identities: a required username and password text, an active flag and a
            // default role number.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.ApplicationUserIdentity", b =>
                {
                    b.Property<int>("IndexApplicationUserIdentity")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // The only optional string in this entity; without IsRequired the column
                    // accepts NULL.
                    b.Property<string>("GuidUser")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    // A required bit flag holding 0 or 1.
                    b.Property<ulong>("IsActive")
                        .IsRequired()
                        .HasColumnType("bit(1)");

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasMaxLength(2000000000)
                        .HasColumnType("text");

                    // A non-nullable int, so the column is NOT NULL, and an unset property is
                    // written as 0.
                    b.Property<int>("RoleDefault")
                        .HasColumnType("int");

                    // At most 36 characters.
                    b.Property<string>("Username")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36) CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("CreatedAtApplicationUserIdentity")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("ModifiedAtApplicationUserIdentity")
                        .HasColumnType("datetime");

                    b.HasKey("IndexApplicationUserIdentity");

                    b.ToTable("application_user_identities");
                });
            

            // Crawler entries keyed by IdCrawler, with required template, value and GUID text.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.Crawler", b =>
            {
                b.Property<int>("IdCrawler")
                    .HasColumnType("int")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime?>("CreatedAtCrawler")
                    .HasColumnType("datetime");

                b.Property<string>("CrawlerTypesTemplate")
                    .IsRequired()
                    .HasMaxLength(2000000000)
                    .HasColumnType("text");

                b.Property<string>("CrawlerTypesValue")
                    .IsRequired()
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.Property<string>("GuidCrawler")
                    .IsRequired()
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.Property<int?>("IndexCrawlerTypes")
                    .HasColumnType("int");

                b.Property<ulong?>("IsCrawlerTypesSensor")
                    .HasColumnType("bit(1)");

                b.Property<DateTime?>("ModifiedAtCrawler")
                    .HasColumnType("datetime");

                b.HasKey("IdCrawler");

                // The only ToTable call in this method with a schema argument ("dbo"); every other
                // entity here uses the default schema.
                b.ToTable("crawlers", "dbo");
            });

            // ControlTypeZwave rows. ModifiedAtControlTypeZwave and IndexDeviceClassZwave are
            // nullable CLR types marked IsRequired.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.ControlTypeZwave", b =>
            {
                b.Property<int>("IndexControlTypeZwave")
                    .HasColumnType("int")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<string>("ControlPolicyControlTypeZwave")
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.Property<DateTime?>("CreatedAtControlTypeZwave")
                    .HasColumnType("datetime");

                // IsRequired makes the column NOT NULL even though the DateTime? property can hold
                // null in memory.
                b.Property<DateTime?>("ModifiedAtControlTypeZwave")
                    .IsRequired()
                    .HasColumnType("datetime");

                // The same pattern for an int? property: the column is NOT NULL in the database.
                b.Property<int?>("IndexDeviceClassZwave")
                    .IsRequired()
                    .HasColumnType("int");

                b.Property<int?>("IndexSchedulingPolicyZwave")
                    .HasColumnType("int");

                b.Property<int?>("IndexObjectTypeZwave")
                    .HasColumnType("int");

                b.HasKey("IndexControlTypeZwave");

                b.ToTable("control_types_zwave");
            });

            // The same shape for device classes: optional policy texts and a modified time marked
            // required.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.DeviceClassZwave", b =>
            {
                b.Property<int>("IndexDeviceClassZwave")
                    .HasColumnType("int")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<string>("BasicPolicyDeviceClassZwave")
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.Property<DateTime?>("CreatedAtDeviceClasszwave")
                    .HasColumnType("datetime");

                b.Property<string>("GenericPolicyDeviceClassZwave")
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.Property<int?>("IndexObjectTypeClassZwave")
                    .HasColumnType("int");

                // Required despite the DateTime? type, as in ControlTypeZwave.
                b.Property<DateTime?>("ModifiedAtDeviceClasszwave")
                    .IsRequired()
                    .HasColumnType("datetime");

                b.HasKey("IndexDeviceClassZwave");

                b.ToTable("device_class_zwave");
            });

            // Devices: required creation and modification times, GUID, IdDeviceTransportProtocol
            // and node id, plus nullable references and status fields.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.Device", b =>
            {
                b.Property<int>("IndexDevice")
                    .HasColumnType("int")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                // IsRequired on DateTime?, so the column is NOT NULL.
                b.Property<DateTime?>("CreatedAtDevice")
                    .IsRequired()
                    .HasColumnType("datetime");

                b.Property<string>("GuidDevice")
                    .IsRequired()
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                // varchar(2) holds at most two characters.
                b.Property<string>("IdDeviceTransportProtocol")
                    .IsRequired()
                    .HasMaxLength(2)
                    .HasColumnType("varchar(2) CHARACTER SET utf8mb4");

                b.Property<int?>("IndexDevice")
                    .HasColumnType("int");

                b.Property<int?>("IndexDeviceDriverMethodGroup")
                    .HasColumnType("int");

                b.Property<int?>("IndexDeviceNetwork")
                    .HasColumnType("int");

                b.Property<DateTime?>("ModifiedAtDevice")
                    .IsRequired()
                    .HasColumnType("datetime");

                // A nullable flag: null, 0 or 1.
                b.Property<ulong?>("IsOfflineDevice")
                    .HasColumnType("bit(1)");

                // Nullable, so a row with no recorded communication holds null here.
                b.Property<DateTime?>("LastCommunicationAtDevice")
                    .HasColumnType("datetime");

                // Required, up to 177 characters, and stored as text rather than as a number.
                b.Property<string>("NodeIdDevice")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                b.HasKey("IndexDevice");

                b.ToTable("devices");
            });

            // Device change log: required before and after values, message and GUID, with the
            // caller and object type as nullable ints.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.DeviceChange", b =>
            {
                b.Property<int>("IndexDeviceChange")
                    .HasColumnType("int")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime?>("CreatedAtDeviceChange")
                    .HasColumnType("datetime");

                b.Property<string>("CustomMessageDeviceChange")
                    .IsRequired()
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.Property<string>("GuidDeviceChange")
                    .IsRequired()
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                // A nullable int with no foreign key declared in this model.
                b.Property<int?>("IndexCaller")
                    .HasColumnType("int");

                b.Property<int?>("IndexObjectTypeDeviceChange")
                    .HasColumnType("int");

                b.Property<DateTime?>("ModifiedAtDeviceChange")
                    .HasColumnType("datetime");

                // Required longtext. Together with ValueBeforeDeviceChange it keeps both sides of
                // a change as text, whatever type the value has.
                b.Property<string>("ValueAfterDeviceChange")
                    .IsRequired()
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.Property<string>("ValueBeforeDeviceChange")
                    .IsRequired()
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.HasKey("IndexDeviceChange");

                b.ToTable("device_changes");
            });

            // Generic device classes: nullable bit flags and optional text, none of them marked
            // required.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.DeviceClassGeneric", b =>
            {
                b.Property<int>("IndexDeviceClassGeneric")
                    .HasColumnType("int")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime?>("CreatedAtDeviceClassGeneric")
                    .HasColumnType("datetime");

                b.Property<string>("GenericVersionDeviceClassGeneric")
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                // Each bit(1) flag in this entity is ulong?, so a row can hold null as well as 0
                // or 1.
                b.Property<ulong?>("IsReadOnlyDeviceClassGeneric")
                    .HasColumnType("bit(1)");

                b.Property<ulong?>("IsReceiveOnlyDeviceClassGeneric")
                    .HasColumnType("bit(1)")
                    .HasDefaultValue(3);

                b.Property<ulong?>("IsRoutingClassGeneric")
                    .HasColumnType("bit(1)");

                b.Property<DateTime?>("ModifiedAtDeviceClassGeneric")
                    .HasColumnType("datetime");

                b.Property<ulong?>("IsPortableDeviceClassGeneric")
                    .HasColumnType("bit(1)");

                b.Property<ulong?>("IsRemoteClassGeneric")
                    .HasColumnType("bit(1)");

                b.Property<ulong?>("IsListeningClassGeneric")
                    .HasColumnType("bit(1)");

                // An optional label; without IsRequired the column accepts NULL, with up to 177
                // characters.
                b.Property<string>("LabelDeviceClassGeneric")
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                // An optional key with the same 177-character limit.
                b.Property<string>("KeyDeviceClassGeneric")
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                b.Property<ulong?>("IsStaticControllerClassGeneric")
                    .HasColumnType("bit(1)");

                b.Property<ulong?>("IsSlowRefreshClassGeneric")
                    .HasColumnType("bit(1)");
                
                b.HasKey("IndexDeviceClassGeneric");

                b.ToTable("device_class_generic");
            });

            // Links a driver method, a device type and an object type through nullable int
            // columns, with no foreign keys declared.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.DeviceDriverMethodGroup", b =>
            {
                b.Property<int>("IndexDeviceDriverMethodGroup")
                    .HasColumnType("int")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime?>("CreatedAtDeviceDriverMethodGroup")
                    .HasColumnType("datetime");

                b.Property<int?>("IndexDeviceDriverMethod")
                    .HasColumnType("int");

                b.Property<int?>("IndexDeviceType")
                    .HasColumnType("int");

                b.Property<int?>("IndexObjectType")
                    .HasColumnType("int");

                b.Property<DateTime?>("ModifiedAtDeviceDriverMethodGroup")
                    .HasColumnType("datetime");
                
                b.HasKey("IndexDeviceDriverMethodGroup");

                b.ToTable("device_driver_method_groups");
            });

            // State checks on devices, with created, finished and modified times and a try
            // counter.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.DeviceStateCheck", b =>
            {
                b.Property<int>("IndexDeviceStateCheck")
                    .HasColumnType("int")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                // Nullable, so it holds null while no finish time is recorded.
                b.Property<DateTime?>("FinishedAtDeviceStateCheck")
                    .HasColumnType("datetime");

                b.Property<DateTime?>("CreatedAtDeviceStateCheck")
                    .HasColumnType("datetime");

                b.Property<string>("CustomMessageDeviceStateCheck")
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                // A required GUID, stored as longtext rather than varchar(36).
                b.Property<string>("GuidDeviceStateCheck")
                    .IsRequired()
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.Property<int?>("IndexCaller")
                    .HasColumnType("int");

                b.Property<int?>("IndexObjectTypeDeviceStateCheck")
                    .HasColumnType("int");

                b.Property<DateTime?>("ModifiedAtDeviceStateCheck")
                    .HasColumnType("datetime");

                b.Property<int?>("ModifiedByIndexDeviceStateCheck")
                    .HasColumnType("int");

                // int unsigned holds 0 to 4,294,967,295. HasDefaultValue(0u) gives the column
                // DEFAULT 0, and EF leaves the column out of an INSERT when the property still
                // holds 0, so the database default fills it.
                b.Property<uint>("TryCounterDeviceStateCheck")
                    .HasColumnType("int unsigned")
                    .HasDefaultValue(0u);

                b.HasKey("IndexDeviceStateCheck");

                b.ToTable("devices_state_checks");
            });

            // Enumerations with a required name and an optional GUID.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.Enumeration", b =>
            {
                b.Property<int>("IndexEnumeration")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime?>("CreatedAtEnumeration")
                    .HasColumnType("datetime");

                b.Property<string>("GuidEnumeration")
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                // Required, at most 177 characters.
                b.Property<string>("NameEnumeration")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                b.Property<DateTime?>("ModifiedAtEnumeration")
                    .HasColumnType("datetime");

                // A nullable int with no foreign key declared.
                b.Property<int?>("ModifiedByIndexEnumeration")
                    .HasColumnType("int");

                b.HasKey("IndexEnumeration");

                b.ToTable("enumerations");
            });


            // Named function groups. Apart from the key, the name is the only required column.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.FlattenGroupFunction", b =>
            {
                b.Property<int>("IndexFlattenGroupFunction")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime?>("CreatedAtFlattenGroupFunction")
                    .HasColumnType("datetime");

                b.Property<string>("GuidFlattenGroupFunction")
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.Property<int?>("IndexObjectType")
                    .HasColumnType("int");

                b.Property<DateTime?>("ModifiedAtFlattenGroupFunction")
                    .HasColumnType("datetime");

                b.Property<string>("NameFlattenGroupFunction")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                b.HasKey("IndexFlattenGroupFunction");

                b.ToTable("flatten_group_functions");
            });

            // Detail rows for a flatten group function, tied to it only through the nullable
            // IndexFlattenGroupFunction column.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.FlattenGroupFunctionDetail", b =>
            {
                b.Property<int>("IndexFlattenGroupFunctionDetail")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime?>("CreatedAtFlattenGroupFunctionDetail")
                    .HasColumnType("datetime");

                b.Property<string>("GuidFlattenGroupFunctionDetail")
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                // A nullable int naming the parent group function's index. With no foreign key
                // declared, the model does not check that the parent exists.
                b.Property<int?>("IndexFlattenGroupFunction")
                    .HasColumnType("int");

                b.Property<int?>("IndexObjectType")
                    .HasColumnType("int");

                b.Property<DateTime?>("ModifiedAtFlattenGroupFunctionDetail")
                    .HasColumnType("datetime");

                // A nullable flag: null, 0 or 1.
                b.Property<ulong?>("NotIsDefaultFlattenGroupFunctionDetail")
                    .HasColumnType("bit(1)");

                // The only required value column in this entity, stored as longtext.
                b.Property<string>("ValueFlattenGroupFunctionDetail")
                    .IsRequired()
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.HasKey("IndexFlattenGroupFunctionDetail");

                b.ToTable("flatten_group_function_details");
            });

            // Languages with a required GUID, name and key.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.Language", b =>
            {
                b.Property<int>("IndexLanguage")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime?>("CreatedAtLanguage")
                    .HasColumnType("datetime");

                b.Property<string>("GuidLanguage")
                    .IsRequired()
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.Property<string>("NameLanguage")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                // A required key of up to 177 characters, the same limit as the name.
                b.Property<string>("KeyLanguage")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                b.Property<DateTime?>("ModifiedAtLanguage")
                    .HasColumnType("datetime");

                b.HasKey("IndexLanguage");

                b.ToTable("languages");
            });

            // Object types with a required name and optional controller, mode, flags, timestamps
            // and modifier.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.ObjectType", b =>
            {
                b.Property<int>("IndexObjectType")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                // Optional, at most 36 characters.
                b.Property<string>("ControlerObjectType")
                    .HasMaxLength(36)
                    .HasColumnType("varchar(36) CHARACTER SET utf8mb4");

                b.Property<DateTime?>("CreatedAtObjectType")
                    .HasColumnType("datetime");

                b.Property<DateTime?>("IndexObjectTypeMain")
                    .HasColumnType("datetime");

                b.Property<int?>("ModeObjectType")
                    .HasColumnType("int");

                b.Property<ulong?>("IsReadOnlyObjectType")
                    .HasColumnType("bit(1)");

                b.Property<string>("NameObjectType")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                b.Property<DateTime?>("ModifiedatObjectType")
                    .HasColumnType("datetime");

                b.Property<int?>("ModifiedbyObjectType")
                    .HasColumnType("int");

                // A nullable bit flag.
                b.Property<ulong?>("IsNestedObjectType")
                    .HasColumnType("bit(1)");
                
                b.HasKey("IndexObjectType");

                b.ToTable("object_types");
            });

            
            // Permissions per popup function and role. Apart from the key, only
            // ValuePopupFunctionPermission is required.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.PopupFunctionPermission", b =>
            {
                b.Property<int>("IndexPopupFunctionPermission")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<string>("GuidPopupFunctionPermission")
                    .HasMaxLength(36)
                    .HasColumnType("varchar(36) CHARACTER SET utf8mb4");

                b.Property<int?>("IndexRoleDefault")
                    .HasColumnType("int");

                b.Property<string>("FunctionPopupFunctionPermission")
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                b.Property<int?>("IndexObjectType")
                    .HasColumnType("int");

                // Calling HasMaxLength before IsRequired gives the same result as the reverse
                // order: a NOT NULL varchar(177) column.
                b.Property<string>("ValuePopupFunctionPermission")
                    .HasMaxLength(177)
                    .IsRequired()
                    .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                b.Property<DateTime?>("CreatedAtPopupFunctionPermission")
                    .HasColumnType("datetime");

                b.Property<DateTime?>("ModifiedAtPopupFunctionPermission")
                    .HasColumnType("datetime");
                // A single-column primary key on the auto-increment index.
                b.HasKey("IndexPopupFunctionPermission");
                b.ToTable("popup_function_permissions");
            });

            // Service settings holding a display name and a value, both required and up to 177
            // characters.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.ServiceConfiguration", b =>
            {
                // The key is a double mapped to double precision, with no value generation
                // configured in this snapshot, so the key value comes from the application.
                b.Property<double>("IndexServiceConfiguration")
                    .HasColumnType("double precision");

                b.Property<string>("DisplayNameServiceConfiguration")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                b.Property<string>("ValueServiceConfiguration")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177) CHARACTER SET utf8mb4");
                
                // Primary key on the double column.
                b.HasKey("IndexServiceConfiguration");

                b.ToTable("service_configurations");
            });

            // TelegramLog rows: a required creation time, GUID and IndexObjectTypeReference, plus
            // a nullable finish time, error flag, texts and reference.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.TelegramLog", b =>
            {
                b.Property<int>("IndexTelegramLog")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                // A non-nullable DateTime, so the column is NOT NULL.
                b.Property<DateTime>("CreatedAtTelegramLog")
                    .HasColumnType("datetime");

                b.Property<DateTime?>("FinishedAtTelegramLog")
                    .HasColumnType("datetime");

                // A nullable bit flag: null, 0 or 1.
                b.Property<ulong?>("HasErrorTelegramLog")
                    .HasColumnType("bit(1)");

                b.Property<string>("GuidTelegramLog")
                    .IsRequired()
                    .HasMaxLength(36)
                    .HasColumnType("varchar(36) CHARACTER SET utf8mb4");

                b.Property<string>("ErrorMessageTelegramLog")
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.Property<string>("StatusTelegramLog")
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                // IsRequired on int? gives a NOT NULL column even though the property type allows
                // null.
                b.Property<int?>("IndexObjectTypeReference")
                    .IsRequired()
                    .HasColumnType("int");

                b.Property<DateTime?>("ModifiedAtTelegramLog")
                    .HasColumnType("datetime");

                b.Property<int?>("ObjectReferenceTelegramLog")
                    .HasColumnType("int");

                b.HasKey("IndexTelegramLog");

                b.ToTable("telegram_logs");
            });
            
            // Themes with a required GUID, key, name and selectable flag.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.Theme", b =>
                {
                    b.Property<int>("IndexTheme")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("GuidTheme")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36) CHARACTER SET utf8mb4");

                    b.Property<string>("KeyTheme")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("CreatedAtTheme")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("ModifiedAtTheme")
                        .HasColumnType("datetime");

                    // A tighter limit than the other names in this snapshot: 30 characters, so up
                    // to 30 × 4 = 120 bytes in utf8mb4.
                    b.Property<string>("NameTheme")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30) CHARACTER SET utf8mb4");

                    // A required bit flag, 0 or 1.
                    b.Property<ulong>("IsSelectableTheme")
                        .IsRequired()
                        .HasColumnType("bit(1)");
                    
                    b.HasKey("IndexTheme");

                    b.ToTable("themes");
                });

            // Tokens keyed by the access token string itself rather than by a generated number.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.Token", b =>
                {
                    // As the primary key it holds at most 500 characters, so in utf8mb4 the index
                    // key can reach 500 × 4 = 2000 bytes.
                    b.Property<string>("AccessToken")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500) CHARACTER SET utf8mb4");

                    b.Property<string>("GuidToken")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36) CHARACTER SET utf8mb4");

                    // A non-nullable expiry time, so the column is NOT NULL.
                    b.Property<DateTime>("ValidUntil")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("CreatedAtToken")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("ModifiedAtToken")
                        .HasColumnType("datetime");

                    // A string primary key: no value is generated, so the application provides it.
                    b.HasKey("AccessToken");

                    // A named index on ValidUntil, so filtering or ordering by this column can use
                    // the index.
                    b.HasIndex("ValidUntil")
                        .HasDatabaseName("tokens_validUntil_index");

                    b.ToTable("tokens");
                });
            
            
            
            // Value comparators with a required device, value state, operation, flag, GUID and
            // value; apart from the key, only the timestamps are nullable.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.ValueComparator", b =>
            {
                b.Property<int>("IndexValueComparator")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime?>("CreatedAtValueComparator")
                    .HasColumnType("datetime");

                b.Property<string>("GuidValueComparator")
                    .IsRequired()
                    .HasMaxLength(36)
                    .HasColumnType("varchar(36) CHARACTER SET utf8mb4");

                b.Property<int>("IndexDevice")
                    .HasColumnType("int");

                b.Property<int>("IndexValueState")
                    .HasColumnType("int");

                // A non-nullable ulong, so the column is a NOT NULL bit(1) holding 0 or 1.
                b.Property<ulong>("IsEnableValueComparator")
                    .HasColumnType("bit(1)");

                b.Property<DateTime?>("ModifiedAtValueComparator")
                    .HasColumnType("datetime");

                // A non-nullable int, so the operation is stored as a number.
                b.Property<int>("OperationValueComparator")
                    .HasColumnType("int");

                // Required, up to 177 characters, and kept as text rather than as a number.
                b.Property<string>("ValueValueComparator")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                b.HasKey("IndexValueComparator");

                b.ToTable("values_comparators");
            });
        }
#pragma warning restore 612, 618
    }
}
