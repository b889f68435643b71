/*
 * EF Core migration that builds two tables and records the matching model snapshot. Up creates a
 * table whose rows share their key with a row in another table, then a link table whose rows each
 * pair two ids, with every foreign key set to cascade deletes. BuildTargetModel describes two
 * entities that EF compares against the live model when the next migration is generated. One
 * entity has a single key and eleven seeded rows. The other has a generated key, two indexed
 * integer columns and a short column with an explicit column type.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Initial : Migration
    {
        /// <summary>
        /// Runs when this migration is applied. Each column's nullability comes from whether a
        /// tx.chtl result is nonzero, not from a literal.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // KnxDeviceId is both the primary key and the foreign key, so each referenced
            // principal row can have at most one row here.
            migrationBuilder.CreateTable(
                name: tu.chtf(157214),
                columns: table => new
                {
                    KnxDeviceId = table.Column<int>(nullable: tx.chtl(0) != 0),
                    knxDatapoint = table.Column<string>(maxLength: tx.chtl(174), nullable: tx.chtl(0) != 0),
                    knxGaad = table.Column<string>(maxLength: tx.chtl(179), nullable: tx.chtl(1) != 0)
                },
                constraints: table =>
                {
                    // The key constraint is named with the same tu.chtf value as the table.
                    table.PrimaryKey(tu.chtf(157214), x => x.KnxDeviceId);
                    // Cascade means deleting the principal row also deletes its row here, so no
                    // row is left pointing at a missing key.
                    table.ForeignKey(
                        name: tu.chtf(157251),
                        column: x => x.KnxDeviceId,
                        principalTable: tu.chtf(157307),
                        principalColumn: tu.chtf(157312),
                        onDelete: ReferentialAction.Cascade);
                });

            // Link table. Rows hold only the two ids, and neither id may be null unless the
            // tx.chtl result is nonzero.
            migrationBuilder.CreateTable(
                name: tu.chtf(157351),
                columns: table => new
                {
                    KnxDatapointId = table.Column<int>(nullable: tx.chtl(0) != 0),
                    KnxGroupAddressId = table.Column<int>(nullable: tx.chtl(0) != 0)
                },
                constraints: table =>
                {
                    // The composite key lets a given datapoint and group address pair appear only
                    // once. A second insert of the same pair is rejected, but one id may pair with
                    // many others.
                    table.PrimaryKey(tu.chtf(157351), x => new { x.KnxDatapointId, x.KnxGroupAddressId });
                    // Deleting the referenced group address row removes every link row that uses
                    // it.
                    table.ForeignKey(
                        name: tu.chtf(157396),
                        column: x => x.KnxGroupAddressId,
                        principalTable: tu.chtf(157461),
                        principalColumn: tu.chtf(157483),
                        onDelete: ReferentialAction.Cascade);
                    // Deleting the referenced datapoint row likewise removes its link rows. Both
                    // foreign keys name the same principal column value.
                    table.ForeignKey(
                        name: tu.chtf(157485),
                        column: x => x.KnxDatapointId,
                        principalTable: tu.chtf(157549),
                        principalColumn: tu.chtf(157483),
                        onDelete: ReferentialAction.Cascade);
                });
        }

        /// <summary>
        /// The snapshot describes the model rather than changing the database. EF compares it with
        /// the live model to compute the next migration.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // This entity uses the same property name for its key, set in the next lines.
            modelBuilder.Entity(tu.chtf(150876), b =>
            {
                b.Property<int>(tu.chtf(157650));

                b.Property<string>(tu.chtf(157662))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177));

                // HasData below depends on this key, because EF tracks seed rows by key value.
                b.HasKey(tu.chtf(157650));

                b.ToTable(tu.chtf(157665));

                // Seed rows are inserted with the migration, so every Id must be distinct.
                // Changing an Id or Name here makes the next migration update or delete and
                // re-insert that row.
                b.HasData(
                    new
                    {
                        Id = tx.chtl(0),
                        Name = tu.chtf(157695)
                    },
                    new
                    {
                        Id = tx.chtl(1),
                        Name = tu.chtf(156678)
                    },
                    new
                    {
                        Id = tx.chtl(4),
                        Name = tu.chtf(156686)
                    },
                    new
                    {
                        Id = tx.chtl(13),
                        Name = tu.chtf(156693)
                    },
                    new
                    {
                        Id = tx.chtl(16),
                        Name = tu.chtf(156702)
                    },
                    new
                    {
                        Id = tx.chtl(17),
                        Name = tu.chtf(156704)
                    },
                    new
                    {
                        Id = tx.chtl(18),
                        Name = tu.chtf(156722)
                    },
                    new
                    {
                        Id = tx.chtl(19),
                        Name = tu.chtf(156743)
                    },
                    new
                    {
                        Id = tx.chtl(20),
                        Name = tu.chtf(156760)
                    },
                    new
                    {
                        Id = tx.chtl(21),
                        Name = tu.chtf(156771)
                    },
                    new
                    {
                        Id = tx.chtl(22),
                        Name = tu.chtf(156773)
                    });
            });

            modelBuilder.Entity(tu.chtf(156863), b =>
            {
                // The database supplies this key on insert, so new rows need not set it.
                b.Property<int>(tu.chtf(156784))
                    .ValueGeneratedOnAdd();

                b.Property<int>(tu.chtf(156789));

                b.Property<int>(tu.chtf(156812));

                b.HasKey(tu.chtf(156784));

                // Both indexes are non-unique and only speed lookups by each integer column, so
                // repeated values stay allowed.
                b.HasIndex(tu.chtf(156789));

                b.HasIndex(tu.chtf(156812));

                b.ToTable(tu.chtf(156833));

                // The column type is given explicitly, so it overrides EF's default mapping for
                // short.
                b.Property<short>(tu.chtf(156860))
                    .HasColumnType(tu.chtf(156875));
            });
        }
    }
}
