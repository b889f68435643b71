/*
 * Records, for Entity Framework Core, the whole entity model as it stands once this migration has
 * been applied. One ModelBuilder call per entity lists its properties, column types, length
 * limits, required flags, key, indexes and table name. EF Core produces the commands for this
 * migration against this recorded model, not against the current entity classes, so its contents
 * must stay as they are even when those classes change later. The attributes on the class tie the
 * migration to its context type and give it the identifier that orders it among the migrations and
 * is written to the migrations history table once it runs.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20221031102328_RemoveNetatmoConnectionData2")]
    public partial class RemoveNetatmoConnectionData2 : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The ProductVersion annotation is metadata about the tooling that built this model;
            // it creates no table or column.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.0");

            // Entities are registered by their full type name as a string rather than by CLR type,
            // so this model can still be built after a model class is renamed or deleted.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ArgumentInfoText", b =>
                {
                    // ValueGeneratedOnAdd on an int key means the database supplies the value on
                    // insert, as an identity or auto-increment column, and EF reads it back into
                    // the entity after SaveChanges.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ArgumentId");

                    // Required and capped at three characters. EF does not check the length
                    // itself; the limit lives in the column definition, so an over-long code fails
                    // at the database.
                    b.Property<string>("LangCode")
                        .IsRequired()
                        .HasMaxLength(3);

                    b.Property<string>("Text")
                        .IsRequired();

                    b.HasKey("Id");

                    // Composite index with ArgumentId as the leading column, so it also serves
                    // lookups that filter on ArgumentId alone. The explicit name replaces the name
                    // EF would otherwise build from the columns.
                    b.HasIndex("ArgumentId", "LangCode")
                        .HasName("ArgumentInfoText_UniqueArgumentIdLangCode_UQ");

                    b.ToTable("ArgumentInfoText");
                });

            // The key property here is pkId, not Id, so code that finds rows by key must use that
            // name.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetRoleClaims", b =>
                {
                    b.Property<int>("pkId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    b.Property<int>("RoleID")
                        .HasMaxLength(128);

                    b.HasKey("pkId");

                    b.ToTable("AspNetRoleClaims");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetRoles", b =>
                {
                    b.Property<int>("IDRole")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("RoleName")
                        .IsRequired()
                        .HasMaxLength(256);

                    b.HasKey("IDRole");

                    b.ToTable("AspNetRoles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetUserClaims", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    // The CLR property IDRole maps to a column named RoleID. Raw SQL and
                    // column-level tooling must use the column name, while LINQ uses the property
                    // name.
                    b.Property<int>("IDRole")
                        .HasColumnName("RoleID");

                    // Same split as above: the property IDUser is stored in the UserID column.
                    b.Property<int>("IDUser")
                        .HasColumnName("UserID");

                    b.HasKey("Id");

                    b.ToTable("AspNetUserClaims");
                });

            // Most string columns of this entity are required. The byte array and the two float
            // bounds are optional, so a missing bound is stored as NULL rather than as zero.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BDefProps", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("BDefId");

                    b.Property<byte[]>("PropAccessFlags");

                    b.Property<int>("PropCnt");

                    b.Property<string>("PropDataType")
                        .IsRequired();

                    b.Property<string>("PropDescR")
                        .IsRequired();

                    b.Property<string>("PropDescW")
                        .IsRequired();

                    b.Property<int>("PropId");

                    b.Property<string>("PropName")
                        .IsRequired();

                    b.Property<string>("PropPayloadCond")
                        .IsRequired();

                    b.Property<string>("PropPayloadStructDef")
                        .IsRequired();

                    b.Property<string>("PropUoM")
                        .IsRequired();

                    b.Property<float?>("PropValMax");

                    b.Property<float?>("PropValMin");

                    b.Property<string>("PropValR")
                        .IsRequired();

                    b.Property<string>("PropValW")
                        .IsRequired();

                    b.HasKey("Id");

                    // Indexes BDefId so all property rows of one definition can be found without
                    // scanning the table.
                    b.HasIndex("BDefId");

                    b.ToTable("BDefProps");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BDefs", b =>
                {
                    // Unlike most keys in this model, BDefId is declared without
                    // ValueGeneratedOnAdd.
                    b.Property<int>("BDefId");

                    b.Property<string>("BDefDesc")
                        .IsRequired()
                        .HasMaxLength(2048);

                    b.Property<string>("BDefName")
                        .IsRequired()
                        .HasMaxLength(512);

                    b.Property<string>("BDefTechName")
                        .IsRequired()
                        .HasMaxLength(512);

                    // Declared as a nullable short in a smallint column, the same CLR type and
                    // column type as the ComDefs key. Every ComDefs id therefore fits here, and
                    // NULL is allowed.
                    b.Property<short?>("ComDefId")
                        .HasColumnType("smallint");

                    b.Property<bool>("ContainsConfigParam");

                    b.Property<DateTime?>("CreateDate")
                        .HasColumnType("datetime");

                    b.Property<int>("Creator");

                    // Nullable byte, the same CLR type as the DefGroups key.
                    b.Property<byte?>("DefGroupId");

                    b.Property<string>("DefPhysicalAddresses")
                        .HasMaxLength(512);

                    b.Property<short?>("DefVersion");

                    b.Property<int?>("ModifiedBy");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("NumberParams");

                    b.Property<string>("Params")
                        .HasMaxLength(512);

                    // A fixed-length one-character column: shorter values are padded by the
                    // database rather than stored as variable-length text.
                    b.Property<string>("Restricted")
                        .HasMaxLength(1)
                        .IsFixedLength(true);

                    b.HasKey("BDefId");

                    // The index is given an explicit name in place of the conventional one.
                    b.HasIndex("ComDefId")
                        .HasName("BDefs_FK_ComDef");

                    b.ToTable("BDefs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BPrebuildDevTypes", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // The property BDefId is stored in a column spelled BDefID.
                    b.Property<int>("BDefId")
                        .HasColumnName("BDefID");

                    b.Property<int>("ExcMask");

                    b.Property<int>("PerInterval");

                    b.Property<byte>("PreBuildType");

                    b.HasKey("Id");

                    b.HasIndex("BDefId");

                    b.ToTable("BPrebuildDevTypes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ComDefs", b =>
                {
                    // A store-generated smallint key, so the ids that can be issued are limited to
                    // the smallint range, at most 32767 on the positive side.
                    b.Property<short>("ComDefId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    // Required text capped at 128 characters, enforced by the column definition.
                    b.Property<string>("ComDefChksumAlgo")
                        .IsRequired()
                        .HasMaxLength(128);

                    b.Property<byte>("ComDefFlags");

                    b.Property<byte?>("ComDefGroupId");

                    b.Property<short>("ComDefHdrLen")
                        .HasColumnType("smallint");

                    b.Property<string>("ComDefHeader")
                        .IsRequired();

                    // Both flags are nullable bools, so each column can hold true, false or NULL.
                    b.Property<bool?>("ComDefIsRestricted");

                    b.Property<bool?>("ComDefIsSystem");

                    b.Property<short>("ComDefKNXVar")
                        .HasColumnType("smallint");

                    b.Property<short>("ComDefMaxentries")
                        .HasColumnType("smallint");

                    b.Property<string>("ComDefName")
                        .IsRequired();

                    b.Property<int>("ComDefPadding");

                    b.Property<string>("ComDefRedundantData")
                        .IsRequired();

                    b.Property<short>("ComDefSHorizopntalOfs")
                        .HasColumnType("smallint");

                    b.Property<short>("ComDefSVericalOfs")
                        .HasColumnType("smallint");

                    b.Property<string>("ComDefStatus")
                        .IsRequired();

                    b.Property<short>("ComDefType1Col")
                        .HasColumnType("smallint");

                    b.Property<short>("ComDefType1Lnk")
                        .HasColumnType("smallint");

                    b.Property<string>("ComDefType1Val")
                        .IsRequired();

                    b.Property<short>("ComDefType2Col")
                        .HasColumnType("smallint");

                    b.Property<short>("ComDefType2Lnk")
                        .HasColumnType("smallint");

                    b.Property<string>("ComDefType2Val")
                        .IsRequired();

                    b.Property<short>("ComDefType3Col")
                        .HasColumnType("smallint");

                    b.Property<short>("ComDefType3Lnk")
                        .HasColumnType("smallint");

                    b.Property<string>("ComDefType3Val")
                        .IsRequired();

                    b.Property<short>("ComDefType4Col")
                        .HasColumnType("smallint");

                    b.Property<short>("ComDefType4Lnk")
                        .HasColumnType("smallint");

                    b.Property<string>("ComDefType4Val")
                        .IsRequired();

                    // Single-column key on the smallint id. Other entities refer to it through
                    // ComDefId columns, some typed short and some int.
                    b.HasKey("ComDefId");

                    b.ToTable("ComDefs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Config", b =>
                {
                    // For a Guid key marked ValueGeneratedOnAdd, EF Core assigns a new Guid itself
                    // when an entity is added with the default empty value, instead of waiting for
                    // the database.
                    b.Property<Guid>("ConfigId")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("CanDelete");

                    b.Property<DateTime>("CreatedAt");

                    b.Property<int>("CreatedBy");

                    b.Property<bool>("IsActiv");

                    b.Property<DateTime>("ModifiedAt");

                    b.Property<int>("ModifiedBy");

                    b.HasKey("ConfigId");

                    b.ToTable("Config");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DefGroups", b =>
                {
                    // A byte key stored as tinyint, so the table can hold at most 256 distinct
                    // ids, from 0 to 255.
                    b.Property<byte>("DefGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    b.Property<DateTime?>("CreateDate")
                        .HasColumnType("datetime");

                    b.Property<int>("Creator");

                    b.Property<string>("DefGroupDesc")
                        .HasMaxLength(2048);

                    b.Property<string>("DefGroupName")
                        .IsRequired()
                        .HasMaxLength(512);

                    b.Property<bool?>("DefGroupRestricted");

                    b.Property<int?>("ModifiedBy");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime");

                    b.HasKey("DefGroupId");

                    b.ToTable("DefGroups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // Id is not generated here; the caller supplies it, together with DeviceId and
                    // Time.
                    b.Property<Guid>("Id");

                    b.Property<Guid>("DeviceId");

                    b.Property<DateTime>("Time");

                    // No precision or column type is set here, so the provider's default decimal
                    // column type applies, and NULL is allowed.
                    b.Property<decimal?>("Value");

                    // Three-part key: the same Id and DeviceId pair may appear many times as long
                    // as Time differs, and only the full triple must be unique.
                    b.HasKey("Id", "DeviceId", "Time");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NetatmoWebhook_types", b =>
                {
                    // The column types in this entity and the next use MySQL syntax, and the
                    // int(11) display width does not change the range of the int column.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Decription")
                        .HasColumnType("varchar(128)")
                        .HasMaxLength(128);

                    // The key is named PRIMARY, the name MySQL always gives a table's primary key.
                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    // Unique index on Decription. The column is not required, and how several NULL
                    // values interact with the uniqueness depends on the database.
                    b.HasIndex("Decription")
                        .IsUnique();

                    b.ToTable("NetatmoWebhook_types");
                });

            // Each string column in this entity is required and carries both a varchar type and a
            // matching max length.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.NetatmoWebhook", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime");

                    b.Property<string>("Event_Id")
                        .IsRequired()
                        .HasColumnType("varchar(36)")
                        .HasMaxLength(36);

                    b.Property<DateTime>("Event_Time")
                        .HasColumnType("datetime");

                    b.Property<string>("Event_Type")
                        .IsRequired()
                        .HasColumnType("varchar(56)")
                        .HasMaxLength(56);

                    b.Property<int>("Module_Id");

                    b.Property<string>("Module_name")
                        .IsRequired()
                        .HasColumnType("varchar(128)")
                        .HasMaxLength(128);

                    // Push_Type is stored as a 64-bit integer, unlike the int columns around it.
                    b.Property<long>("Push_Type");

                    b.Property<string>("Room_Id")
                        .IsRequired()
                        .HasColumnType("varchar(64)")
                        .HasMaxLength(64);

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    // Four separate single-column indexes, each serving queries that filter on
                    // that one column.
                    b.HasIndex("Event_Type");

                    b.HasIndex("Module_Id");

                    b.HasIndex("Push_Type");

                    b.HasIndex("Room_Id");

                    // The table name differs from the entity name, so raw SQL must use the table
                    // name given here.
                    b.ToTable("NetatmoWebhooks");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OfflineDevice", b =>
                {
                    b.Property<int>("ComDefId");

                    b.Property<int>("DevTypeId");

                    b.Property<int>("LocationId");

                    // Id is generated on insert even though it is only the last part of the
                    // composite key, so ComDefId, DevTypeId and LocationId must be set by the
                    // caller.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AccessRights");

                    b.Property<string>("Args")
                        .IsRequired();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<int>("CreatedBy");

                    b.Property<bool>("IsActiv");

                    b.Property<DateTime>("ModifiedAt");

                    b.Property<int>("ModifiedBy");

                    // Name is optional, while Args and Params are required.
                    b.Property<string>("Name");

                    b.Property<int>("Order");

                    b.Property<string>("Params")
                        .IsRequired();

                    b.Property<int>("TrunkId");

                    b.Property<bool>("Visible");

                    // Four-part key. Its column order matters: the key index helps lookups that
                    // start with ComDefId, not those that start with a later column.
                    b.HasKey("ComDefId", "DevTypeId", "LocationId", "Id");

                    // LocationId is third in the key, so the key index cannot serve lookups by
                    // LocationId alone, and this separate index covers them.
                    b.HasIndex("LocationId");

                    b.ToTable("OfflineDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PredefinedConditionsValueChange", b =>
                {
                    b.Property<int>("PredefinedConditionsValueChangeId")
                        .ValueGeneratedOnAdd();

                    // The change type is stored as a single byte.
                    b.Property<byte>("TypeChange");

                    b.HasKey("PredefinedConditionsValueChangeId");

                    b.ToTable("PredefinedConditionsValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PredefinedConditionsValueChangeDependings", b =>
                {
                    b.Property<int>("PredefinedConditionsValueChangeDependingsId")
                        .ValueGeneratedOnAdd();

                    // Indexed so that all rows depending on one value-change entry can be found
                    // directly.
                    b.Property<int>("DependingPredefinedConditionsValChangeId");

                    b.Property<Guid>("DeviceId");

                    b.Property<Guid>("LocationId");

                    b.HasKey("PredefinedConditionsValueChangeDependingsId");

                    b.HasIndex("DependingPredefinedConditionsValChangeId");

                    b.ToTable("PredefinedConditionsValueChangeDependings");
                });

            // The comparison and logic fields are plain ints, and only Value may be NULL.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScenarioConditions", b =>
                {
                    b.Property<int>("ConditionId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Comparison");

                    b.Property<int>("ConditionChangeType");

                    b.Property<bool>("IsActiv");

                    b.Property<int>("IsPredefinedType");

                    b.Property<int>("LogicAnd");

                    b.Property<int>("LogicOr");

                    b.Property<decimal?>("Value");

                    b.HasKey("ConditionId");

                    b.ToTable("ScenarioConditions");
                });

            // This entity has only its generated key, no other columns.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScenarioTriggers", b =>
                {
                    b.Property<int>("TriggerId")
                        .ValueGeneratedOnAdd();

                    b.HasKey("TriggerId");

                    b.ToTable("ScenarioTriggers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScenarioTriggersAtTime", b =>
                {
                    b.Property<int>("TriggerAtTimeId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Delay");

                    b.Property<int>("RepeatCount");

                    b.HasKey("TriggerAtTimeId");

                    b.ToTable("ScenarioTriggersAtTime");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SecurityTokens", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    // Required token of at most 64 characters, enforced by the column definition.
                    b.Property<string>("Token")
                        .IsRequired()
                        .HasMaxLength(64);

                    b.Property<int>("UsrID");

                    b.HasKey("ID");

                    b.ToTable("SecurityTokens");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Setting", b =>
                {
                    // A Guid key, assigned by EF Core on add when it is left empty, as with
                    // Config.
                    b.Property<Guid>("SettingsId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AutoConfParam");

                    b.Property<bool>("CanDelete");

                    b.Property<DateTime>("CreatedAt");

                    b.Property<int>("CreatedBy");

                    b.Property<int>("DefaultDevTypeId");

                    b.Property<int>("DefaultTrunkId");

                    b.Property<int>("DefaultUpdateIntervalMs");

                    b.Property<bool>("IsActiv");

                    b.Property<int>("MaxRegisterAttempts");

                    b.Property<bool>("Mdb_Autostart");

                    b.Property<int>("Mdb_DevComDefId");

                    b.Property<int>("Mdb_DevTypeId");

                    b.Property<bool>("Mdb_Use");

                    b.Property<bool>("Mdb_Use_Matchcode");

                    b.Property<int>("ModifiedBy");

                    b.Property<DateTime>("ModifiedDate");

                    b.Property<bool>("SimulationMode");

                    b.HasKey("SettingsId");

                    b.ToTable("Setting");
                });

            // Neither ComDefId nor Id is generated, so every insert must supply both key values.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("ComDefId");

                    b.Property<int>("Id");

                    b.Property<int>("AccessRights");

                    b.Property<string>("Args")
                        .IsRequired();

                    b.Property<bool>("CameOffline");

                    b.Property<DateTime>("CreatedAt");

                    b.Property<int>("CreatedBy");

                    b.Property<int>("DevTypeId");

                    b.Property<int>("GroupId");

                    b.Property<bool>("HasError");

                    b.Property<bool>("IsActiv");

                    b.Property<int>("LocationId");

                    // Nullable, unlike the other timestamps of this entity, so a device row can
                    // exist with no value here.
                    b.Property<DateTime?>("LwDeviceLastSeen");

                    b.Property<int>("LwDeviceType");

                    b.Property<DateTime>("ModifiedAt");

                    b.Property<int>("ModifiedBy");

                    b.Property<string>("Name");

                    b.Property<int>("Order");

                    b.Property<string>("Params")
                        .IsRequired();

                    b.Property<int>("TrunkId");

                    b.Property<bool>("Visible");

                    // Two-part key. The same Id may appear under different ComDefId values, and
                    // only the pair must be unique.
                    b.HasKey("ComDefId", "Id");

                    // Separate indexes on the columns that are not part of the key, for lookups by
                    // device type, group, location or trunk.
                    b.HasIndex("DevTypeId");

                    b.HasIndex("GroupId");

                    b.HasIndex("LocationId");

                    // Explicitly named index on TrunkId.
                    b.HasIndex("TrunkId")
                        .HasName("ShlDevice_Fk_Trunk");

                    b.ToTable("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGroups", b =>
                {
                    b.Property<int>("GroupId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("AddedDate")
                        .HasColumnType("datetime");

                    b.Property<string>("AddedUser")
                        .IsRequired()
                        .HasMaxLength(128);

                    b.Property<string>("GroupDesc")
                        .IsRequired()
                        .HasMaxLength(2048);

                    b.Property<string>("GroupName")
                        .IsRequired()
                        .HasMaxLength(512);

                    b.Property<bool?>("GroupRestricted");

                    // ModifiedDate may be NULL, while ModifiedUser is required, so a row always
                    // needs a modifying user name even with no modification date.
                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ModifiedUser")
                        .IsRequired()
                        .HasMaxLength(128);

                    b.HasKey("GroupId");

                    b.ToTable("ShlDeviceGroups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceIpp", b =>
                {
                    b.Property<int>("ComDefId");

                    b.Property<int>("DevId");

                    b.Property<int>("Id");

                    // As a concurrency token, IpAddress's original value is added to the WHERE
                    // clause of EF's UPDATE and DELETE. If another writer changed it first, no row
                    // matches and SaveChanges throws a DbUpdateConcurrencyException.
                    b.Property<byte[]>("IpAddress")
                        .IsRequired()
                        .IsConcurrencyToken();

                    // Three-part key with no generated part, so the caller supplies ComDefId,
                    // DevId and Id.
                    b.HasKey("ComDefId", "DevId", "Id");

                    b.ToTable("ShlDeviceIpp");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlLocations", b =>
                {
                    b.Property<int>("LocationId")
                        .ValueGeneratedOnAdd();

                    b.Property<bool?>("HasChildRelation");

                    b.Property<bool>("IsActiv");

                    b.Property<DateTime>("LastUpdate");

                    b.Property<string>("LocationDesc");

                    // LocationParent is a nullable int, so a location row may have no parent
                    // value.
                    b.Property<int?>("LocationParent");

                    b.Property<DateTime>("ModfiedAt");

                    b.Property<int>("ModifiedBy");

                    b.Property<string>("Name")
                        .IsRequired();

                    b.Property<bool?>("ObjectAvailability");

                    b.HasKey("LocationId");

                    // Explicitly named index on LocationParent, for finding the rows that share
                    // one parent value.
                    b.HasIndex("LocationParent")
                        .HasName("ShlLocations_Parent");

                    b.ToTable("ShlLocations");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Trunks", b =>
                {
                    b.Property<int>("TrunkId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AccessRights");

                    b.Property<DateTime>("CreatedAt");

                    b.Property<int>("CreatedBy");

                    // Both defaults are nullable ints, so a trunk may leave them unset.
                    b.Property<int?>("DefaultDevTypeId");

                    b.Property<int?>("DefaultUpdateIntervalMs");

                    b.Property<bool>("HasError");

                    b.Property<bool>("IsActive");

                    b.Property<int>("LocationId");

                    b.Property<string>("ModbusType");

                    b.Property<DateTime>("ModifiedAt");

                    b.Property<int>("ModifiedBy");

                    b.Property<string>("Name");

                    b.Property<string>("PassphraseCam");

                    b.Property<int>("ProductID");

                    b.Property<string>("Params");

                    b.Property<bool>("SendsCAM");

                    b.Property<string>("UidCam");

                    b.Property<bool>("Visible");

                    b.HasKey("TrunkId");

                    // Indexes on DefaultDevTypeId and LocationId, for lookups of trunks by either
                    // value.
                    b.HasIndex("DefaultDevTypeId");

                    b.HasIndex("LocationId");

                    b.ToTable("Trunks");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Users", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AccessFailedCount");

                    b.Property<string>("Email")
                        .HasMaxLength(256);

                    b.Property<bool?>("EmailConfirmed");

                    b.Property<bool?>("LockoutEnabled");

                    // Nullable, so a user row can have no lockout end.
                    b.Property<DateTime?>("LockoutEndDateUtc");

                    b.Property<string>("PasswordHash")
                        .HasMaxLength(512);

                    b.Property<string>("PhoneNumber");

                    b.Property<bool?>("PhoneNumberConfirmed");

                    b.Property<string>("SecurityStamp");

                    b.Property<bool?>("TwoFactorEnabled");

                    b.Property<string>("UserName")
                        .HasMaxLength(256);

                    b.HasKey("ID");

                    // Unique index on UserName, so the database rejects a second user with the
                    // same name. The column is nullable, and how NULL names are treated depends on
                    // the database.
                    b.HasIndex("UserName")
                        .IsUnique();

                    b.ToTable("Users");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UsrGroupRelation", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("GRP_ID");

                    b.Property<int>("UserId");

                    b.HasKey("ID");

                    // The group index carries an explicit name, while the UserId index keeps the
                    // conventional one.
                    b.HasIndex("GRP_ID")
                        .HasName("UsrGroupRelation_FK_UsrGroups");

                    b.HasIndex("UserId");

                    b.ToTable("UsrGroupRelation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UsrGroups", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("AddedDate")
                        .HasColumnType("datetime");

                    b.Property<string>("AddedUser")
                        .IsRequired()
                        .HasMaxLength(128);

                    b.Property<string>("GRP_Desc")
                        .IsRequired()
                        .HasMaxLength(2048);

                    b.Property<string>("GRP_Name")
                        .IsRequired()
                        .HasMaxLength(512);

                    // Unlike GroupRestricted in ShlDeviceGroups, this flag is a non-nullable bool,
                    // so every group row must hold true or false.
                    b.Property<bool>("GRP_Restricted");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ModifiedUser")
                        .IsRequired()
                        .HasMaxLength(128);

                    b.HasKey("ID");

                    b.ToTable("UsrGroups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UsrPendingActions", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<byte?>("ConfirmationMethod");

                    // The e-mail value is capped at 64 characters and the SMS value at 32. Each
                    // has its own nullable creation time and used flag.
                    b.Property<string>("EMailConfValue")
                        .HasMaxLength(64);

                    b.Property<DateTime?>("EMailConfValueCreated");

                    b.Property<bool?>("EMailConfValueUsed");

                    b.Property<byte?>("PendingType");

                    b.Property<string>("SMSConfValue")
                        .HasMaxLength(32);

                    b.Property<DateTime?>("SMSConfValueCreated");

                    b.Property<bool?>("SMSConfValueUsed");

                    // UserId is required and is the only non-nullable column besides the key.
                    b.Property<int>("UserId");

                    b.HasKey("ID");

                    b.ToTable("UsrPendingActions");
                });
#pragma warning restore 612, 618
        }
    }
}
