/*
 * Adds a nullable `windows_version` text column to the `client_device` table, removes it again on
 * rollback, and records the relational model as it stands once this step is applied. Entity
 * Framework Core orders migrations by the identifier in the `Migration` attribute and records
 * applied identifiers in its history table. `Up` runs when the database is moved forward past this
 * step, and `Down` runs when it is moved back. `BuildTargetModel` rebuilds the model with
 * string-named entity types, column types, keys, indexes and seed rows, so that this step's view
 * of the schema does not depend on the current entity classes.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20241025065352_AddClientWindowsVersionToClientDevice")]
    public partial class AddClientWindowsVersionToClientDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable and gets the SQL literal default '7'; because the text is
            // quoted inside the SQL, the database stores it as a string, not a number. When the
            // column is added, existing rows take the default, so a table with three devices has
            // three rows reading '7' afterwards. The default is used only when an insert leaves
            // the column out; an explicit NULL is still accepted. The explicit `varchar(64)` type
            // is the one that gets created, and `maxLength` keeps the model's length at the same
            // 64.
            migrationBuilder.AddColumn<string>(
                name: "windows_version",
                table: "client_device",
                type: "varchar(64)",
                maxLength: 64,
                nullable: true,
                defaultValueSql: "'7'");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses `Up` by dropping the whole column, so every value written to
            // `windows_version` since then is lost. Applying `Up` again brings back the default
            // '7' for existing rows, not the earlier values.
            migrationBuilder.DropColumn(
                name: "windows_version",
                table: "client_device");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Generated names longer than 64 characters, such as those made for indexes, are
            // shortened to fit this limit.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.7")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Sets the model-wide value-generation strategy used by the MySQL provider, so that
            // integer keys marked as generated on add map to auto-increment columns. In this
            // model, that covers `group_alert` and `group_alert_history`.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Entities here are named by string and have no CLR class. The model therefore
            // captures only table shape and seed data, and stays valid even if the real entity
            // classes are later renamed or changed.
            modelBuilder.Entity("DalLookup1", b =>
                {
                    // There is no `ValueGeneratedOnAdd` on this key, so every row, seeded ones
                    // included, has to supply its own `UID`.
                    b.Property<int>("UID")
                        .HasColumnType("int(11)");

                    // A required fixed-width `char(255)` column: NULL is rejected, and values
                    // longer than 255 characters do not fit.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("char(255)");

                    b.HasKey("UID");

                    b.ToTable("lookup_1");

                    // Seed rows must give explicit key values. In later migrations, EF compares
                    // these rows by key with the previous model and emits inserts, updates or
                    // deletes for any differences. Here, keys 0 and 1 are fixed.
                    b.HasData(
                        new
                        {
                            UID = 0,
                            Name = "Name 0"
                        },
                        new
                        {
                            UID = 1,
                            Name = "Name 1"
                        });
                });

            // This has the same shape as `lookup_1`, with an `int(11)` key supplied by the caller
            // and a required `char(255)` name. Only the table name and the number of seeded rows
            // differ.
            modelBuilder.Entity("DalLookup2", b =>
                {
                    b.Property<int>("UID")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("char(255)");

                    b.HasKey("UID");

                    b.ToTable("lookup_2");

                    // Three seed rows, with keys 0 to 2. Adding a fourth row here would make the
                    // next generated migration insert a row with key 3.
                    b.HasData(
                        new
                        {
                            UID = 0,
                            Name = "Name 0"
                        },
                        new
                        {
                            UID = 1,
                            Name = "Name 1"
                        },
                        new
                        {
                            UID = 2,
                            Name = "Name 2"
                        });
                });

            // A lookup table of alert-category display names, keyed by a caller-supplied integer.
            modelBuilder.Entity("DalYOUVISubAlerts", b =>
                {
                    b.Property<int>("UID")
                        .HasColumnType("int(11)");

                    b.Property<string>("DisplayName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("char(255)");

                    b.HasKey("UID");

                    b.ToTable("sub_alert");

                    // The four categories use keys 0 through 3. Any row elsewhere that stores one
                    // of these keys depends on the key staying fixed, because changing a key here
                    // would turn into a delete followed by an insert in the next migration.
                    b.HasData(
                        new
                        {
                            UID = 0,
                            DisplayName = "Device auto alerts"
                        },
                        new
                        {
                            UID = 1,
                            DisplayName = "Device active alerts"
                        },
                        new
                        {
                            UID = 2,
                            DisplayName = "Device alerts"
                        },
                        new
                        {
                            UID = 3,
                            DisplayName = "Group alerts"
                        });
                });

            // Holds one configuration row per group alert. Its key is generated by the database,
            // and its integer references are covered only by the indexes configured below; no
            // relationships are declared in this model.
            modelBuilder.Entity("DalYOUVIGroupAlerts", b =>
                {
                    // Unlike the lookup tables, this key is generated on add. Inserts leave `UID`
                    // unset, and the auto-increment column assigns the next value.
                    b.Property<int>("UID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // This string has no `IsRequired`, and with nullable reference types disabled,
                    // the column accepts NULL.
                    b.Property<string>("email_msg")
                        .HasMaxLength(255)
                        .HasColumnType("char(255)");

                    // Required and fixed at 36 characters. It also has its own index below, so
                    // lookups by this value avoid a full table scan.
                    b.Property<string>("Field1")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("char(36)");

                    b.Property<string>("Field2")
                        .HasMaxLength(4)
                        .HasColumnType("char(4)");

                    b.Property<int>("AID")
                        .HasColumnType("int(11)");

                    // `int?` maps to a nullable column, whereas `AID`, `GID` and `user_id` are
                    // non-nullable `int` and must be given on every insert.
                    b.Property<int?>("Field3")
                        .HasColumnType("int(11)");

                    b.Property<int>("GID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Field4")
                        .HasColumnType("int(11)");

                    b.Property<int>("user_id")
                        .HasColumnType("int(11)");

                    // A `ulong` mapped to `bit(1)` stores a single bit, so the only values it can
                    // hold are 0 and 1. Both flags here are non-nullable.
                    b.Property<ulong>("IsDisabled")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("IsGroupAlert")
                        .HasColumnType("bit(1)");

                    b.HasKey("UID");

                    // Each `HasIndex` creates a separate single-column, non-unique index. Their
                    // names are generated by convention and shortened to the 64-character limit
                    // set above.
                    b.HasIndex("AID");

                    b.HasIndex("Field1");

                    b.HasIndex("Field3");

                    b.HasIndex("GID");

                    b.HasIndex("user_id");

                    b.ToTable("group_alert");
                });

            // The alert-text lookup table, keyed by a caller-supplied integer from 0 upward.
            modelBuilder.Entity("DalYOUVIAlert", b =>
                {
                    b.Property<int>("UID")
                        .HasColumnType("int(11)");

                    b.Property<string>("Alert")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("char(255)");

                    b.HasKey("UID");

                    b.ToTable("alert");

                    // Forty-one seed rows cover keys 0 to 40, and each text is tied to its key.
                    // Seeding compares rows by key and not by text, so identical text under two
                    // keys gives two separate rows. Editing the text of key 5 would produce an
                    // update of that single row in the next migration.
                    b.HasData(
                        new
                        {
                            UID = 0,
                            Alert = "Active: On"
                        },
                        new
                        {
                            UID = 1,
                            Alert = "Active: Off"
                        },
                        new
                        {
                            UID = 2,
                            Alert = "Auto: Low temperature"
                        },
                        new
                        {
                            UID = 3,
                            Alert = "Auto: High temperature"
                        },
                        new
                        {
                            UID = 4,
                            Alert = "Auto: High current"
                        },
                        new
                        {
                            UID = 5,
                            Alert = "Auto: Low current"
                        },
                        new
                        {
                            UID = 6,
                            Alert = "Auto: High voltage"
                        },
                        new
                        {
                            UID = 7,
                            Alert = "Auto: Low voltage"
                        },
                        new
                        {
                            UID = 8,
                            Alert = "Auto: Warning"
                        },
                        new
                        {
                            UID = 9,
                            Alert = "Auto: Error"
                        },
                        new
                        {
                            UID = 10,
                            Alert = "Auto: Information"
                        },
                        new
                        {
                            UID = 11,
                            Alert = "Auto: Power saving"
                        },
                        new
                        {
                            UID = 12,
                            Alert = "Auto: Time off"
                        },
                        new
                        {
                            UID = 13,
                            Alert = "Auto: Time out of schedule"
                        },
                        new
                        {
                            UID = 14,
                            Alert = "Loss connection"
                        },
                        new
                        {
                            UID = 15,
                            Alert = "Power on because of power recovery"
                        },
                        new
                        {
                            UID = 16,
                            Alert = "Power on"
                        },
                        new
                        {
                            UID = 17,
                            Alert = "Power off"
                        },
                        new
                        {
                            UID = 18,
                            Alert = "Over voltage"
                        },
                        new
                        {
                            UID = 19,
                            Alert = "Outlet off"
                        },
                        new
                        {
                            UID = 20,
                            Alert = "Over power"
                        },
                        new
                        {
                            UID = 21,
                            Alert = "Devices number exceed license"
                        },
                        new
                        {
                            UID = 22,
                            Alert = "Over current"
                        },
                        new
                        {
                            UID = 23,
                            Alert = "Group outlet off"
                        },
                        new
                        {
                            UID = 24,
                            Alert = "Smoke detected"
                        },
                        new
                        {
                            UID = 25,
                            Alert = "Limit exceed"
                        },
                        new
                        {
                            UID = 26,
                            Alert = "Auto: Auto protection"
                        },
                        new
                        {
                            UID = 27,
                            Alert = "Group power on"
                        },
                        new
                        {
                            UID = 28,
                            Alert = "Auto: High humidity"
                        },
                        new
                        {
                            UID = 29,
                            Alert = "Active: Off"
                        },
                        new
                        {
                            UID = 30,
                            Alert = "Group power on because of power recovery"
                        },
                        new
                        {
                            UID = 31,
                            Alert = "Over current"
                        },
                        new
                        {
                            UID = 32,
                            Alert = "Temperature out of Range"
                        },
                        new
                        {
                            UID = 33,
                            Alert = "Over voltage"
                        },
                        new
                        {
                            UID = 34,
                            Alert = "Over power"
                        },
                        new
                        {
                            UID = 35,
                            Alert = "Auto: Battery"
                        },
                        new
                        {
                            UID = 36,
                            Alert = "Auto: Low humidity"
                        },
                        new
                        {
                            UID = 37,
                            Alert = "Water level not available"
                        },
                        new
                        {
                            UID = 38,
                            Alert = "Water leak"
                        },
                        new
                        {
                            UID = 39,
                            Alert = "Reset meter energy"
                        },
                        new
                        {
                            UID = 40,
                            Alert = "Power off"
                        });
                });

            // Stores history rows for group alerts, with a database-generated key and indexes on
            // `GID` and `AID` for lookups by group or by alert.
            modelBuilder.Entity("DalYOUVIGroupAlertHistory", b =>
                {
                    // Generated on add, like the key of `group_alert`, so inserts let the
                    // auto-increment column assign it.
                    b.Property<int>("UID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("AID")
                        .HasColumnType("int(11)");

                    b.Property<int>("GID")
                        .HasColumnType("int(11)");

                    b.Property<string>("properties")
                        .HasMaxLength(255)
                        .HasColumnType("char(255)");

                    b.Property<int>("user_id")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Field1")
                        .HasColumnType("int(11)");

                    // No `HasMaxLength` here; `longtext` holds far more than the `char(255)`
                    // columns used elsewhere, and the column is nullable.
                    b.Property<string>("Field2")
                        .HasColumnType("longtext");

                    b.HasKey("UID");

                    // Two separate single-column indexes. A query filtering on both `GID` and
                    // `AID` can use only one of them for the first lookup.
                    b.HasIndex("GID");

                    b.HasIndex("AID");

                    b.ToTable("group_alert_history");
                });

            // A two-integer table keyed by a caller-supplied `UID`. `Field1` is non-nullable and
            // has no index in this model.
            modelBuilder.Entity("DalLink", b =>
                {
                    b.Property<int>("UID")
                        .HasColumnType("int(11)");

                    b.Property<int>("Field1")
                        .HasColumnType("int(11)");

                    b.HasKey("UID");

                    // This is the last entity in the target model. Any table added in a later step
                    // has to appear in that migration's own target model, not here.
                    b.ToTable("link");
                });
#pragma warning restore 612, 618
        }
    }
}
