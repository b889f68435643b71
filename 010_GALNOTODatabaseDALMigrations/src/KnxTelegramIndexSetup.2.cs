/*
 * Describes the whole database model of the GalnotoEntities context, entity by entity, as it
 * stands once the KnxTelegramIndexSetup migration has been applied, all within the one
 * BuildTargetModel override. A first run of blocks declares each entity's columns, keys, indexes
 * and table name. A second run reopens many of the same entity names and adds their relationships,
 * foreign keys and delete rules. Devices hang off address data, functions and groups hang off
 * devices, and connections, info values and flattened group functions hang off those, while the
 * telegram, push-message, trace and telegram-log tables have no relationships. Nothing here
 * touches a database directly; Entity Framework Core's migrations machinery reads the model it
 * builds.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// This snapshot of the full model belongs to the KnxTelegramIndexSetup migration and is bound
    /// to the GalnotoEntities context. The tools compare the next model change against this state,
    /// so editing it changes what the next generated migration will contain.
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20191203153503_KnxTelegramIndexSetup")]
    public class KnxTelegramIndexSetup : Migration
    {
        /// <summary>
        /// Fills the given builder with the model state after this migration, which EF Core uses to
        /// supply the migration's TargetModel. Entities are named by string rather than by CLR
        /// type, so this description stays fixed even if the model classes themselves are later
        /// changed or renamed.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Stores the Entity Framework Core product version as a model annotation; it adds no
            // table or column.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.1.11-servicing-32099");

            // AddressData is the principal of a one-to-one link from KnxDeviceModel, set up
            // further down. Deleting a row here therefore deletes its device and, through the
            // cascades below, everything that hangs off that device.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AddressData", b =>
                {
                    // ValueGeneratedOnAdd leaves the key to be produced when the row is inserted,
                    // and EF Core reads the assigned value back after saving.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Nullable, so a row may carry no value here; the index declared below serves
                    // lookups by this column.
                    b.Property<int?>("AddressDataFk");

                    b.Property<DateTime>("FirstTelegramReceiveDateTime");

                    b.Property<int>("GroupAddressRead");

                    b.Property<int>("GroupAddressWrite");

                    b.Property<DateTime>("LastTelegramReceiveDateTime");

                    // Capped at 250 characters, unlike most strings in this model, which use 50 or
                    // 255.
                    b.Property<string>("LastTelegramValue")
                        .HasMaxLength(250);

                    b.Property<int>("ReceiveCount");

                    b.Property<bool>("ReceiveTelegramFromKnxBus");

                    b.Property<bool>("SendTelegramToKnxBus");

                    b.HasKey("Id");

                    b.HasIndex("AddressDataFk");

                    b.ToTable("AddressData");
                });

            // Parent of AutoGroupImportItem rows through Items and of AutoImportGroupGroup rows.
            // Both links cascade, so deleting an import entity also deletes its items and its
            // group links.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AutoGroupImportEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("IsBidirectional");

                    // IsRequired makes the column NOT NULL, so saving an entity whose Objectname
                    // or Raum is null fails at the database.
                    b.Property<string>("Objectname")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("PlanNumber")
                        .HasMaxLength(50);

                    b.Property<string>("Raum")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("SW_Version_Application_Program")
                        .HasMaxLength(50);

                    b.Property<string>("SW_Version_ETS")
                        .HasMaxLength(50);

                    b.HasKey("Id");

                    b.ToTable("AutoGroupImportEntity");
                });

            // Each row links one Group to one AutoGroupImportEntity. Both links cascade, so
            // deleting either parent removes the row.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AutoImportGroupGroup", b =>
                {
                    // HasConstraintName fixes the foreign key's name in the database instead of
                    // leaving EF Core to derive one by convention.
                    b.HasOne("GALNOTO.Database.DAL.Models.Group", "Group")
                        .WithMany("AutoGroupImportGroups")
                        .HasForeignKey("GroupFk")
                        .HasConstraintName("FK_AutoImportGroupGroup_Group_Id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.AutoGroupImportEntity", "AutoGroupImportEntity")
                        .WithMany("AutoGroupImportGroups")
                        .HasForeignKey("AutoGroupImportEntityFk")
                        .HasConstraintName("FK_AutoImportGroupGroup_AutoGroupImportEntity_Id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Its link to AutoGroupImportEntity is added further down; the non-nullable
            // AutoGroupImportEntityFk makes that link required.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AutoGroupImportItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AutoGroupImportEntityFk");

                    b.Property<string>("Channel")
                        .IsRequired()
                        .HasMaxLength(255);

                    b.Property<int>("GroupAddress");

                    b.HasKey("Id");

                    b.ToTable("AutoGroupImportItem");
                });

            // Joins one Function to one Group. Both foreign keys are non-nullable and indexed, and
            // each gets a cascading relationship further down, so a connection disappears with
            // either end.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Connection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FunctionFk");

                    b.Property<int>("GroupFk");

                    b.HasKey("Id");

                    b.HasIndex("FunctionFk");

                    b.HasIndex("GroupFk");

                    b.ToTable("Connection");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Dynamic", b =>
                {
                    // This is the only string primary key in the model; all other entities use int
                    // keys.
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd();

                    // 2147483647 is int.MaxValue, the widest length the int parameter can express,
                    // so the column is treated as effectively unbounded text.
                    b.Property<string>("Description")
                        .HasMaxLength(2147483647);

                    b.Property<string>("Name")
                        .HasMaxLength(255);

                    b.HasKey("Id");

                    b.ToTable("Dynamic");
                });

            // Belongs to one KnxDeviceModel through the required DeviceFk, which cascades.
            // Connection and FlattenGroupFunctions rows in turn cascade from a function.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Function", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AllowedToSend");

                    b.Property<bool>("BlockForWrite");

                    b.Property<bool>("Channel");

                    b.Property<int>("DeviceFk");

                    b.Property<string>("Name")
                        .HasMaxLength(50);

                    b.Property<int>("Port");

                    b.Property<int>("Priority");

                    b.HasKey("Id");

                    b.HasIndex("DeviceFk");

                    b.ToTable("Function");
                });

            // Group has three outgoing links. AddressFk is required and cascading and
            // GroupReadFrom is optional; both point at GroupAdress. DeviceFk is optional and
            // cascading and points at KnxDeviceModel. Connection, GroupInfoValue,
            // FlattenGroupFunctions and AutoImportGroupGroup rows all point back at a group.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Group", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AddressFk");

                    b.Property<bool>("AllowedToSend");

                    b.Property<string>("DPT")
                        .HasMaxLength(50);

                    // Nullable, so a group need not belong to any device; when it does, deleting
                    // that device deletes the group.
                    b.Property<int? >("DeviceFk");

                    b.Property<string>("DptFormat")
                        .HasMaxLength(50);

                    b.Property<string>("DptName")
                        .HasMaxLength(50);

                    b.Property<string>("FunctionName")
                        .HasMaxLength(50);

                    // Nullable reference to a second GroupAdress row, separate from AddressFk. Its
                    // relationship sets no delete rule, so EF Core's default for optional links
                    // applies.
                    b.Property<int? >("GroupReadFrom");

                    b.Property<string>("GroupType")
                        .HasMaxLength(50);

                    b.Property<int>("GroupValueType");

                    b.Property<bool>("IsMasterGroup");

                    b.Property<string>("Name")
                        .HasMaxLength(50);

                    // A plain nullable column: no index and no relationship in this model uses it.
                    b.Property<int? >("ParentGroupFk");

                    b.Property<bool>("ReadFlag");

                    b.Property<bool>("TransmitFlag");

                    b.Property<bool>("WriteFlag");

                    b.HasKey("Id");

                    b.HasIndex("AddressFk");

                    b.HasIndex("DeviceFk");

                    b.HasIndex("GroupReadFrom");

                    b.ToTable("Group");
                });

            // Referenced twice from Group. Through AddressFk, deleting an address deletes its
            // groups; through GroupReadFrom, it is an optional link.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GroupAdress", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(50);

                    b.Property<int>("StartAddress");

                    b.HasKey("Id");

                    b.ToTable("GroupAdress");
                });

            // MinValue and MaxValue are nullable, so either bound may be absent. A row is removed
            // together with its Group through the cascading GroupFk link.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GroupInfoValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("GroupFk");

                    b.Property<int? >("MaxValue");

                    b.Property<int? >("MinValue");

                    b.Property<string>("Unit")
                        .HasMaxLength(50);

                    b.HasKey("Id");

                    b.HasIndex("GroupFk");

                    b.ToTable("GroupInfoValue");
                });

            // Central entity of the model. Function, Group, DeviceChannel, DeviceValueChange and
            // seven one-to-one device-type tables all reference it, and it in turn depends on
            // AddressData through BuildingPartFK.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxDeviceModel", b =>
                {
                    // The key is KnxDeviceId rather than Id, so HasKey below names it explicitly,
                    // and every foreign key pointing at this table targets KnxDeviceId.
                    b.Property<int>("KnxDeviceId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ApplicationName")
                        .HasMaxLength(50);

                    // Byte columns hold only values from 0 to 255.
                    b.Property<byte>("ApplicationNumber");

                    b.Property<byte>("ApplicationVersion");

                    // BuildingPartFK is an int, matching the AddressData primary key it points to.
                    b.Property<int>("BuildingPartFK");

                    b.Property<byte>("DomainAddress");

                    // No length limit is set here, unlike every other string property of this
                    // entity.
                    b.Property<string>("FirmwareRevision");

                    b.Property<byte>("LineNr");

                    b.Property<string>("Manufactor")
                        .HasMaxLength(50);

                    b.Property<string>("Medium")
                        .HasMaxLength(255);

                    b.Property<string>("Name")
                        .HasMaxLength(50);

                    b.Property<string>("Raum")
                        .HasMaxLength(50);

                    b.Property<byte>("Version");

                    b.Property<bool>("WithMasterGroup");

                    b.HasKey("KnxDeviceId");

                    b.ToTable("KnxDeviceModel");
                });

            // Shares its primary key with KnxProjectMetaData: the link further down uses Id itself
            // as the foreign key of a one-to-one relationship. A project with Id 5 therefore needs
            // a metadata row with Id 5, and deleting that metadata row deletes project 5 and, by
            // cascade, its DeviceChannels.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxProject", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Config and SAData have no length limit.
                    b.Property<string>("Config");

                    b.Property<DateTime>("CreationTime");

                    b.Property<string>("FactoryFileName")
                        .HasMaxLength(50);

                    b.Property<string>("Name")
                        .HasMaxLength(50);

                    b.Property<string>("ProjectState")
                        .HasMaxLength(50);

                    b.Property<string>("SAData");

                    b.Property<string>("SAFileName")
                        .HasMaxLength(50);

                    b.HasKey("Id");

                    b.ToTable("KnxProject");
                });

            // Principal side of the shared-key link to KnxProject; it holds no foreign key of its
            // own.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxProjectMetaData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Descriptors");

                    b.Property<string>("ProjectName")
                        .HasMaxLength(255);

                    b.Property<string>("ProjectsDescriptors");

                    b.Property<string>("RootComObjects");

                    b.Property<string>("RootDevices");

                    b.Property<int>("RootGroups");

                    b.Property<int>("RootMasks");

                    b.HasKey("Id");

                    b.ToTable("KnxProjectMetaData");
                });

            // Most columns here pair a database default with ValueGeneratedOnAdd. On insert, EF
            // Core leaves such a column out of the statement when the property still holds its CLR
            // default (0, false, null or DateTime.MinValue), and the database default fills it in.
            // For example, a telegram saved with FromKnxBus false is stored as true, and one saved
            // with Priority 0 is stored as 1.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxTelegramm", b =>
                {
                    // The key property is spelled ID in capitals, and HasKey below names it
                    // exactly that way.
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    // The cast keeps the default value's type equal to the short property type; a
                    // bare 0 would be an int.
                    b.Property<short>("DPT_BaseSubId")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue((short)0);

                    b.Property<short>("DPT_Id")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue((short)0);

                    b.Property<short>("DPT_SubId")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue((short)0);

                    // HasDefaultValueSql gives the database an SQL expression rather than a
                    // constant. UTC_TIMESTAMP() is evaluated by the server at insert time, so a
                    // telegram saved with DateTime.MinValue gets the server's current UTC time
                    // rather than the client's clock.
                    b.Property<DateTime>("DateTimeLog")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("UTC_TIMESTAMP()");

                    b.Property<int>("DestinationAddress")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<bool>("FromKnxBus")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(true);

                    b.Property<int>("GroupAddressType")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    // Because of this default, an unset Priority is stored as 1 rather than 0.
                    b.Property<int>("Priority")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(1);

                    b.Property<int>("SourceAddress")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    // For strings the CLR default is null, so a null TelegramTypeName on insert is
                    // stored as the database default instead of NULL; the same applies to
                    // TeleggramDPT and _PL_DPTValue.
                    b.Property<string>("TelegramTypeName")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue("");

                    // The four TelegrammObjetFk columns are plain nullable ints. No index or
                    // relationship in this model refers to them, so the database does not check
                    // them against any table.
                    b.Property<int?>("TelegrammObjetFkGroup");

                    b.Property<int?>("TelegrammObjetFkParameter");

                    b.Property<int?>("TelegrammObjetFkParameterBlock");

                    b.Property<int?>("TelegrammObjetFkPeriodicSending");

                    b.Property<int>("TelegrammSourceObjetType")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("TeleggramDPT")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue("");

                    b.Property<string>("_PL_DPTValue")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue("");

                    // Raw byte payload with no length limit and no default, so a null array is
                    // stored as NULL.
                    b.Property<byte[]>("_PL_Value");

                    b.HasKey("ID");

                    // Indexes the log time, so queries that filter or sort telegrams by
                    // DateTimeLog can use the index; every insert also has to update it.
                    b.HasIndex("DateTimeLog");

                    b.ToTable("KnxTelegramm");
                });

            // Stands alone with no relationships. Its key property is named Key, and its time is
            // kept in a string property named DateTime rather than as a date type.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PushMessageEntity", b =>
                {
                    b.Property<int>("Key")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Bytes");

                    b.Property<string>("DateTime");

                    b.Property<int>("DestinationAdress");

                    b.Property<int>("DestinationAdressType");

                    b.Property<bool>("FromKnxBus");

                    b.Property<string>("Name");

                    b.Property<int>("Priority");

                    b.Property<int>("RepeatCounter");

                    b.Property<bool>("SourceAdress");

                    b.Property<string>("TelegrammType");

                    b.Property<string>("Value");

                    b.HasKey("Key");

                    b.ToTable("PushMessageEntity");
                });

            // DeviceFK is a plain int with no relationship here, so it is not checked against
            // KnxDeviceModel.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TelegrammLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceFK");

                    b.Property<string>("Message")
                        .HasMaxLength(255);

                    b.Property<DateTime>("SendTime");

                    b.HasKey("Id");

                    b.ToTable("TelegrammLog");
                });

            // Stands alone; Message has no length limit, while MessageType and Source are capped
            // at 100 characters.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TracelogEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Created");

                    b.Property<int>("Exception");

                    b.Property<string>("Message");

                    b.Property<string>("MessageType")
                        .HasMaxLength(100);

                    b.Property<string>("Source")
                        .HasMaxLength(100);

                    b.Property<int>("Type");

                    b.HasKey("Id");

                    b.ToTable("TracelogEntity");
                });

            // EISC and the six device-type entities after it share one shape: an Id key plus a
            // required KnxDeviceModelFK. The unique index on KnxDeviceModelFK allows at most one
            // row per device in each such table, which backs the one-to-one links set up further
            // down.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EISC", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("KnxDeviceModelFK");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    // A second EISC row for the same device fails this unique index at the
                    // database.
                    b.HasIndex("KnxDeviceModelFK")
                        .IsUnique();

                    b.ToTable("EISC");
                });

            // Same shape as EISC: at most one row per device, deleted together with its device.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HDMISwitch", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("KnxDeviceModelFK");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.HasIndex("KnxDeviceModelFK")
                        .IsUnique();

                    b.ToTable("HDMISwitch");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Multiswitch", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("KnxDeviceModelFK");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.HasIndex("KnxDeviceModelFK")
                        .IsUnique();

                    b.ToTable("Multiswitch");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PLCModul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("KnxDeviceModelFK");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.HasIndex("KnxDeviceModelFK")
                        .IsUnique();

                    b.ToTable("PLCModul");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VisulaisationGui42", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("KnxDeviceModelFK");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.HasIndex("KnxDeviceModelFK")
                        .IsUnique();

                    b.ToTable("VisulaisationGui42");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VisulaisationGui7", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("KnxDeviceModelFK");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.HasIndex("KnxDeviceModelFK")
                        .IsUnique();

                    b.ToTable("VisulaisationGui7");
                });

            // Last of the seven one-row-per-device tables; it follows the same rules as EISC.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TouchPanel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("KnxDeviceModelFK");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.HasIndex("KnxDeviceModelFK")
                        .IsUnique();

                    b.ToTable("TouchPanel");
                });

            // Configured only through its relationships. It belongs to one KnxProject, which can
            // have many channels, and to exactly one KnxDeviceModel, which has one channel. Both
            // links cascade, so a channel goes away with either its project or its device.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceChannel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.KnxProject", "Project")
                        .WithMany("DeviceChannels")
                        .HasForeignKey("KnxProjectId")
                        .HasConstraintName("FK_DeviceChannels_KnxProject_Project_Id")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Naming DeviceChannel in HasForeignKey makes it the dependent side of this
                    // one-to-one link, the side that holds KnxDeviceId.
                    b.HasOne("GALNOTO.Database.DAL.Models.KnxDeviceModel", "Device")
                        .WithOne("DeviceChannel")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceChannel", "KnxDeviceId")
                        .HasConstraintName("FK_DeviceChannels_KnxDeviceModel_Device_Id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Holds an optional link to a device through the nullable KnxDeviceModelFK, which is
            // separate from the plain DeviceId column.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("CreationTime");

                    b.Property<int>("DeviceId");

                    // Json has no length limit.
                    b.Property<string>("Json");

                    b.Property<int? >("KnxDeviceModelFK");

                    b.HasKey("Id");

                    b.HasIndex("KnxDeviceModelFK");

                    b.ToTable("DeviceValueChange");
                });

            // Pairs a Function with a Group, as Connection does, but in its own table
            // FlattenGroupFunctionss with the same cascades. It also carries an optional, indexed
            // KnxDM_fkID column that no relationship here uses.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FlattenGroupFunctions", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FunctionFk");

                    b.Property<int>("GroupFk");

                    b.Property<int?>("KnxDM_fkID");

                    b.HasKey("Id");

                    b.HasIndex("FunctionFk");

                    b.HasIndex("GroupFk");

                    b.HasIndex("KnxDM_fkID");

                    b.ToTable("FlattenGroupFunctionss");
                });

            // From here on, the blocks reopen entities by name and add only relationships. Calling
            // Entity on a name that is already declared extends that entity rather than creating a
            // new one.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AutoGroupImportItem", b =>
                {
                    // Required and cascading: deleting an AutoGroupImportEntity deletes all of its
                    // Items.
                    b.HasOne("GALNOTO.Database.DAL.Models.AutoGroupImportEntity", "AutoGroupImportEntity")
                        .WithMany("Items")
                        .HasForeignKey("AutoGroupImportEntityFk")
                        .HasConstraintName("FK_AutoGroupImportItem_AutoGroupImportEntity_Id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // AutoImportGroup appears only here. Its navigation named Function points at
            // Connection, not at Function, through FunctionFk, and its rows are deleted when their
            // Connection is.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AutoImportGroup", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Connection", "Function")
                        .WithMany("AutoGroupImportGroups")
                        .HasForeignKey("FunctionFk")
                        .HasConstraintName("FK_AutoImportGroup_Connection_Function_Id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Worked cascade: deleting KnxDeviceModel 7 deletes its Function rows, which deletes
            // their Connection and FlattenGroupFunctions rows, which in turn deletes the
            // AutoImportGroup rows on those connections. Groups of device 7 are deleted too,
            // taking their own connections, info values, flattened functions and import links with
            // them.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Connection", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Function", "Function")
                        .WithMany("Connections")
                        .HasForeignKey("FunctionFk")
                        .HasConstraintName("FK_Connection_Function_Function_Id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.Group", "Group")
                        .WithMany("Connections")
                        .HasForeignKey("GroupFk")
                        .HasConstraintName("FK_Connection_Group_Group_Id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Required and cascading: a device's functions are deleted together with it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Function", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.KnxDeviceModel", "Device")
                        .WithMany("Functions")
                        .HasForeignKey("DeviceFk")
                        .HasConstraintName("FK_Function_Device_Device_Id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Group", b =>
                {
                    // AddressFk is non-nullable, so every group needs an address, and deleting
                    // that GroupAdress deletes the group.
                    b.HasOne("GALNOTO.Database.DAL.Models.GroupAdress", "Address")
                        .WithMany("Groups")
                        .HasForeignKey("AddressFk")
                        .HasConstraintName("FK_Group_GroupAdress_Address_Id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.KnxDeviceModel", "Device")
                        .WithMany("Groups")
                        .HasForeignKey("DeviceFk")
                        .HasConstraintName("FK_Group_Device_Device_Id")
                        .OnDelete(DeleteBehavior.Cascade);

                    // WithMany() with no argument gives GroupAdress no navigation back to the
                    // groups that read from it. No OnDelete is set, so the optional-link default
                    // ClientSetNull applies: EF Core clears GroupReadFrom on tracked groups when
                    // the address is deleted, while the database constraint itself neither nulls
                    // nor deletes anything.
                    b.HasOne("GALNOTO.Database.DAL.Models.GroupAdress", "ReadFrom")
                        .WithMany()
                        .HasForeignKey("GroupReadFrom")
                        .HasConstraintName("FK_Group_GroupAdress_ReadFrom_Id");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GroupInfoValue", b =>
                {
                    // Required and cascading: info values are deleted together with their group.
                    b.HasOne("GALNOTO.Database.DAL.Models.Group", "Group")
                        .WithMany("GroupInfoValues")
                        .HasForeignKey("GroupFk")
                        .HasConstraintName("FK_GroupInfoValue_Group_Group_Id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxDeviceModel", b =>
                {
                    // Makes KnxDeviceModel the dependent of a one-to-one link to AddressData
                    // through BuildingPartFK. No constraint name is given, so EF Core derives one
                    // by convention.
                    b.HasOne("GALNOTO.Database.DAL.Models.AddressData", "Address")
                        .WithOne("Device")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.KnxDeviceModel", "BuildingPartFK")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxProject", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.KnxProjectMetaData", "MetaData")
                        .WithOne("Project")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.KnxProject", "Id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EISC", b =>
                {
                    // Deleting a device deletes its EISC row; each of the six blocks that follow
                    // sets the same rule for its own table.
                    b.HasOne("GALNOTO.Database.DAL.Models.KnxDeviceModel", "KnxDeviceModel")
                        .WithOne("EISC")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.EISC", "KnxDeviceModelFK")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HDMISwitch", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.KnxDeviceModel", "KnxDeviceModel")
                        .WithOne("HDMISwitch")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.HDMISwitch", "KnxDeviceModelFK")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Multiswitch", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.KnxDeviceModel", "KnxDeviceModel")
                        .WithOne("Multiswitch")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.Multiswitch", "KnxDeviceModelFK")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PLCModul", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.KnxDeviceModel", "KnxDeviceModel")
                        .WithOne("PLCModul")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.PLCModul", "KnxDeviceModelFK")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VisulaisationGui42", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.KnxDeviceModel", "KnxDeviceModel")
                        .WithOne("VisulaisationGui42")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.VisulaisationGui42", "KnxDeviceModelFK")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VisulaisationGui7", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.KnxDeviceModel", "KnxDeviceModel")
                        .WithOne("VisulaisationGui7")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.VisulaisationGui7", "KnxDeviceModelFK")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TouchPanel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.KnxDeviceModel", "KnxDeviceModel")
                        .WithOne("TouchPanel")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.TouchPanel", "KnxDeviceModelFK")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // No OnDelete is set and the foreign key is nullable, so ClientSetNull
                    // applies: when a device is deleted, EF Core sets KnxDeviceModelFK to null on
                    // the tracked DeviceValueChange rows instead of deleting them.
                    b.HasOne("GALNOTO.Database.DAL.Models.KnxDeviceModel", "Device")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("KnxDeviceModelFK");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FlattenGroupFunctions", b =>
                {
                    // Both links cascade, so a flattened row goes away with either its function or
                    // its group.
                    b.HasOne("GALNOTO.Database.DAL.Models.Function", "Function")
                        .WithMany("FlattenGroupFunctions")
                        .HasForeignKey("FunctionFk")
                        .HasConstraintName("FK_FlattenGroupFunctionss_Function_FunctionS_Id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.Group", "Group")
                        .WithMany("FlattenGroupFunctions")
                        .HasForeignKey("GroupFk")
                        .HasConstraintName("FK_FlattenGroupFunctionss_Group_Group_Id")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
