/*
 * Describes to Entity Framework Core, through its fluent ModelBuilder, the database model as it
 * stands once the AddedDaemonProcessType migration is applied. BuildTargetModel registers each
 * entity by its full type name as a string, then declares its scalar properties, primary key,
 * indexes and table name. The calls only build metadata and touch no data. No relationships
 * between entities are declared here, only indexes on the id columns that point at other rows.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20210212150146_AddedDaemonProcessType")]
public partial class AddedDaemonProcessType : Migration
{
    /// <summary>
    /// EF Core calls this override to get the target model of the migration. The builder arrives
    /// empty, and every entity added below ends up in the model that EF Core reads back.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        // Records the ProductVersion annotation as model metadata only; it creates no table,
        // column or index.
        _ = modelBuilder.HasAnnotation("ProductVersion", "5.1.5");

        // Entity types are named by string rather than by CLR type, so this model is built without
        // loading the model classes themselves.
        _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.Address", b =>
            {
                // ValueGeneratedOnAdd tells EF Core that the database supplies Id when a row is
                // inserted, so new entities are saved without setting it.
                _ = b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    ;

                _ = b.Property<string>("Address1")
                    ;

                _ = b.Property<string>("Address2")
                    ;

                _ = b.Property<string>("City")
                    ;

                // CompanyId and CustomerId are nullable ints, so an address can exist with
                // neither, either or both set; each gets its own index below.
                _ = b.Property<int?>("CompanyId")
                    ;

                _ = b.Property<string>("Country")
                    ;

                _ = b.Property<int?>("CustomerId")
                    ;

                _ = b.Property<string>("Email")
                    ;

                _ = b.Property<string>("Fax")
                    ;

                _ = b.Property<string>("HouseNo")
                    ;

                _ = b.Property<string>("Name")
                    ;

                _ = b.Property<string>("Phone")
                    ;

                // The short property is mapped explicitly to a smallint column, so the store type
                // does not depend on the provider's default for short.
                _ = b.Property<short>("Type")
                    .HasColumnType("smallint");

                _ = b.Property<string>("Zip")
                    ;

                _ = b.HasKey("Id");

                // This and the next index are single-column and not unique, so many addresses may
                // share one CompanyId or CustomerId value.
                _ = b.HasIndex("CompanyId");

                _ = b.HasIndex("CustomerId");

                _ = b.ToTable("Address");
            });

        // Unlike the other entities, the string Id here has no ValueGeneratedOnAdd, so the code
        // that creates a role must set the key itself.
        _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetRole", b =>
            {
                _ = b.Property<string>("Id")
                    ;

                _ = b.Property<string>("ConcurrencyStamp")
                    ;

                _ = b.Property<string>("Name")
                    .HasMaxLength(256)
                    ;

                _ = b.Property<string>("NormalizedName")
                    .HasMaxLength(256)
                    ;

                _ = b.HasKey("Id");

                // The unique index on NormalizedName makes the database reject two roles whose
                // normalized names are equal; it is created under the fixed name RoleNameIndex
                // instead of a generated one.
                _ = b.HasIndex("NormalizedName")
                    .IsUnique()
                    .HasDatabaseName("RoleNameIndex");

                _ = b.ToTable("AspNetRoles");
            });

        _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.Bip5mdrofdevice", b =>
            {
                _ = b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    ;

                _ = b.Property<int>("Address")
                    ;

                _ = b.Property<int>("Cno")
                    ;

                _ = b.Property<string>("Description")
                    .HasMaxLength(255)
                    ;

                _ = b.Property<int?>("DeviceId")
                    ;

                _ = b.Property<int>("GroupId")
                    ;

                _ = b.Property<string>("Name")
                    .HasMaxLength(255)
                    ;

                _ = b.Property<int>("NetworkArea")
                    ;

                _ = b.Property<int>("NetworkId")
                    ;

                _ = b.Property<int>("Status")
                    ;

                _ = b.Property<int>("Variant")
                    ;

                // The three smallint columns OutOfOrder, OutOfService and OverriddenStatus recur,
                // with the same type, on Bip5system and Channel further down.
                _ = b.Property<short>("OutOfOrder")
                    .HasColumnType("smallint");

                _ = b.Property<short>("OutOfService")
                    .HasColumnType("smallint");

                _ = b.Property<short>("OverriddenStatus")
                    .HasColumnType("smallint");

                _ = b.HasKey("Id");

                _ = b.HasIndex("DeviceId");

                // The unique index spans three columns, so one Address may repeat across networks
                // or devices, but the same NetworkId, DeviceId and Address triple can appear only
                // once.
                _ = b.HasIndex("NetworkId", "DeviceId", "Address")
                    .IsUnique();

                _ = b.ToTable("Bip5mdrofdevice");
            });

        _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.Bip5system", b =>
            {
                _ = b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    ;

                _ = b.Property<string>("Description")
                    .HasMaxLength(255)
                    ;

                _ = b.Property<int?>("DeviceId")
                    ;

                _ = b.Property<int>("GroupId")
                    ;

                _ = b.Property<int>("KnicrossNumber")
                    ;

                _ = b.Property<string>("Name")
                    .HasMaxLength(255)
                    ;

                _ = b.Property<int>("NetworkId")
                    ;

                _ = b.Property<int>("Status")
                    ;

                _ = b.Property<short>("OutOfOrder")
                    .HasColumnType("smallint");

                _ = b.Property<short>("OutOfService")
                    .HasColumnType("smallint");

                _ = b.Property<short>("OverriddenStatus")
                    .HasColumnType("smallint");

                _ = b.HasKey("Id");

                _ = b.HasIndex("DeviceId");

                // Here the unique triple is NetworkId, DeviceId and KnicrossNumber; GroupId,
                // Status and the other columns play no part in uniqueness.
                _ = b.HasIndex("NetworkId", "DeviceId", "KnicrossNumber")
                    .IsUnique();

                _ = b.ToTable("Bip5system");
            });

        _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.BulkProgram", b =>
            {
                // These calls drop the builder they return without a discard; the effect on the
                // model is the same as in the entities above.
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // Date is nullable and mapped to the datetime column type, not the provider's
                // default store type for DateTime.
                b.Property<DateTime?>("Date")
                    .HasColumnType("datetime");

                b.Property<string>("Description")
                    .HasMaxLength(255);

                b.Property<int?>("DeviceId");

                // DeviceType is a non-nullable byte, so each bulk program row must hold a value in
                // the range 0 to 255.
                b.Property<byte>("DeviceType");

                b.HasKey("Id");

                b.HasIndex("DeviceId");

                b.ToTable("BulkProgram");
            });

        _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.BulkProgramStep", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // Both id columns on a step are nullable, so a step can be stored before it is
                // tied to a program or an action.
                b.Property<int?>("BulkProgramActionId");

                b.Property<int?>("BulkProgramId");

                b.Property<string>("ProgramDescription")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.HasIndex("BulkProgramActionId");

                b.HasIndex("BulkProgramId");

                b.ToTable("BulkProgramStep");
            });
        _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.Channel", b =>
            {
                _ = b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    ;

                _ = b.Property<string>("Description")
                    .HasMaxLength(255)
                    ;

                _ = b.Property<int?>("DeviceId")
                    ;

                _ = b.Property<int?>("GroupId")
                    ;

                _ = b.Property<int?>("KnicrossNumber")
                    ;

                _ = b.Property<string>("Name")
                    .HasMaxLength(255)
                    ;

                _ = b.Property<int?>("NetworkId")
                    ;

                _ = b.Property<int?>("NodeId")
                    ;

                _ = b.Property<int?>("Type")
                    ;

                _ = b.Property<short>("AlarmDelay")
                    .HasColumnType("smallint");

                _ = b.Property<short>("Inverted")
                    .HasColumnType("smallint");

                _ = b.Property<short>("OutOfOrder")
                    .HasColumnType("smallint");

                _ = b.Property<short>("OutOfService")
                    .HasColumnType("smallint");

                _ = b.Property<short>("OverriddenStatus")
                    .HasColumnType("smallint");

                _ = b.Property<short>("TakeOverState")
                    .HasColumnType("smallint");

                _ = b.Property<short>("ValueChanged")
                    .HasColumnType("smallint");

                _ = b.HasKey("Id");

                _ = b.HasIndex("DeviceId");

                // Channel uses the same three-column unique index as Bip5system, but here
                // NetworkId and KnicrossNumber are nullable.
                _ = b.HasIndex("NetworkId", "DeviceId", "KnicrossNumber")
                    .IsUnique();

                _ = b.HasIndex("NodeId");

                _ = b.ToTable("Channel");
            });

        _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.ChannelDatapoint", b =>
            {
                _ = b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    ;

                _ = b.Property<int>("ChannelId")
                    ;

                _ = b.Property<string>("Description")
                    .HasMaxLength(255)
                    ;

                _ = b.Property<int>("KnicrossDatapoint")
                    ;

                _ = b.Property<string>("Name")
                    .HasMaxLength(255)
                    ;

                _ = b.Property<short>("OutOfOrder")
                    .HasColumnType("smallint");

                _ = b.Property<short>("Overwrite")
                    .HasColumnType("smallint");

                _ = b.Property<short>("Overwritten")
                    .HasColumnType("smallint");

                // PresentInMaster and PresentInPreset are declared as raw byte arrays with no
                // maximum length, so the provider's default binary column type applies.
                _ = b.Property<byte[]>("PresentInMaster");

                _ = b.Property<byte[]>("PresentInPreset");

                _ = b.HasKey("Id");

                _ = b.HasIndex("ChannelId");

                // The composite index on ChannelId and KnicrossDatapoint is not unique, so the
                // same datapoint number may repeat on one channel.
                _ = b.HasIndex("ChannelId", "KnicrossDatapoint");

                _ = b.ToTable("ChannelDatapoint");
            });

        _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.CompanyModel", b =>
            {
                _ = b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    ;

                _ = b.Property<string>("Code")
                    .HasMaxLength(255)
                    ;

                _ = b.Property<string>("Description")
                    .HasMaxLength(255)
                    ;

                _ = b.Property<int>("Type")
                    ;

                _ = b.HasKey("Id");

                // The entity type name and the table name differ here: CompanyModel is stored in
                // the Company table, as CustomerModel is in Customer.
                _ = b.ToTable("Company");
            });

        _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigureLink", b =>
            {
                _ = b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    ;

                _ = b.Property<string>("ExtUrl")
                    ;

                _ = b.Property<int?>("ExtensionId")
                    ;

                _ = b.Property<string>("WindowId")
                    ;

                _ = b.HasKey("Id");

                _ = b.HasIndex("ExtensionId");

                _ = b.ToTable("ConfigureLink");
            });

        _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomerModel", b =>
            {
                _ = b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    ;

                _ = b.Property<string>("Code")
                    .HasMaxLength(255)
                    ;

                _ = b.Property<string>("Description")
                    .HasMaxLength(255)
                    ;

                _ = b.HasKey("Id");

                _ = b.ToTable("Customer");
            });

        _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.DaemonProcess", b =>
            {
                // Fields of a daemon process begin here; the LastExecution and Type columns are
                // defined below.
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("Active");

                b.Property<int?>("DeviceId");

                b.Property<string>("GroupType")
                    .HasMaxLength(100);

                // LastExecution is a non-nullable DateTime on a datetime column, so every row must
                // carry a timestamp, unlike the nullable Date on BulkProgram.
                b.Property<DateTime>("LastExecution")
                    .HasColumnType("datetime");

                b.Property<string>("LogFile")
                    .HasMaxLength(100);

                // Type is a non-nullable byte, so each daemon process row stores a type code from
                // 0 to 255.
                b.Property<byte>("Type");

                b.HasKey("Id");

                // DeviceId is nullable and indexed without uniqueness, so several processes may
                // share one device id or have none.
                b.HasIndex("DeviceId");

                b.ToTable("DaemonProcess");
            });
    }
}
