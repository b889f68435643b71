/*
 * Declares a schema migration whose Up and Down add no database operations, paired with
 * BuildTargetModel, which describes the MySQL model that EF Core should see once this migration is
 * applied. BuildTargetModel works in three passes. It first sets model-wide MySQL settings and
 * declares the columns, keys and indexes of BP, Customer and Device. It then wires the foreign-key
 * relationships, with their delete rules and constraint names, for Device and several dependent
 * entities. It finally attaches the collection and reference navigations that point back from the
 * principal side. Both the entity names and the relationships are addressed by string, so every
 * name must match a CLR member exactly or the model fails to build.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240103132637_ExtendBPandDeviceWithImageId")]
    public partial class ExtendBPandDeviceWithImageId : Migration
    {
        /// <summary>
        /// Applying this migration issues no SQL here; EF Core still records the migration id in
        /// its history table, so the migration counts as applied and later migrations diff against
        /// the model built below.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Reverting likewise runs no schema change and only removes the history entry for this
        /// migration.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Supplies the target model EF Core associates with this migration; it is read when
        /// migrations are applied or reverted, not at ordinary query time, so edits here change
        /// only how EF compares schemas.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // A 64-character identifier limit makes EF shorten longer generated table, key and
            // index names to fit MySQL, and the collation becomes the default for text columns in
            // this model.
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "8.0.0")
                .HasAnnotation("Relational:Collation", "utf8mb4_general_ci");

            // Sets the model-wide value generation strategy so integer keys map to MySQL
            // AUTO_INCREMENT columns.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BP", b =>
                {
                    // The database assigns Id on insert, and EF reads the new value back into the
                    // entity after SaveChanges, so callers leave it at 0 for new rows.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // datetime(6) keeps microseconds, so a DateTime round-trips with its
                    // sub-second part preserved to six digits.
                    b.Property<DateTime>("CalibrationDate")
                        .HasColumnType("datetime(6)");

                    // int? maps to a nullable column, unlike DeviceId below, which is NOT NULL.
                    b.Property<int?>("ControlDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    // bool properties are stored as tinyint(1), with false as 0 and true as 1.
                    b.Property<bool>("Diameter")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("GpsTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("HPFTarget")
                        .HasColumnType("int");

                    // IsRequired makes this column NOT NULL; the length limit of 50 is a column
                    // type, and EF does not check it before sending the value.
                    b.Property<string>("ManhatDeviceID")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int>("MloopID")
                        .HasColumnType("int");

                    b.Property<int>("MloopSequenceOrder")
                        .HasColumnType("int");

                    b.Property<int?>("MloopShuntId")
                        .HasColumnType("int");

                    // A property named ON is still mapped by this string name, so the CLR property
                    // must carry exactly that spelling.
                    b.Property<bool>("ON")
                        .HasColumnType("tinyint(1)");

                    // Not marked required, so the column accepts NULL; because it is generated on
                    // add with a database default, an insert that leaves the string null omits the
                    // column and the database default applies.
                    b.Property<string>("OWSCONId")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasDefaultValueSql("0");

                    b.Property<bool>("Pressure")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("ReadTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ReferenceDeviceID")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int?>("SeriesID")
                        .HasColumnType("int");

                    // TargetDeviceID is a plain int column here; no relationship or index is
                    // declared on it in this model.
                    b.Property<int>("TargetDeviceID")
                        .HasColumnType("int");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.Property<double>("Value")
                        .HasColumnType("double");

                    b.Property<int?>("WaveformId")
                        .HasColumnType("int");

                    b.Property<int?>("YOUVIElementId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("YOUVITime")
                        .HasColumnType("datetime(6)");

                    // Id alone is the primary key, so each BP row is identified by the
                    // auto-increment value.
                    b.HasKey("Id");

                    // These indexes cover the nullable and required id columns listed above, so
                    // lookups and joins by those ids avoid a full table scan.
                    b.HasIndex("ControlDeviceId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("MloopShuntId");

                    b.HasIndex("WaveformId");

                    b.HasIndex("YOUVIElementId");

                    // Maps BP to a table of the same name rather than a pluralised one.
                    b.ToTable("BP");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Customer", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // Marked generated on add with a CURRENT_TIMESTAMP(6) default: a new Customer
                    // whose CreationDate is still default(DateTime) is inserted without that
                    // column, so the database stamps the insert time.
                    b.Property<DateTime>("CreationDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP(6)");

                    // Expiration uses the same default, so a Customer inserted with Expiration
                    // unset starts with Expiration equal to its CreationDate, both taken from the
                    // same insert.
                    b.Property<DateTime>("Expiration")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP(6)");

                    // Name is NOT NULL up to 250 characters, while Note below has the same length
                    // but stays nullable.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("Note")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.HasKey("Id");

                    b.ToTable("Customer");
                });

            // Calling Entity again for the same type later in this method adds to this
            // configuration rather than replacing it, so Device's columns here and its
            // relationships below form one entity.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("ApplicationId")
                        .HasColumnType("int");

                    b.Property<string>("AuthorizationNumber")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<int>("BoxNr")
                        .HasColumnType("int");

                    b.Property<int>("CustomerId")
                        .HasColumnType("int");

                    // Required yet generated on add: a null DecimalPlaces is left out of the
                    // insert so the database default fills it, which keeps the NOT NULL rule from
                    // failing for callers that never set it.
                    b.Property<string>("DecimalPlaces")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)")
                        .HasDefaultValueSql("0.00");

                    b.Property<int>("DeviceTypeId")
                        .HasColumnType("int");

                    b.Property<int?>("ElementId")
                        .HasColumnType("int");

                    // No database default is given; because the property is generated on add, EF
                    // omits it from an insert while it still holds false.
                    b.Property<bool>("HasError")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("IP")
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    // ImageId is a non-nullable int generated on add, so an ImageId left at 0 is
                    // not sent on insert; it is also the foreign key of the required
                    // FK_Device_Image relationship below.
                    b.Property<int>("ImageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("InverseFlow")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    // Required with a 30-character column, the shortest required identifier column
                    // in this model.
                    b.Property<string>("ManhatID")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    // MaxValue, MinValue, SiphonName and Tag share one pattern: required,
                    // generated on add, with a database default used whenever the property is null
                    // at insert.
                    b.Property<string>("MaxValue")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)")
                        .HasDefaultValueSql("SÞ");

                    b.Property<string>("MinValue")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)")
                        .HasDefaultValueSql("MÞ");

                    b.Property<string>("Note")
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    // An int here, while BP's OWSCONId is a string column, so the two are not
                    // interchangeable in joins without a conversion.
                    b.Property<int>("OWSCONId")
                        .HasColumnType("int");

                    b.Property<string>("SiphonName")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)")
                        .HasDefaultValueSql("Svp");

                    // The default is 0, which is also the CLR default; a SortIndex explicitly set
                    // to 0 is omitted from the insert, and the row still ends up with 0.
                    b.Property<int>("SortIndex")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("0");

                    // Stops is a double stored in a MySQL double column, without fixed decimal
                    // precision.
                    b.Property<double>("Stops")
                        .HasColumnType("double");

                    // SwitchMode follows the same 0-default rule as SortIndex.
                    b.Property<int>("SwitchMode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("0");

                    b.Property<string>("Tag")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasDefaultValueSql("");

                    b.Property<int>("YOUVIElementId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // One index per foreign-key column used by the relationships configured
                    // further down.
                    b.HasIndex("ApplicationId");

                    b.HasIndex("CustomerId");

                    b.HasIndex("DeviceTypeId");

                    b.HasIndex("ElementId");

                    b.HasIndex("ImageId");

                    b.HasIndex("OWSCONId");

                    b.ToTable("Device");
                });

            // Many AdvBubbleRemoval rows may point at one control Device, with no collection on
            // Device; deleting that Device deletes them through the named constraint.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AdvBubbleRemoval", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "ControlDevice")
                        .WithMany()
                        .HasForeignKey("ControlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BPDaddy_ControlDevice");

                    b.Navigation("ControlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    // Application keeps a Devices collection as the inverse side, and the cascade
                    // means deleting an Application deletes its Devices.
                    b.HasOne("YOUVI.Database.DAL.Models.Application", "Application")
                        .WithMany("Devices")
                        .HasForeignKey("ApplicationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Cascades chain: deleting a Customer deletes its Devices, and each deleted
                    // Device in turn removes its FlattenGroupFunctions, DeviceValueChange and
                    // other dependent rows configured below.
                    b.HasOne("YOUVI.Database.DAL.Models.Customer", "Customer")
                        .WithMany()
                        .HasForeignKey("CustomerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "DeviceType")
                        .WithMany()
                        .HasForeignKey("DeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Without IsRequired this relationship is optional, matching the nullable
                    // ElementId column, so a Device may have no Element; deleting an Element still
                    // deletes the Devices that reference it.
                    b.HasOne("YOUVI.Database.DAL.Models.Element", "Element")
                        .WithMany()
                        .HasForeignKey("ElementId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Required and cascading: deleting an Image deletes every Device whose ImageId
                    // points at it.
                    b.HasOne("YOUVI.Database.DAL.Models.Image", "Image")
                        .WithMany()
                        .HasForeignKey("ImageId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_Device_Image");

                    // The inverse collection on OWSCON is named OWSCONDevice, and it must match
                    // that member name on the CLR type.
                    b.HasOne("YOUVI.Database.DAL.Models.OWSCON", "OWSCON")
                        .WithMany("OWSCONDevice")
                        .HasForeignKey("OWSCONId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // These calls configure the reference navigations that the relationship calls
                    // above already created.
                    b.Navigation("Application");

                    b.Navigation("Customer");

                    b.Navigation("DeviceType");

                    b.Navigation("Element");

                    b.Navigation("Image");

                    b.Navigation("OWSCON");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddAT", b =>
                {
                    // One BP has many AT rows through BPId, and deleting the BP deletes them.
                    b.HasOne("YOUVI.Database.DAL.Models.BP", "BP")
                        .WithMany("AT")
                        .HasForeignKey("BPId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BP");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddIfCalibration", b =>
                {
                    // One-to-one: the dependent type is named in HasForeignKey because with
                    // WithOne, EF cannot otherwise tell which side holds BPId; BP is the principal
                    // here.
                    b.HasOne("YOUVI.Database.DAL.Models.BP", "BP")
                        .WithOne("IfCalibration")
                        .HasForeignKey("YOUVI.Database.DAL.Models.AddIfCalibration", "BPId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BP");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddPlateCalibration", b =>
                {
                    // Same one-to-one shape as IfCalibration, so a BP has at most one
                    // PlateCalibration reachable through this navigation.
                    b.HasOne("YOUVI.Database.DAL.Models.BP", "BP")
                        .WithOne("PlateCalibration")
                        .HasForeignKey("YOUVI.Database.DAL.Models.AddPlateCalibration", "BPId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BP");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BubbleRemoval", b =>
                {
                    // Same control-device pattern as AdvBubbleRemoval, with its own constraint
                    // name so the two foreign keys do not collide.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "ControlDevice")
                        .WithMany()
                        .HasForeignKey("ControlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_AddPeriodicDateTimeTelegrams_ControlDevice");

                    b.Navigation("ControlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroupFunctions", b =>
                {
                    // FlattenGroupFunctions references Device twice, as Device through FGFuncs and
                    // as GroupController with no inverse; deleting a Device removes rows where it
                    // fills either role.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("FGFuncs")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.YFunction", "Function")
                        .WithMany("FGFuncs")
                        .HasForeignKey("FunctionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Device", "GroupController")
                        .WithMany()
                        .HasForeignKey("GroupControllerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Mloop is the only optional link here, so MloopId may be null, and its rows
                    // still cascade away when the Mloop is deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.Mloop", "Mloop")
                        .WithMany("FGFuncs")
                        .HasForeignKey("MloopId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Device");

                    b.Navigation("Function");

                    b.Navigation("GroupController");

                    b.Navigation("Mloop");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GlobalGroupFunction", b =>
                {
                    // All three links are required and cascading, so a GlobalGroupFunction row is
                    // removed when its Element, YFunction or Mloop is deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.Element", "Element")
                        .WithMany("MGFunctions")
                        .HasForeignKey("ElementID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.YFunction", "Function")
                        .WithMany("ElementGlobalGroupFuncs")
                        .HasForeignKey("FunctionID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Mloop", "Mloop")
                        .WithMany("MGFunctions")
                        .HasForeignKey("MloopID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Element");

                    b.Navigation("Function");

                    b.Navigation("Mloop");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // The foreign key is addressed as deviceId with a lower-case d, and the string
                    // must match the property name exactly.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("ValueChanges")
                        .HasForeignKey("deviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YFunctionPassWord", b =>
                {
                    // YFunctionPassWord joins Role and YFunction with a collection on each side,
                    // so deleting either end deletes the joining rows.
                    b.HasOne("YOUVI.Database.DAL.Models.Role", "Role")
                        .WithMany("FunctionPasswords")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.YFunction", "YFunction")
                        .WithMany("PasswordRoles")
                        .HasForeignKey("YFunctionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Role");

                    b.Navigation("YFunction");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    // The navigation is called TargetDevice but the key column is DeviceId, and
                    // Device has no collection pointing back.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "TargetDevice")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_AddPeriodicDateTimeTelegramTarget_Device");

                    b.Navigation("TargetDevice");
                });

            // These closing blocks name the inverse collections and references of relationships
            // configured above, so they come after the HasOne calls that define them.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BP", b =>
                {
                    b.Navigation("AT");

                    b.Navigation("IfCalibration");

                    b.Navigation("PlateCalibration");
                });

            // FGFuncs here is the inverse of FlattenGroupFunctions.Device only; the
            // GroupController link has no collection on Device.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("FGFuncs");

                    b.Navigation("ValueChanges");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Application", b =>
                {
                    b.Navigation("Devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Element", b =>
                {
                    b.Navigation("MGFunctions");
                });

            // Mloop exposes both FlattenGroupFunctions and GlobalGroupFunction rows through
            // separate collections.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Mloop", b =>
                {
                    b.Navigation("FGFuncs");

                    b.Navigation("MGFunctions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OWSCON", b =>
                {
                    b.Navigation("OWSCONDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Role", b =>
                {
                    b.Navigation("FunctionPasswords");
                });

            // YFunction is principal for three relationships above, and each one gets its inverse
            // collection here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.YFunction", b =>
                {
                    b.Navigation("ElementGlobalGroupFuncs");

                    b.Navigation("FGFuncs");

                    b.Navigation("PasswordRoles");
                });
#pragma warning restore 612, 618
        }
    }
}
