/*
 * Converts the connected MySQL database and each of its base tables to the utf8mb4 character set
 * with the binary utf8mb4_bin collation, as one Entity Framework Core migration step. Up opens its
 * own connection and reads INFORMATION_SCHEMA to build one ALTER TABLE statement per table. It
 * then changes the database default and runs each generated statement in turn, logging start,
 * finish or failure. Down makes no change. BuildTargetModel records the model snapshot that EF
 * compares against when the next migration is scaffolded.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Generic;
using GALNOTO.Logic.DAL.Helpers;

namespace GALNOTO.Logic.DAL.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to YouviLogicDbContext, and EF orders
    /// migrations by the Migration id string and records that id in its history table once Up
    /// succeeds.
    /// </summary>
    [DbContext(typeof(YouviLogicDbContext))]
    [Migration("20201202130009_CharacterSetCollationUpdate")]
    public class CharacterSetCollationUpdate : Migration
    {
        /// <summary>
        /// Static, so every instance of this migration writes through the same logger.
        /// </summary>
        private static readonly LogManagerFactory Log = LogManager.GetLogger<CharacterSetCollationUpdate>();

        /// <summary>
        /// Builds the per-table statements inside MySQL itself: CONCAT wraps each name in
        /// backticks, so a table named Foo yields ALTER TABLE `Foo` CONVERT TO CHARACTER SET
        /// utf8mb4 COLLATE utf8mb4_bin;. DATABASE() limits the rows to the connection's default
        /// schema, and the BASE TABLE filter leaves views out, since views cannot be converted this
        /// way. CONVERT TO rewrites existing character columns, and utf8mb4_bin compares text byte
        /// by byte, so comparisons become case-sensitive.
        /// </summary>
        private readonly string RetrieveTablesQuery = $@"SELECT CONCAT('ALTER TABLE `', TABLE_NAME, '` CONVERT TO CHARACTER SET utf8mb4 COLLATE utf8mb4_bin;') " +
                                                      $@"FROM INFORMATION_SCHEMA.TABLES " +
                                                      $@"WHERE TABLE_SCHEMA = DATABASE() AND TABLE_TYPE = 'BASE TABLE';";

        /// <summary>
        /// Omitting a database name makes ALTER DATABASE act on the connection's default database.
        /// It changes only the default used for tables created later, which is why the per-table
        /// statements are still needed.
        /// </summary>
        private readonly string ConversionQuery = $@"ALTER DATABASE CHARACTER SET utf8mb4 COLLATE utf8mb4_bin;";
        /// <summary>
        /// Runs the SQL directly on a connection it opens itself rather than through
        /// migrationBuilder. The statements therefore execute while Up is running and are not among
        /// the operations the builder records.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            try
            {
                Log.Info($@"Character set and collation migration started");

                // The using block closes and disposes the connection when the conversion ends or
                // when any statement throws.
                using (var MySqlConnection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
                {
                    MySqlConnection.Open();

                    // The table list is read completely and the reader is closed before any ALTER
                    // runs. MySqlConnector does not allow a second command on a connection while a
                    // reader on it is still open. If the schema has no base tables, the list is
                    // empty and only the database default changes.
                    var generatedQuery = GenerateTablesCharacterConversion(MySqlConnection);
                    // The database default is changed before the tables are converted. The list
                    // was already captured, so this order does not change which tables are
                    // altered.
                    ExecuteNonQueryCommand(ConversionQuery, MySqlConnection);
                    // Statements run one at a time in the order INFORMATION_SCHEMA returned them.
                    // If one throws, the remaining ones are skipped and the tables already
                    // converted stay converted, because MySQL commits DDL statements implicitly.
                    generatedQuery.ForEach(t => ExecuteNonQueryCommand(t, MySqlConnection));
                }
                Log.Info($@"Character set and collation migration finished");
            }
            catch (Exception e)
            {
                // The failure is logged with the exception, and the bare throw rethrows it with
                // its original stack trace so the migrator sees the migration as failed and does
                // not record it as applied.
                Log.Error($@"Error occurred while migration", e);
                throw;
            }
        }

        /// <summary>
        /// Takes an already open connection and returns the first column of every row produced by
        /// RetrieveTablesQuery, one ready-to-run ALTER TABLE statement per base table.
        /// </summary>
        private List<string> GenerateTablesCharacterConversion(MySqlConnection t)
        {
            var result = new List<string>();
            using (MySqlCommand MySqlCommand = new MySqlCommand(RetrieveTablesQuery, t))
            {
                using (MySqlDataReader Reader = MySqlCommand.ExecuteReader())
                {
                    while (Reader.Read())
                    {
                        // Column 0 is the CONCAT result. ToString turns the value into the SQL
                        // text that ExecuteNonQueryCommand later runs unchanged.
                        result.Add(Reader[0].ToString());
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Runs t as raw SQL text with no parameters on the given open connection. The using
        /// declaration disposes the command when the method returns, whether it returns normally or
        /// by an exception.
        /// </summary>
        private void ExecuteNonQueryCommand(string t, MySqlConnection MySqlConnection)
        {
            using MySqlCommand MySqlCommand = MySqlConnection.CreateCommand();
            MySqlCommand.CommandText = t;
            // The affected-row count returned here is discarded, so success means only that no
            // exception was thrown.
            MySqlCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Leaves the database as it is, so reverting this migration does not restore the earlier
        /// character sets or collations.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }

        /// <summary>
        /// Builds the snapshot of the whole model as it stands after this migration. The first
        /// series of Entity calls declares each entity's properties, keys, indexes and table. The
        /// second series, starting further down, configures the same entities again, adding only
        /// their relationships. The migrator compares this snapshot with the model when it creates
        /// the next migration, so changing it alters what future migrations will contain.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-level annotations are set before any entity so they apply to the model as a
            // whole.
            modelBuilder
                .HasAnnotation(gi.feo(123823), gi.feo(123870))
                .HasAnnotation(gi.feo(123848), gl.feu(55));

            modelBuilder.Entity(gi.feo(123883), t =>
            {
                // ValueGeneratedOnAdd marks this int key as generated by the database on insert,
                // so the inserting code does not supply it.
                t.Property<int>(gi.feo(125415))
                    .ValueGeneratedOnAdd();

                // A plain non-unique index, so several rows may hold the same value in this
                // column.
                t.HasIndex(gi.feo(125409));

                t.HasKey(gi.feo(125415));

                t.ToTable(gi.feo(124951));

                t.Property<string>(gi.feo(124959));

                t.Property<int>(gi.feo(125409));
            });

            modelBuilder.Entity(gi.feo(123404), t =>
            {
                t.Property<int>(gi.feo(124952))
                    .ValueGeneratedOnAdd();

                t.HasIndex(gi.feo(124984));

                t.HasKey(gi.feo(124952));

                t.ToTable(gi.feo(124961));

                t.Property<int>(gi.feo(124935));

                t.Property<System.TimeSpan>(gi.feo(124928));

                t.Property<int>(gi.feo(124938));

                t.Property<int>(gi.feo(124984));
            });

            modelBuilder.Entity(gi.feo(123474), t =>
            {
                t.Property<int>(gi.feo(125014))
                    .ValueGeneratedOnAdd();

                // IsUnique makes the database reject a second row with the same value in this
                // column. Together with the one-to-one relationship configured later for this
                // entity, it keeps at most one row per principal.
                t.HasIndex(gi.feo(125040)).IsUnique();

                t.HasKey(gi.feo(125014));

                t.ToTable(gi.feo(124994));

                t.Property<string>(gi.feo(125076));

                t.Property<int>(gi.feo(125073));

                t.Property<string>(gi.feo(125064));

                t.Property<int>(gi.feo(125040));

                t.Property<string>(gi.feo(125013));

                t.Property<string>(gi.feo(125018));

                t.Property<string>(gi.feo(125031));
            });

            modelBuilder.Entity(gi.feo(123489), t =>
            {
                t.Property<int>(gi.feo(125026))
                    .ValueGeneratedOnAdd();

                t.HasIndex(gi.feo(125025)).IsUnique();

                t.HasKey(gi.feo(125026));

                t.ToTable(gi.feo(125080));

                t.Property<int>(gi.feo(125025));
            });

            modelBuilder.Entity(gi.feo(123582), t =>
            {
                // This key has no ValueGeneratedOnAdd, so the model does not expect the database
                // to generate it, and the inserting code must supply the value.
                t.Property<int>(gi.feo(125095));

                t.ToTable(gi.feo(125125));

                t.HasKey(gi.feo(125095));

                t.Property<string>(gi.feo(125168));

                t.Property<string>(gi.feo(125164));

                t.Property<string>(gi.feo(128795));
            });

            modelBuilder.Entity(gi.feo(123594), t =>
            {
                t.Property<int>(gi.feo(128773))
                    .ValueGeneratedOnAdd();

                t.HasKey(gi.feo(128773));

                t.HasIndex(gi.feo(128855)).IsUnique();

                t.ToTable(gi.feo(128768));

                t.Property<int>(gi.feo(128807));

                t.Property<string>(gi.feo(128817));

                // A Guid property stored alongside the int key. It is not the key itself, so its
                // uniqueness is not enforced by the model shown here.
                t.Property<System.Guid>(gi.feo(128814));

                t.Property<int>(gi.feo(128855));
            });

            modelBuilder.Entity(gi.feo(123160), t =>
            {
                t.Property<int>(gi.feo(128858))
                    .ValueGeneratedOnAdd();

                t.HasIndex(gi.feo(128857)).IsUnique();

                t.HasKey(gi.feo(128858));

                t.ToTable(gi.feo(128881));

                t.Property<int>(gi.feo(128844));

                t.Property<int>(gi.feo(128857));

                t.Property<bool>(gi.feo(128884));
            });

            modelBuilder.Entity(gi.feo(123178), t =>
            {
                t.Property<int>(gi.feo(128866));

                t.HasKey(gi.feo(128866));

                t.ToTable(gi.feo(128948));

                t.Property<string>(gi.feo(128873));

                t.Property<string>(gi.feo(128926));

                t.Property<bool>(gi.feo(128920));

                t.Property<string>(gi.feo(128908));
            });

            modelBuilder.Entity(gi.feo(123257), t =>
            {
                t.Property<int>(gi.feo(128977))
                    .ValueGeneratedOnAdd();

                t.HasIndex(gi.feo(128970)).IsUnique();

                t.HasKey(gi.feo(128977));

                t.ToTable(gi.feo(128988));

                t.Property<string>(gi.feo(129020));

                t.Property<int>(gi.feo(128970));

                t.Property<int>(gi.feo(128561));
            });

            modelBuilder.Entity(gi.feo(123316), t =>
            {
                t.Property<int>(gi.feo(128595))
                    .ValueGeneratedOnAdd();

                t.HasIndex(gi.feo(128609));

                t.HasKey(gi.feo(128595));

                t.ToTable(gi.feo(128626));

                t.Property<double>(gi.feo(128583));

                t.Property<int>(gi.feo(128612));

                t.Property<int>(gi.feo(128609));

                t.Property<double>(gi.feo(128661));
            });

            modelBuilder.Entity(gi.feo(123355), t =>
            {
                t.Property<int>(gi.feo(128667))
                    .ValueGeneratedOnAdd();

                t.HasIndex(gi.feo(128460));

                t.HasKey(gi.feo(128667));

                t.ToTable(gi.feo(128646));

                t.Property<string>(gi.feo(128695));

                // The byte[] property has no maximum length set here, so the provider chooses its
                // default binary column type.
                t.Property<byte[]>(gi.feo(128442));

                t.Property<string>(gi.feo(128428));

                t.Property<int>(gi.feo(128465));

                t.Property<System.Guid>(gi.feo(128496));

                t.Property<int>(gi.feo(128460));
            });

            modelBuilder.Entity(gi.feo(123373), t =>
            {
                t.Property<int>(gi.feo(128505))
                    .ValueGeneratedOnAdd();

                t.HasIndex(gi.feo(128053));

                t.HasKey(gi.feo(128505));

                t.ToTable(gi.feo(128031));

                t.Property<int>(gi.feo(128484));

                t.Property<int>(gi.feo(128053));
            });

            modelBuilder.Entity(gi.feo(122916), t =>
            {
                t.Property<int>(gi.feo(128039))
                    .ValueGeneratedOnAdd();

                t.HasIndex(gi.feo(128034));

                t.HasIndex(gi.feo(128042));

                t.HasKey(gi.feo(128039));

                t.ToTable(gi.feo(128094));

                t.Property<int>(gi.feo(128034));

                t.Property<int>(gi.feo(128042));

                t.Property<bool>(gi.feo(128078));
            });

            modelBuilder.Entity(gi.feo(122953), t =>
            {
                t.Property<int>(gi.feo(128117))
                    .ValueGeneratedOnAdd();

                t.HasIndex(gi.feo(128112));

                t.HasKey(gi.feo(128117));

                t.ToTable(gi.feo(128105));

                t.Property<System.TimeSpan>(gi.feo(128100));

                t.Property<int>(gi.feo(128112));

                t.Property<System.TimeSpan>(gi.feo(128152));
            });

            // This entity gets no HasIndex calls in this snapshot. Its uniqueness comes from the
            // alternate key declared below.
            modelBuilder.Entity(gi.feo(123037), t =>
            {
                t.Property<int>(gi.feo(128178))
                    .ValueGeneratedOnAdd();

                t.HasKey(gi.feo(128178));

                // IsRequired makes the column non-nullable, and HasMaxLength caps its size. Both
                // are enforced by the database schema, not only by EF.
                t.Property<string>(gi.feo(128177)).IsRequired().HasMaxLength(gl.feu(67));

                t.Property<string>(gi.feo(128165)).IsRequired().HasMaxLength(gl.feu(66));

                // A required byte[] with a maximum length, which fixes the size of the binary
                // column.
                t.Property<byte[]>(gi.feo(127501)).IsRequired().HasMaxLength(gl.feu(68));

                t.ToTable(gi.feo(127542));

                // The alternate key adds a named unique constraint on this property. Another
                // entity can also use that property as the target of a foreign key instead of the
                // primary key.
                t.HasAlternateKey(gi.feo(128165)).HasName(gi.feo(127527));
            });

            modelBuilder.Entity(gi.feo(123054), t =>
            {
                t.Property<int>(gi.feo(127531))
                    .ValueGeneratedOnAdd();

                // Seeds three rows. Each has explicit Id values because EF requires key values in
                // HasData, even when the key is marked ValueGeneratedOnAdd. The next migration
                // compares these rows with its own snapshot to decide which seed rows to insert,
                // update or delete.
                t.HasData(new { CashBoxType = gl.feu(1), Id = gl.feu(63), Name = gi.feo(127571) }, new { CashBoxType = gl.feu(4), Id = gl.feu(64), Name = gi.feo(127577) }, new { CashBoxType = gl.feu(8), Id = gl.feu(65), Name = gi.feo(127552) });

                t.HasKey(gi.feo(127531));

                t.ToTable(gi.feo(127607));

                t.Property<int>(gi.feo(127574));

                t.Property<string>(gi.feo(127562));
            });

            modelBuilder.Entity(gi.feo(123074), t =>
            {
                t.Property<int>(gi.feo(127614));

                t.ToTable(gi.feo(127596));

                // Passing two property names declares a composite primary key, so a row is
                // identified by the pair of values and the same pair cannot appear twice.
                t.HasKey(gi.feo(127614), gi.feo(127590));

                // Only the second key column gets its own index. The composite key index already
                // starts with the first column, so lookups by that column alone can use it.
                t.HasIndex(gi.feo(127590));

                t.Property<int>(gi.feo(127590));
            });

            modelBuilder.Entity(gi.feo(123105), t =>
            {
                t.Property<int>(gi.feo(127633))
                    .ValueGeneratedOnAdd();

                t.HasKey(gi.feo(127633));

                t.ToTable(gi.feo(127644));

                t.Property<bool>(gi.feo(127621));

                t.Property<int>(gi.feo(127627));

                t.Property<string>(gi.feo(127674));
            });

            modelBuilder.Entity(gi.feo(126723), t =>
            {
                t.Property<int>(gi.feo(127660))
                    .ValueGeneratedOnAdd();

                t.HasKey(gi.feo(127660));

                t.ToTable(gi.feo(130565));

                t.Property<int>(gi.feo(130511));

                t.Property<string>(gi.feo(130548));

                t.Property<int>(gi.feo(130545));

                t.HasIndex(gi.feo(130545));
            });

            modelBuilder.Entity(gi.feo(126753), t =>
            {
                t.Property<int>(gi.feo(130535))
                    .ValueGeneratedOnAdd();

                t.HasKey(gi.feo(130535));

                t.Property<int>(gi.feo(130530));

                // The Nullable int makes this column optional, so a row can exist without a value
                // here.
                t.Property<System.Nullable<int>>(gi.feo(130536));

                t.HasIndex(gi.feo(130530));

                t.HasIndex(gi.feo(130536));

                // Each int property of this entity is given its own non-unique index in this
                // block.
                t.Property<int>(gi.feo(130056));

                t.HasIndex(gi.feo(130056));

                t.Property<string>(gi.feo(130110));

                t.Property<bool>(gi.feo(130107));

                t.Property<int>(gi.feo(130074));

                t.HasIndex(gi.feo(130074));

                t.ToTable(gi.feo(130051));
            });

            modelBuilder.Entity(gi.feo(126787), t =>
            {
                t.Property<int>(gi.feo(130083))
                    .ValueGeneratedOnAdd();

                t.HasKey(gi.feo(130083));

                t.ToTable(gi.feo(130120));

                t.Property<int>(gi.feo(130094));

                // A DateTime property with no default value or generation rule, so its value comes
                // entirely from the inserting code.
                t.Property<System.DateTime>(gi.feo(130132));

                t.Property<int>(gi.feo(130129));

                t.HasIndex(gi.feo(130094));
            });

            modelBuilder.Entity(gi.feo(126824), t =>
            {
                t.Property<int>(gi.feo(130151))
                    .ValueGeneratedOnAdd();

                t.HasIndex(gi.feo(130146));

                t.Property<string>(gi.feo(130152));

                t.HasKey(gi.feo(130151));

                t.Property<string>(gi.feo(130197));

                t.ToTable(gi.feo(130204));

                t.Property<int>(gi.feo(130146));

                t.Property<bool>(gi.feo(130191));

                t.Property<string>(gi.feo(130183));
            });

            modelBuilder.Entity(gi.feo(126860), t =>
            {
                t.Property<int>(gi.feo(130184));

                t.ToTable(gi.feo(130238));

                t.Property<double>(gi.feo(130208));

                t.HasKey(gi.feo(130184));

                t.Property<double>(gi.feo(130217));
            });

            modelBuilder.Entity(gi.feo(126928), t =>
            {
                t.Property<int>(gi.feo(130271));

                t.ToTable(gi.feo(130282));

                t.HasKey(gi.feo(130271));

                t.Property<string>(gi.feo(130245));

                t.Property<int>(gi.feo(130294));

                t.Property<System.Guid>(gi.feo(130277));

                t.Property<byte[]>(gi.feo(129821));

                t.Property<string>(gi.feo(129807));
            });

            modelBuilder.Entity(gi.feo(126949), t =>
            {
                t.Property<int>(gi.feo(129840));

                t.ToTable(gi.feo(129830));

                t.HasKey(gi.feo(129840));

                t.Property<string>(gi.feo(129874));

                t.Property<string>(gi.feo(129867));

                t.Property<string>(gi.feo(129884));
            });

            modelBuilder.Entity(gi.feo(126515), t =>
            {
                t.Property<int>(gi.feo(129934));

                t.ToTable(gi.feo(130021));

                t.HasKey(gi.feo(129934));

                t.Property<bool>(gi.feo(130046));

                t.Property<int>(gi.feo(130038));

                t.HasIndex(gi.feo(130038));
            });

            modelBuilder.Entity(gi.feo(126535), t =>
            {
                t.Property<int>(gi.feo(129559));

                t.ToTable(gi.feo(129545));

                t.HasKey(gi.feo(129559));

                t.Property<System.DateTime>(gi.feo(129568));

                t.Property<string>(gi.feo(129575));

                t.Property<int>(gi.feo(129581));

                t.Property<int>(gi.feo(129584));

                // HasDefaultValueSql lets the database fill this column. EF omits the property
                // from an insert when it still holds the CLR default of TimeSpan.Zero, so the SQL
                // default is applied instead.
                t.Property<System.TimeSpan>(gi.feo(129565))
                    .ValueGeneratedOnAdd()
                    .HasDefaultValueSql(gi.feo(129538));
            });

            modelBuilder.Entity(gi.feo(126560), t =>
            {
                t.Property<int>(gi.feo(129623))
                    .ValueGeneratedOnAdd();

                t.ToTable(gi.feo(129614));

                t.HasKey(gi.feo(129623));

                t.HasIndex(gi.feo(129618));

                t.Property<string>(gi.feo(129624));

                t.Property<int>(gi.feo(129618));

                t.Property<int>(gi.feo(129605));
            });

            modelBuilder.Entity(gi.feo(126603), t =>
            {
                t.Property<int>(gi.feo(129655))
                    .ValueGeneratedOnAdd();

                t.ToTable(gi.feo(129633));

                t.HasKey(gi.feo(129655));

                t.Property<double>(gi.feo(129650));

                t.Property<double>(gi.feo(129656));

                t.Property<string>(gi.feo(129683));
            });

            // Relationships are configured in a separate pass after every entity has been
            // declared, so each HasOne can refer to entities defined anywhere in the first series.
            modelBuilder.Entity(gi.feo(123883), t =>
            {
                // HasOne with one argument gives this side no navigation property, while WithMany
                // names the collection on the principal. With Cascade, deleting the principal
                // deletes these rows.
                t.HasOne(gi.feo(129338))
                    .WithMany(gi.feo(115849))
                    .HasForeignKey(gi.feo(115889))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(123404), t =>
            {
                // With two arguments, the first names the principal entity type and the second
                // names the navigation on this entity.
                t.HasOne(gi.feo(115960), gi.feo(114763))
                    .WithMany(gi.feo(114802))
                    .HasForeignKey(gi.feo(114809))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(123474), t =>
            {
                // A one-to-one relationship. HasForeignKey takes the dependent entity type first
                // and then the foreign key property, because with WithOne either side could
                // otherwise hold the key.
                t.HasOne(gi.feo(114798), gi.feo(114868))
                    .WithOne(gi.feo(114877))
                    .HasForeignKey(gi.feo(114859), gi.feo(114918))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(123489), t =>
            {
                t.HasOne(gi.feo(114925), gi.feo(118579))
                    .WithOne(gi.feo(118584))
                    .HasForeignKey(gi.feo(118568), gi.feo(118649))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(123582), t =>
            {
                t.HasOne(gi.feo(118636), gi.feo(118706))
                    .WithOne(gi.feo(118715))
                    .HasForeignKey(gi.feo(118742), gi.feo(118754))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(123594), t =>
            {
                t.HasOne(gi.feo(118761), gi.feo(118335))
                    .WithOne(gi.feo(118308))
                    .HasForeignKey(gi.feo(118357), gi.feo(118371))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(123160), t =>
            {
                t.HasOne(gi.feo(118422), gi.feo(118460))
                    .WithOne(gi.feo(118437))
                    .HasForeignKey(gi.feo(118486), gi.feo(118520))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(123178), t =>
            {
                t.HasOne(gi.feo(118511), gi.feo(118069))
                    .WithOne(gi.feo(118074))
                    .HasForeignKey(gi.feo(118056), gi.feo(118119))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(123257), t =>
            {
                t.HasOne(gi.feo(118122), gi.feo(118192))
                    .WithOne(gi.feo(118201))
                    .HasForeignKey(gi.feo(118231), gi.feo(118242))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(123316), t =>
            {
                // A one-to-many relationship that cascades, so deleting the principal removes
                // every dependent row that points at it.
                t.HasOne(gi.feo(118249), gi.feo(117815))
                    .WithMany(gi.feo(117821))
                    .HasForeignKey(gi.feo(117804))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(123355), t =>
            {
                t.HasOne(gi.feo(117840), gi.feo(117886))
                    .WithMany(gi.feo(117860))
                    .HasForeignKey(gi.feo(117906))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(123373), t =>
            {
                t.HasOne(gi.feo(117894), gi.feo(117924))
                    .WithMany(gi.feo(117928))
                    .HasForeignKey(gi.feo(117967))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(122916), t =>
            {
                // This entity depends on two principals through two separate foreign keys, and
                // each relationship cascades on its own.
                t.HasOne(gi.feo(118001), gi.feo(117535))
                    .WithMany(gi.feo(117509))
                    .HasForeignKey(gi.feo(117554))
                    .OnDelete(DeleteBehavior.Cascade);
                // WithMany with no argument creates no collection on the principal, so the
                // relationship can be navigated only from this side.
                t.HasOne(gi.feo(117542), gi.feo(117594))
                    .WithMany()
                    .HasForeignKey(gi.feo(117572))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(122953), t =>
            {
                t.HasOne(gi.feo(117580), gi.feo(117610))
                    .WithMany(gi.feo(117648))
                    .HasForeignKey(gi.feo(117632))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(123074), t =>
            {
                // The two relationships below use the two composite-key columns of this entity as
                // their foreign keys. Both cascade, so a row is deleted when either principal is
                // deleted.
                t.HasOne(gi.feo(117684), gi.feo(117672))
                    .WithMany(gi.feo(117714))
                    .HasForeignKey(gi.feo(117700))
                    .OnDelete(DeleteBehavior.Cascade);
                // Both relationships pass the same argument to WithMany, so the principal
                // collection named there is paired with each foreign key in turn.
                t.HasOne(gi.feo(117708), gi.feo(117742))
                    .WithMany(gi.feo(117714))
                    .HasForeignKey(gi.feo(117270))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(126723), t =>
            {
                t.HasOne(gi.feo(117276), gi.feo(117310))
                    .WithMany(gi.feo(117286))
                    .HasForeignKey(gi.feo(117291))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(126753), t =>
            {
                // Restrict makes the database refuse to delete the principal while rows here still
                // reference it. EF also throws if a tracked delete would orphan these rows.
                t.HasOne(gi.feo(117329), gi.feo(117362))
                    .WithMany()
                    .HasForeignKey(gi.feo(117373))
                    .OnDelete(DeleteBehavior.Restrict);
                // This is the only cascading relationship on this entity. The other three are set
                // to Restrict.
                t.HasOne(gi.feo(117346), gi.feo(117380))
                    .WithMany(gi.feo(117388))
                    .HasForeignKey(gi.feo(117429))
                    .OnDelete(DeleteBehavior.Cascade);
                t.HasOne(gi.feo(117435), gi.feo(117465))
                    .WithMany(gi.feo(117388))
                    .HasForeignKey(gi.feo(117453))
                    .OnDelete(DeleteBehavior.Restrict);
                // The fourth relationship on this entity: one-directional, like the one at the top
                // of this block, and also set to Restrict.
                t.HasOne(gi.feo(117503), gi.feo(116998))
                    .WithMany()
                    .HasForeignKey(gi.feo(117006))
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity(gi.feo(126787), t =>
            {
                // A one-directional relationship from this entity with no collection on the
                // principal. Deleting the principal still removes the dependent rows, because the
                // delete behavior is Cascade.
                t.HasOne(gi.feo(117044), gi.feo(117078))
                    .WithMany()
                    .HasForeignKey(gi.feo(117086))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(126824), t =>
            {
                t.HasOne(gi.feo(117060), gi.feo(117094))
                    .WithMany()
                    .HasForeignKey(gi.feo(117102))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(126860), t =>
            {
                // A one-to-one dependent on its principal. Cascade means deleting the principal
                // also deletes the single matching row here.
                t.HasOne(gi.feo(117140), gi.feo(117183))
                    .WithOne(gi.feo(117159))
                    .HasForeignKey(gi.feo(117160), gi.feo(117244))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(126928), t =>
            {
                t.HasOne(gi.feo(117218), gi.feo(116749))
                    .WithOne(gi.feo(116789))
                    .HasForeignKey(gi.feo(116775), gi.feo(116808))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(126949), t =>
            {
                t.HasOne(gi.feo(116862), gi.feo(116889))
                    .WithOne(gi.feo(116865))
                    .HasForeignKey(gi.feo(116924), gi.feo(116938))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(126515), t =>
            {
                // This entity has two relationships to configure: first a one-directional
                // many-to-one, then a one-to-one.
                t.HasOne(gi.feo(116976), gi.feo(120596))
                    .WithMany()
                    .HasForeignKey(gi.feo(120606))
                    .OnDelete(DeleteBehavior.Cascade);
                // A one-to-one on the same entity whose foreign key is declared through
                // HasForeignKey with the dependent type first. Both relationships cascade.
                t.HasOne(gi.feo(120582), gi.feo(120609))
                    .WithOne(gi.feo(120617))
                    .HasForeignKey(gi.feo(120666), gi.feo(120686))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(126535), t =>
            {
                // A one-to-one whose dependent is this entity, the one that also carries the
                // TimeSpan column with a database default.
                t.HasOne(gi.feo(120724), gi.feo(120767))
                    .WithOne(gi.feo(120743))
                    .HasForeignKey(gi.feo(120737), gi.feo(120778))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(gi.feo(126560), t =>
            {
                // The last relationship in the snapshot: a cascading one-to-many whose collection
                // is named on the principal side through WithMany.
                t.HasOne(gi.feo(120816), gi.feo(120338))
                    .WithMany(gi.feo(120346))
                    .HasForeignKey(gi.feo(120323))
                    .OnDelete(DeleteBehavior.Cascade);
            });
        }
    }
}
