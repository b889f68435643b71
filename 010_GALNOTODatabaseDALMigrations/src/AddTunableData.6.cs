/*
 * Creates three MySQL tables in Up: a parent table of named tunables, and two child tables that
 * point to it through tunable_table_id with cascading deletes. Up also seeds one parent row and
 * indexes both child foreign-key columns. Down removes the same tables, children first.
 * BuildTargetModel records the model snapshot that EF Core compares against when it builds the
 * next migration. That snapshot holds each entity's table, keys, column limits and seed rows. Up
 * and the snapshot must agree, or the next generated migration will contain corrective operations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210728125104_AddTunableData")]
    public partial class AddTunableData : Migration
    {
        /// <summary>
        /// Operations run in the order they are added, so the parent table is created before either
        /// child table whose foreign key names it as principal.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Parent table whose id is an identity column, name is required up to 177 characters,
            // and description has no length limit and may be null.
            migrationBuilder.CreateTable(
                name: "tunable_partial_table",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(maxLength: 177, nullable: false),
                    description = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // MySQL always calls a primary key index PRIMARY, so reusing that name in all
                    // three tables causes no clash.
                    table.PrimaryKey("PRIMARY", x => x.id);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // Child rows belong to one parent row through tunable_table_id; delta_seconds is a
            // short, so it holds only -32768 to 32767.
            migrationBuilder.CreateTable(
                name: "tunable_directive_table",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    tunable_table_id = table.Column<int>(nullable: false),
                    delta_seconds = table.Column<short>(nullable: false),
                    linear_iterations = table.Column<int>(nullable: false),
                    wait_milliseconds = table.Column<int>(nullable: false),
                    directive_type = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.id);
                    // Cascade means deleting a tunable_partial_table row also deletes every
                    // directive row that references its id.
                    table.ForeignKey(
                        name: "fk_tunable_directive_tunable_partial_table_id",
                        column: x => x.tunable_table_id,
                        principalTable: "tunable_partial_table",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // Second child table, where cron is a required string of at most 201 characters and
            // within_scope is stored as a short.
            migrationBuilder.CreateTable(
                name: "tunable_wait_table",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    tunable_table_id = table.Column<int>(nullable: false),
                    cron = table.Column<string>(maxLength: 201, nullable: false),
                    cron_sub_minute = table.Column<bool>(nullable: false),
                    trigger_now_once = table.Column<bool>(nullable: false),
                    within_scope = table.Column<short>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.id);
                    // Same cascade rule as the directive table: removing the parent row removes
                    // its wait rows.
                    table.ForeignKey(
                        name: "fk_tunable_wait_tunable_partial_table_id",
                        column: x => x.tunable_table_id,
                        principalTable: "tunable_partial_table",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // The id is given explicitly as 1 even though the column is an identity, so rows
            // inserted later with no id get values above it. The text must match the HasData seed
            // for TunablePartial in BuildTargetModel.
            migrationBuilder.InsertData(
                table: "tunable_partial_table",
                columns: new[] { "id", "description", "name" },
                values: new object[] { 1, "OPT lamp guard can control lamps with a high frequency response, e.g. power state every minute", "OPT_LAMP_GUARD" });

            // Indexes the foreign-key column so that lookups and cascades from a parent id to its
            // directive rows need no full table scan.
            migrationBuilder.CreateIndex(
                name: "fk_tunable_directive_tunable_partial_table_id_idx",
                table: "tunable_directive_table",
                column: "tunable_table_id");

            // Same index purpose for the wait table's tunable_table_id column.
            migrationBuilder.CreateIndex(
                name: "fk_tunable_wait_tunable_partial_table_id_idx",
                table: "tunable_wait_table",
                column: "tunable_table_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Both child tables are dropped before the parent. Dropping tunable_partial_table
            // first would fail while their foreign keys still reference it.
            migrationBuilder.DropTable(
                name: "tunable_directive_table");

            migrationBuilder.DropTable(
                name: "tunable_wait_table");

            // Dropping the parent last also removes the seeded OPT_LAMP_GUARD row added in Up.
            migrationBuilder.DropTable(
                name: "tunable_partial_table");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Entities are registered by type-name string rather than by CLR type, so the snapshot
            // does not depend on the model classes compiling as they do now. The HasData rows use
            // explicit ids 1, 3 and 5, and changing them later makes the next migration emit data
            // update or delete operations.
            modelBuilder.Entity("Metapsi.Database.Models.TunableDirective", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // HasColumnType fixes the store type to SMALLINT instead of leaving it to the
                    // provider's default mapping for short.
                    b.Property<short>("FileActionId")
                        .HasColumnType("SMALLINT");

                    b.Property<string>("Path")
                        .IsRequired()
                        .HasMaxLength(159);

                    // Explicit key declaration; with no ValueGeneratedOnAdd on other properties,
                    // only Id is generated by the database.
                    b.HasKey("Id");

                    b.ToTable("remote_file_directive_table");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            FileActionId = (short)1,
                            Path = "GALNOTO/RemoteFile/DeletefileIfExists/ACK"
                        },
                        new
                        {
                            Id = 3,
                            FileActionId = (short)6,
                            Path = "GALNOTO/RemoteFile/Downloadfile/ACK"
                        },
                        new
                        {
                            Id = 5,
                            FileActionId = (short)2,
                            Path = "GALNOTO/RemoteFile/Uploadfile/ACK"
                        });
                });

            // Its Cron length of 201 matches the cron column created in Up. A different value here
            // would appear as a column alteration in the next generated migration.
            modelBuilder.Entity("Metapsi.Database.Models.TunableWait", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Cron")
                        .IsRequired()
                        .HasMaxLength(201);

                    // Both flags are non-nullable bools, matching the nullable: false columns in
                    // Up.
                    b.Property<bool>("CronSubMinute");

                    b.Property<bool>("TriggerNowOnce");

                    b.Property<int>("TunableTableId");

                    // Pinned to SMALLINT, like the short within_scope column created in Up.
                    b.Property<short>("WithinScope")
                        .HasColumnType("SMALLINT");

                    b.HasKey("Id");

                    // Matches the index Up creates on tunable_table_id, so the next diff does not
                    // add or drop it.
                    b.HasIndex("TunableTableId");

                    b.ToTable("tunable_wait_table");
                });

            // Id is generated on add, but without the identity annotation used on the other
            // generated keys. One row is seeded with an unspecified DateTimeKind, so no time-zone
            // conversion is implied.
            modelBuilder.Entity("Metapsi.Database.Models.TunableRevision", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("ValidFrom");

                    b.HasKey("Id");

                    b.ToTable("tunable_revision_table");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            ValidFrom = new DateTime(2021, 5, 1, 0, 0, 0, 0, DateTimeKind.Unspecified)
                        });
                });

            // Id has no ValueGeneratedOnAdd, so every row must supply its own key. The seeds run
            // from 0 to 4, and each name is required up to 177 characters.
            modelBuilder.Entity("Metapsi.Database.Models.TunableDirectiveType", b =>
                {
                    b.Property<int>("Id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.ToTable("tunable_directive_type_table");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "NONE"
                        },
                        new
                        {
                            Id = 1,
                            Name = "POWER_ON"
                        },
                        new
                        {
                            Id = 2,
                            Name = "POWER_OFF"
                        },
                        new
                        {
                            Id = 3,
                            Name = "DIM"
                        },
                        new
                        {
                            Id = 4,
                            Name = "TOGGLE"
                        });
                });

            // Lookup rows with ids 0, 1 and 2; like the type table, the key is supplied by the
            // seed data and not generated.
            modelBuilder.Entity("Metapsi.Database.Models.TunableWithinScope", b =>
                {
                    b.Property<int>("Id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.ToTable("tunable_within_scope_table");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "MINUTE"
                        },
                        new
                        {
                            Id = 1,
                            Name = "HOUR"
                        },
                        new
                        {
                            Id = 2,
                            Name = "DAY"
                        });
                });

            // Unlike most lookups here, these ids start at 1, giving three rows from 1 to 3.
            modelBuilder.Entity("Metapsi.Database.Models.TunableState", b =>
                {
                    b.Property<int>("Id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.ToTable("tunable_state_table");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Name = "ACTIVE"
                        },
                        new
                        {
                            Id = 2,
                            Name = "PAUSED"
                        },
                        new
                        {
                            Id = 3,
                            Name = "STOPPED"
                        });
                });

            // The name limit here is 170 characters, not the 177 used by most other lookup tables.
            // Two rows with ids 0 and 1 are seeded.
            modelBuilder.Entity("Metapsi.Database.Models.TunableSwitch", b =>
                {
                    b.Property<int>("Id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(170);

                    b.HasKey("Id");

                    b.ToTable("tunable_switch_table");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "OFF"
                        },
                        new
                        {
                            Id = 1,
                            Name = "ON"
                        });
                });

            // Three seeded rows with ids 0 to 2. Any code comparing against these ids depends on
            // the seed values staying fixed.
            modelBuilder.Entity("Metapsi.Database.Models.TunableResult", b =>
                {
                    b.Property<int>("Id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.ToTable("tunable_result_table");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "PENDING"
                        },
                        new
                        {
                            Id = 1,
                            Name = "SUCCEEDED"
                        },
                        new
                        {
                            Id = 2,
                            Name = "FAILED"
                        });
                });

            // Value has no IsRequired, so it may be null, and it is capped at 177 characters.
            // TunableId is indexed but has no seed rows.
            modelBuilder.Entity("Metapsi.Database.Models.TunableParameter", b =>
                {
                    b.Property<int>("Id");

                    b.Property<int>("TunableId");

                    b.Property<string>("Value")
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.HasIndex("TunableId");

                    b.ToTable("tunable_parameter_table");
                });

            // Only two seed rows, with the non-contiguous explicit ids 139 and 158; both set Level
            // to 0.
            modelBuilder.Entity("Metapsi.Database.Models.TunableDefault", b =>
                {
                    b.Property<int>("Id");

                    // Pinned to SMALLINT like the other short properties in this snapshot.
                    b.Property<short>("Level")
                        .HasColumnType("SMALLINT");

                    b.HasKey("Id");

                    b.ToTable("tunable_default_table");

                    b.HasData(
                        new
                        {
                            Id = 139,
                            Level = (short)0
                        },
                        new
                        {
                            Id = 158,
                            Level = (short)0
                        });
                });

            // Three rows with ids 0 to 2, with names limited to 170 characters like the switch
            // table.
            modelBuilder.Entity("Metapsi.Database.Models.TunablePriority", b =>
                {
                    b.Property<int>("Id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(170);

                    b.HasKey("Id");

                    b.ToTable("tunable_priority_table");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "LOW"
                        },
                        new
                        {
                            Id = 1,
                            Name = "NORMAL"
                        },
                        new
                        {
                            Id = 2,
                            Name = "HIGH"
                        });
                });

            // Id, Description and Name are mapped here; the seed
            // values must stay the same as the InsertData call in Up so the two agree.
            modelBuilder.Entity("Metapsi.Database.Models.TunablePartial", b =>
                {
                    // Uses the same identity annotation as the id column created for
                    // tunable_partial_table in Up.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // No IsRequired and no HasMaxLength, matching the nullable, unbounded
                    // description column in Up.
                    b.Property<string>("Description");

                    // Required and capped at 177 characters, the same limit as the name column in
                    // Up.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.ToTable("tunable_partial_table");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Description = "OPT lamp guard can control lamps with a high frequency response, e.g. power state every minute",
                            Name = "OPT_LAMP_GUARD"
                        });
                });
        }
    }
}
