/*
 * Records the database model as it stands after the AddNumericSensorDevice migration, using string
 * entity names rather than CLR types. It describes a NumericSensorDevice table and three tables
 * that depend on it (actions, events and a value-text linkage), plus a standalone DeviceValue
 * table. Columns and keys are declared first, and the relationships between the tables are
 * declared afterwards.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210201132238_AddNumericSensorDevice")]
    public partial class AddNumericSensorDevice : Migration
    {
        /// <summary>
        /// EF Core reads this model to tell which migration has been applied and to compare against
        /// the current model when the next migration is created; it runs no SQL itself.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The 64-character identifier limit makes EF shorten any longer key, index or
            // constraint names it derives.
            modelBuilder.HasAnnotation("ProductVersion", "3.1.10")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NumericSensorDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Condition")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("InternalId")
                        .IsRequired()
                        .HasMaxLength(50);

                    // The byte array is capped at 16 bytes, matching the varbinary(16) Value
                    // column of DeviceValue.
                    b.Property<byte[]>("Value")
                        .IsRequired()
                        .HasMaxLength(16);

                    b.HasKey("Id");

                    // An alternate key makes Condition unique across all rows, so two devices
                    // cannot share a Condition, and it lets other tables reference it as a
                    // foreign-key target.
                    b.HasAlternateKey("Condition");

                    b.ToTable("NumericSensorDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NumericSensorDeviceAction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // An unsigned .NET uint maps to the MySQL-style "int unsigned" column, so the
                    // stored range is 0 to 4294967295.
                    b.Property<uint>("Action")
                        .HasColumnType("int unsigned");

                    b.Property<int>("NumericSensorDeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // Indexing the foreign-key column speeds up lookups and cascade deletes by
                    // device.
                    b.HasIndex("NumericSensorDeviceId");

                    b.ToTable("NumericSensorDeviceAction");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NumericSensorDeviceEvent", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // EventEnd is nullable, so an event row can exist with only EventStart set.
                    b.Property<uint?>("EventEnd")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("EventStart")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("EventType")
                        .HasColumnType("int unsigned");

                    b.Property<int>("NumericSensorDeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("NumericSensorDeviceId");

                    b.ToTable("NumericSensorDeviceEvent");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NumericSensorDeviceValueTextLinkage", b =>
                {
                    b.Property<int>("NumericSensorDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("ActionId")
                        .HasColumnType("int");

                    b.Property<int>("LanguageId")
                        .HasColumnType("int");

                    // The device id is both the primary key and the foreign key, so each device
                    // has at most one linkage row even though the relationship is declared
                    // WithMany.
                    b.HasKey("NumericSensorDeviceId");

                    // The index supports the optional ActionId foreign key declared below.
                    b.HasIndex("ActionId");

                    b.ToTable("NumericSensorDeviceValueTextLinkage");
                });

            // DeviceValue has no relationships in this model.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("InternalId")
                        .IsRequired()
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                        .HasMaxLength(50);

                    b.Property<byte[]>("Value")
                        .IsRequired()
                        .HasColumnType("varbinary(16)")
                        .HasMaxLength(16);

                    b.HasKey("Id");

                    b.ToTable("DeviceValue");
                });

            // Cascade delete removes a device's action rows when the device row is deleted.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NumericSensorDeviceAction", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.NumericSensorDevice", "NumericSensorDevice")
                        .WithMany()
                        .HasForeignKey("NumericSensorDeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Event rows are likewise cascade-deleted with their device.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NumericSensorDeviceEvent", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.NumericSensorDevice", "NumericSensorDevice")
                        .WithMany()
                        .HasForeignKey("NumericSensorDeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NumericSensorDeviceValueTextLinkage", b =>
                {
                    // With no OnDelete given, this optional relationship uses EF's default for
                    // nullable keys: tracked linkages get a null ActionId when their action is
                    // deleted.
                    b.HasOne("GALNOTO.Database.DAL.Models.NumericSensorDeviceAction", "Action")
                        .WithMany()
                        .HasForeignKey("ActionId");

                    // Deleting a device also deletes its linkage row.
                    b.HasOne("GALNOTO.Database.DAL.Models.NumericSensorDevice", "NumericSensorDevice")
                        .WithMany()
                        .HasForeignKey("NumericSensorDeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
