/*
 * Records the full entity model that the migrations have built so far, and EF Core compares the
 * current model against it whenever a new migration is added. BuildModel first sets the character
 * set and collation, then declares each entity's columns, key, indexes, table name and seed rows.
 * A second group of Entity calls then wires the relationships to ManufacturerDevice and
 * TemperatureSensorBlock. Six entities are described, each keyed by an auto-increment int ID and
 * each tied to a manufacturer device by a required, cascading foreign key. Entities are named by
 * type-name strings, so renaming a model class changes what the next diff sees.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    partial class YouviEntitiesModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// EF Core tooling calls this to rebuild the recorded model, and application code does not;
        /// editing it by hand changes what the next generated migration will add or drop.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Applies utf8mb4 with the unicode_ci collation to the whole model, so string columns
            // and comparisons use it unless a column sets its own.
            modelBuilder.HasCharSet("utf8mb4")
                .UseCollation("utf8mb4_unicode_ci");

            // Sets the model-wide value generation strategy to auto-increment columns; the
            // UseMySqlIdentityColumn call in each entity then sets the same thing explicitly on
            // its ID.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // The first Entity block for each type lists only scalar properties, key, indexes and
            // table name. A later block with the same type name adds the relationships, and EF
            // Core merges both into one entity.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CircuitBreaker", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Marks ID as AUTO_INCREMENT, matching the IdentityColumn annotation that the
                    // migrations put on the column.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("DEVICE_ID")
                        .HasColumnType("int");

                    b.Property<int>("GROUP_ADDRESS")
                        .HasColumnType("int");

                    // IsRequired makes NAME NOT NULL. The length 177 appears both in HasMaxLength
                    // and in the column type, so validation and the generated DDL agree.
                    b.Property<string>("NAME")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<int>("STATUS")
                        .HasColumnType("int");

                    b.Property<int>("SWITCH_OUTPUT")
                        .HasColumnType("int");

                    b.HasKey("ID");

                    b.HasIndex("DEVICE_ID");

                    b.ToTable("CIRCUIT_BREAKER");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ElectronicTransformer", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("DEVICE_ID")
                        .HasColumnType("int");

                    b.Property<int>("GROUP_ADDRESS")
                        .HasColumnType("int");

                    b.Property<string>("NAME")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.HasKey("ID");

                    b.HasIndex("DEVICE_ID");

                    b.ToTable("ELECTRONIC_TRANSFORMER");
                });

            // The transformer setup entity has status, error, usage and asset columns that the
            // plain transformer entity does not have.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ElectronicTransformerSetup", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<string>("ANY_ERROR")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<int>("DEVICE_ID")
                        .HasColumnType("int");

                    b.Property<int?>("ERROR_COUNT")
                        .HasColumnType("int");

                    b.Property<int>("GROUP_ADDRESS")
                        .HasColumnType("int");

                    b.Property<bool>("IN_USE")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("STATUS_GROUP_ADDRESS")
                        .HasColumnType("int");

                    // asset_oid has no IsRequired call, so it is nullable and holds at most 15
                    // characters.
                    b.Property<string>("asset_oid")
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)");

                    b.HasKey("ID");

                    b.HasIndex("DEVICE_ID");

                    // The unique index stops two rows from sharing an asset_oid. MySQL still
                    // allows several NULLs in a unique index, so rows without an asset_oid do not
                    // clash.
                    b.HasIndex("asset_oid")
                        .IsUnique();

                    b.ToTable("ELECTRONIC_TRANSFORMER_SETUP");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TemperatureSensor", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("DEVICE_ID")
                        .HasColumnType("int");

                    b.Property<int>("GROUP_ADDRESS")
                        .HasColumnType("int");

                    b.Property<string>("NAME")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<int>("STATUS_GROUP_ADDRESS")
                        .HasColumnType("int");

                    b.HasKey("ID");

                    b.HasIndex("DEVICE_ID");

                    b.ToTable("TEMPERATURE_SENSOR");

                    // Migrations write seed rows as inserts with fixed IDs. Changing or removing a
                    // row here makes the next migration emit an update or a delete for it. Both
                    // rows use DEVICE_ID 1, so that manufacturer device must exist when the seed
                    // is applied, or the foreign key rejects the insert.
                    b.HasData(
                        new { ID = 0, DEVICE_ID = 1, GROUP_ADDRESS = 15089, NAME = "Temperatur Sensor Rechts", STATUS_GROUP_ADDRESS = 16128 },
                        new { ID = 1, DEVICE_ID = 1, GROUP_ADDRESS = 15090, NAME = "Temperatur Sensor Links", STATUS_GROUP_ADDRESS = 16129 });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TemperatureSensorBlock", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("DEVICE_ID")
                        .HasColumnType("int");

                    b.Property<int>("GROUP_ADDRESS")
                        .HasColumnType("int");

                    b.Property<string>("NAME")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<int>("STATUS_GROUP_ADDRESS")
                        .HasColumnType("int");

                    b.HasKey("ID");

                    b.HasIndex("DEVICE_ID");

                    b.ToTable("TEMPERATURE_SENSOR_BLOCK");

                    // Four blocks are seeded, with the non-contiguous IDs 0, 1, 4 and 13. A setup
                    // row refers to a block by storing the block's ID in SERVATO_ADDRESS, for
                    // example 0 or 13, and not a group address such as 14342.
                    b.HasData(
                        new { ID = 0, DEVICE_ID = 1, GROUP_ADDRESS = 14342, NAME = "Temperature Sensor Block Right", STATUS_GROUP_ADDRESS = 16222 },
                        new { ID = 1, DEVICE_ID = 1, GROUP_ADDRESS = 14357, NAME = "Temperature Sensor Block Left", STATUS_GROUP_ADDRESS = 16225 },
                        new { ID = 4, DEVICE_ID = 1, GROUP_ADDRESS = 27546, NAME = "Temperature Sensor Block (all segments) Right", STATUS_GROUP_ADDRESS = 16375 },
                        new { ID = 13, DEVICE_ID = 1, GROUP_ADDRESS = 27561, NAME = "Temperature Sensor Block (all segments) Left", STATUS_GROUP_ADDRESS = 16378 });
                });

            // Mirrors the table that AddTemperatureSensorSetupTable creates, column for column,
            // including its two indexes.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TemperatureSensorSetup", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("DEVICE_ID")
                        .HasColumnType("int");

                    b.Property<int>("GROUP_ADDRESS")
                        .HasColumnType("int");

                    b.Property<int?>("ERROR_COUNT")
                        .HasColumnType("int");

                    // NAME allows 178 characters here, one more than the NAME columns of the other
                    // entities, matching nvarchar(178) in the migration.
                    b.Property<string>("NAME")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<DateTime>("REQUEST_DATETIME")
                        .HasColumnType("datetime");

                    b.Property<int>("SERVATO_ADDRESS")
                        .HasColumnType("int");

                    b.Property<int>("SIDE")
                        .HasColumnType("int");

                    b.Property<int>("STATUS_GROUP_ADDRESS")
                        .HasColumnType("int");

                    b.Property<ulong>("STATUS")
                        .HasColumnType("int unsigned");

                    b.HasKey("ID");

                    b.HasIndex("DEVICE_ID");

                    // Matches SERVATO_ADDRESS_idx from the migration and backs the foreign key to
                    // the block table.
                    b.HasIndex("SERVATO_ADDRESS");

                    b.ToTable("TEMPERATURE_SENSOR_SETUP");
                });

            // Each block from here on adds the required DEVICE navigation to an entity declared
            // above. WithMany() takes no argument, so ManufacturerDevice has no collection
            // pointing back to these rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CircuitBreaker", b =>
                {
                    // Because the relationship is required and cascading, DEVICE_ID cannot be
                    // null, and deleting a device also deletes the circuit breakers that reference
                    // it.
                    b.HasOne("YOUVI.Database.DAL.Models.ManufacturerDevice", "DEVICE")
                        .WithMany()
                        .HasForeignKey("DEVICE_ID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Declares DEVICE as a navigation property so queries can Include it; the
                    // string must match a property on the model class.
                    b.Navigation("DEVICE");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ElectronicTransformer", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ManufacturerDevice", "DEVICE")
                        .WithMany()
                        .HasForeignKey("DEVICE_ID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DEVICE");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ElectronicTransformerSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ManufacturerDevice", "DEVICE")
                        .WithMany()
                        .HasForeignKey("DEVICE_ID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DEVICE");
                });

            // With cascade in place, deleting device 1 would also remove both seeded temperature
            // sensors, since both use DEVICE_ID 1.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TemperatureSensor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ManufacturerDevice", "DEVICE")
                        .WithMany()
                        .HasForeignKey("DEVICE_ID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DEVICE");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TemperatureSensorBlock", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ManufacturerDevice", "DEVICE")
                        .WithMany()
                        .HasForeignKey("DEVICE_ID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DEVICE");
                });

            // A setup row has two required parents: its device, through DEVICE_ID with cascade,
            // and its sensor block, through SERVATO_ADDRESS.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TemperatureSensorSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ManufacturerDevice", "DEVICE")
                        .WithMany()
                        .HasForeignKey("DEVICE_ID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // No delete action is recorded for the block link, matching the constraint
                    // the migration created; deleting a referenced block is rejected by the database.
                    b.HasOne("YOUVI.Database.DAL.Models.TemperatureSensorBlock", "SERVATO")
                        .WithMany()
                        .HasForeignKey("SERVATO_ADDRESS")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    // Declaring both navigations lets a query load a setup row together with its
                    // device and its block.
                    b.Navigation("DEVICE");

                    b.Navigation("SERVATO");
                });
#pragma warning restore 612, 618
        }
    }
}
