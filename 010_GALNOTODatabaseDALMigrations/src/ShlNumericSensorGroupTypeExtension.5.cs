namespace GALNOTO.Database.DAL.Migrations;

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;

/// <inheritdoc />
[DbContext(typeof(YouviEntities))]
[Migration("20240227080758_ShlNumericSensorGroupTypeExtension")]
public partial class ShlNumericSensorGroupTypeExtension : Migration
{
    /// <inheritdoc />
    /// <param name="migrationBuilder">The builder to use to create the migration script</param>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Creates the table that holds the values of numeric sensor groups. Only a primary key on
        // ValueId is declared here, with no index or foreign key, so duplicate values and GroupId
        // values with no matching group are accepted unless a later migration adds constraints.
        migrationBuilder.CreateTable(
            name: tu.chtf(3843964),
            columns: table => new
            {
                ValueId = table.Column<int>(name: tu.chtf(3844009), type: tu.chtf(3844255), nullable: tx.chtl(0) != 0)
                    .Annotation(tu.chtf(3843811), tx.chtl(1) != 0),
                Value = table.Column<string>(name: tu.chtf(3843968), type: tu.chtf(3844283), maxLength: tx.chtl(419), nullable: tx.chtl(0) != 0),
                GroupId = table.Column<int>(name: tu.chtf(3844188), type: tu.chtf(3844255), nullable: tx.chtl(0) != 0)
            },
            constraints: table =>
            {
                // The key constraint name is built by prefixing "PK_" to the same expression that
                // names the table, so the two stay in step if that expression changes.
                table.PrimaryKey("PK_" + tu.chtf(3843964), x => x.ValueId);
            }, comment: tu.chtf(3845938));
    }

    /// <inheritdoc />
    /// <param name="migrationBuilder">The builder to use to create the migration script</param>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Reverses Up by dropping the table created there, along with every row stored in it. The
        // name expression must match the one given to CreateTable in Up, or the revert targets the
        // wrong table or fails.
        migrationBuilder.DropTable(
            name: tu.chtf(3843964));
    }

    /// <inheritdoc />
    /// <param name="modelBuilder">The builder to use to create the migration script</param>
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
#pragma warning disable 612, 618
        // Sets a character set annotation for the whole model, which string columns use unless
        // their own mapping overrides it.
        modelBuilder
            .HasCharSet(tu.chtf(3845029));

        // Snapshot entities are configured by name string, not by CLR type, so the snapshot keeps
        // working after the model classes are renamed or removed.
        modelBuilder.Entity(tu.chtf(3846621), b =>
        {
            // A string property with neither IsRequired nor a maximum length maps to a nullable
            // column of the provider's default text type.
            b.Property<string>(tu.chtf(3845041));

            b.Property<decimal>(tu.chtf(3845076))
                .HasColumnType(tu.chtf(3845095));

            // IsRequired makes the column NOT NULL. The string properties below that lack it stay
            // nullable.
            b.Property<string>(tu.chtf(3845109))
                .IsRequired()
                .HasMaxLength(tx.chtl(251));

            b.Property<decimal>(tu.chtf(3845151))
                .HasColumnType(tu.chtf(3846072));

            b.Property<decimal>(tu.chtf(3845203))
                .HasColumnType(tu.chtf(3845239));

            b.Property<decimal>(tu.chtf(3845266))
                .HasColumnType(tu.chtf(3846221));

            b.Property<decimal>(tu.chtf(3845298))
                .HasColumnType(tu.chtf(3846205));

            b.Property<string>(tu.chtf(3845324))
                .HasMaxLength(tx.chtl(251));

            b.Property<string>(tu.chtf(3845339))
                .HasMaxLength(tx.chtl(251));

            b.Property<string>(tu.chtf(3845430))
                .IsRequired()
                .HasMaxLength(tx.chtl(251));

            b.Property<string>(tu.chtf(3845457))
                .HasMaxLength(tx.chtl(251));

            b.Property<decimal>(tu.chtf(3845476))
                .HasColumnType(tu.chtf(3846221));

            b.Property<string>(tu.chtf(3845377));

            // A non-nullable DateTime, so the column is NOT NULL and every row must carry a value.
            b.Property<System.DateTime>(tu.chtf(3845492))
                .HasColumnType(tu.chtf(3845527));

            b.Property<string>(tu.chtf(3845541))
                .IsRequired()
                .HasMaxLength(tx.chtl(251));

            b.Property<string>(tu.chtf(3845569))
                .HasColumnType(tu.chtf(3845611));

            b.Property<decimal>(tu.chtf(3845626))
                .HasColumnType(tu.chtf(3846221));

            b.Property<decimal>(tu.chtf(3845646))
                .HasColumnType(tu.chtf(3846221));

            b.Property<decimal>(tu.chtf(3845667))
                .HasColumnType(tu.chtf(3846221));

            // Because of the SQL default, the database fills this column when an insert supplies
            // no value. EF Core therefore treats it as generated on add and reads it back after
            // saving.
            b.Property<System.DateTime?>(tu.chtf(3845688))
                .HasColumnType(tu.chtf(3846447))
                .HasDefaultValueSql(tu.chtf(3846505));

            b.Property<int>(tu.chtf(3845712))
                .HasColumnType(tu.chtf(3846481));

            // No column type is given, so the provider's default mapping for bool applies.
            b.Property<bool>(tu.chtf(3845727));

            b.Property<bool>(tu.chtf(3845738));

            // EF Core expects the database to produce this value on both insert and update, and
            // reads it back after each save.
            b.Property<bool?>(tu.chtf(3845750))
                .ValueGeneratedOnAddOrUpdate()
                .HasDefaultValueSql(tu.chtf(3846543));

            b.Property<int?>(tu.chtf(3845776))
                .HasColumnType(tu.chtf(3846239));

            // The CLR type is nullable but IsRequired makes the column NOT NULL, so an entity
            // holding null here cannot be saved. The next property follows the same rule.
            b.Property<int?>(tu.chtf(3845796))
                .IsRequired()
                .HasColumnType(tu.chtf(3846239));

            b.Property<int?>(tu.chtf(3845817))
                .IsRequired()
                .HasColumnType(tu.chtf(3846239));

            b.Property<string>(tu.chtf(3845834))
                .HasMaxLength(tx.chtl(251));

            b.Property<string>(tu.chtf(3845853))
                .HasMaxLength(tx.chtl(177));

            b.Property<string>(tu.chtf(3845871))
                .HasMaxLength(tx.chtl(177));

            b.Property<string>(tu.chtf(3845886))
                .HasMaxLength(tx.chtl(177));

            b.Property<string>(tu.chtf(3845897))
                .HasMaxLength(tx.chtl(177));

            b.Property<string>(tu.chtf(3846863))
                .HasMaxLength(tx.chtl(251));

            b.Property<bool>(tu.chtf(3846923));

            b.Property<bool>(tu.chtf(3846935));

            b.Property<string>(tu.chtf(3845908))
                .HasMaxLength(tx.chtl(251));

            b.Property<string>(tu.chtf(3845929))
                .HasMaxLength(tx.chtl(251));

            b.Property<string>(tu.chtf(3845942))
                .HasMaxLength(tx.chtl(177));

            b.Property<string>(tu.chtf(3845958))
                .HasMaxLength(tx.chtl(177));

            b.Property<string>(tu.chtf(3845978))
                .HasMaxLength(tx.chtl(399));

            b.Property<int?>(tu.chtf(3846003))
                .HasColumnType(tu.chtf(3846239));

            b.Property<int?>(tu.chtf(3846018))
                .HasColumnType(tu.chtf(3846239));

            b.Property<string>(tu.chtf(3846035))
                .HasMaxLength(tx.chtl(177));

            b.Property<string>(tu.chtf(3846049))
                .HasMaxLength(tx.chtl(177));

            b.Property<int?>(tu.chtf(3846064))
                .HasColumnType(tu.chtf(3846239));

            // Declares the primary key by property name. The seed row below must supply a value
            // for it.
            b.HasKey(tu.chtf(3845038));

            // A non-unique composite index whose column order matters: lookups that filter on the
            // first column, or on the first two, can use it, while a filter on only the later
            // columns generally cannot.
            b.HasIndex(tu.chtf(3845377), tu.chtf(3845673), tu.chtf(3845761));

            b.HasIndex(tu.chtf(3845832));

            b.ToTable(tu.chtf(3846629));

            // Seed data that migrations insert. The snapshot keeps the values, so editing any of
            // them makes the next migration emit an update for the row. The DateTime is built from
            // fixed parts so the snapshot stays stable; AddTicks(7000) adds 7000 × 100 ns = 0.7 ms
            // to it.
            b.HasData(
                new
                {
                    Id = tx.chtl(0),
                    ConfigJson = tu.chtf(3846638),
                    CreatedBy = tu.chtf(3846673),
                    CreationDate = new DateTime(tx.chtl(12), tx.chtl(10), tx.chtl(14), tx.chtl(16), tx.chtl(1), tx.chtl(12), DateTimeKind.Local).AddTicks(7000),
                    Description = tu.chtf(3846702),
                    Enabled = tx.chtl(1) != 0,
                    IPAddress = tu.chtf(3846799),
                    JobUID = tu.chtf(3846845),
                    JobUIDStateToApply = tu.chtf(3846893),
                    MachineName = tu.chtf(3846915),
                    Name = tu.chtf(3846808),
                    OsVersion = tu.chtf(3846948),
                    PackageVersion = tu.chtf(3846963),
                    PluginFilenameLastCheck = tu.chtf(3846980),
                    PluginLastStatusCode = tx.chtl(0),
                    PluginLastStatusText = tu.chtf(3847007),
                    PluginState = tx.chtl(0),
                    Version = tu.chtf(3847026)
                });
        });

        modelBuilder.Entity(tu.chtf(3847031), b =>
        {
            // ValueGeneratedOnAdd on an integer key lets the database assign it on insert.
            b.Property<int>(tu.chtf(3847043))
                .ValueGeneratedOnAdd()
                .HasColumnType(tu.chtf(3847064));

            // Declares a plain integer column with no generation, so the application must set it.
            b.Property<int>(tu.chtf(3847094))
                .HasColumnType(tu.chtf(3847064));

            b.Property<string>(tu.chtf(3847113))
                .IsRequired()
                .HasMaxLength(tx.chtl(179));

            b.Property<int>(tu.chtf(3847149))
                .HasColumnType(tu.chtf(3847064));

            b.Property<string>(tu.chtf(3847208))
                .IsRequired()
                .HasMaxLength(tx.chtl(177));

            // Declares the primary key by name string, as each entity below does.
            b.HasKey(tu.chtf(3847227));

            b.ToTable(tu.chtf(3847243));
        });

        modelBuilder.Entity(tu.chtf(3847273), b =>
        {
            b.Property<int>(tu.chtf(3847285))
                .HasColumnType(tu.chtf(3847064));

            // No column type is given, so the provider's default integer mapping applies.
            b.Property<int>(tu.chtf(3847301));

            b.Property<string>(tu.chtf(3847322))
                .HasMaxLength(tx.chtl(178));

            b.Property<string>(tu.chtf(3847341))
                .HasMaxLength(tx.chtl(179));

            // Marked as generated on insert, so EF Core omits it from inserts unless a value is
            // set and reads back the stored value.
            b.Property<int>(tu.chtf(3847380))
                .ValueGeneratedOnAdd()
                .HasColumnType(tu.chtf(3847064));

            b.HasKey(tu.chtf(3847227));

            // A non-unique single-column index, so duplicate values in that column are allowed.
            b.HasIndex(tu.chtf(3847388));

            b.ToTable(tu.chtf(3847422));
        });

        modelBuilder.Entity(tu.chtf(3847449), b =>
        {
            b.Property<int>(tu.chtf(3847461))
                .ValueGeneratedOnAdd()
                .HasColumnType(tu.chtf(3847064));

            b.Property<string>(tu.chtf(3847485))
                .IsRequired()
                .HasMaxLength(tx.chtl(177));

            b.Property<string>(tu.chtf(3847521))
                .IsRequired()
                .HasMaxLength(tx.chtl(37));

            b.Property<int>(tu.chtf(3847547))
                .HasColumnType(tu.chtf(3847064));

            b.HasKey(tu.chtf(3847227));

            b.ToTable(tu.chtf(3847576));

            // Three seed rows. HasData needs explicit key values even for a database-generated
            // key, and the rows must have distinct keys or model validation fails.
            b.HasData(
                new
                {
                    Id = tx.chtl(0),
                    Description = tu.chtf(3847593),
                    Name = tu.chtf(3847609),
                    PluginId = tx.chtl(33)
                },
                new
                {
                    Id = tx.chtl(1),
                    Description = tu.chtf(3847620),
                    Name = tu.chtf(3847663),
                    PluginId = tx.chtl(61)
                },
                new
                {
                    Id = tx.chtl(2),
                    Description = tu.chtf(3847682),
                    Name = tu.chtf(3847702),
                    PluginId = tx.chtl(52)
                });

            // The position of HasIndex after HasData has no effect, because the builder calls only
            // record configuration.
            b.HasIndex(tu.chtf(3847571));
        });

        modelBuilder.Entity(tu.chtf(3847722), b =>
        {
            b.Property<int>(tu.chtf(3847465))
                .HasColumnType(tu.chtf(3847064));

            b.Property<int>(tu.chtf(3847734))
                .HasColumnType(tu.chtf(3847064));

            b.Property<string>(tu.chtf(3847493))
                .HasMaxLength(tx.chtl(178));

            // A nullable integer with no IsRequired, so the column accepts NULL.
            b.Property<int?>(tu.chtf(3848263))
                .HasColumnType(tu.chtf(3847064));

            b.Property<int>(tu.chtf(3847759))
                .HasColumnType(tu.chtf(3847064));

            b.Property<string>(tu.chtf(3847776))
                .HasMaxLength(tx.chtl(38));

            b.Property<int>(tu.chtf(3847803))
                .ValueGeneratedOnAdd()
                .HasColumnType(tu.chtf(3847064));

            b.Property<string>(tu.chtf(3847818))
                .HasMaxLength(tx.chtl(178));

            b.Property<string>(tu.chtf(3847834))
                .HasMaxLength(tx.chtl(178));

            b.Property<int>(tu.chtf(3847847))
                .HasColumnType(tu.chtf(3847064));

            b.HasKey(tu.chtf(3847227));

            b.HasIndex(tu.chtf(3847388));

            b.HasIndex(tu.chtf(3847579));

            b.ToTable(tu.chtf(3847885));
        });

        modelBuilder.Entity(tu.chtf(3847920), b =>
        {
            b.Property<int>(tu.chtf(3847932))
                .ValueGeneratedOnAdd()
                .HasColumnType(tu.chtf(3847064));

            b.Property<int>(tu.chtf(3847950))
                .HasColumnType(tu.chtf(3847964));

            b.Property<int>(tu.chtf(3847974))
                .HasColumnType(tu.chtf(3847064));

            b.Property<int>(tu.chtf(3847994))
                .HasColumnType(tu.chtf(3847064));

            // The explicit column type takes precedence over the type that would follow from the
            // maximum length. The collation applies to this column only and decides how it
            // compares and sorts.
            b.Property<string>(tu.chtf(3848009))
                .IsRequired()
                .HasMaxLength(tx.chtl(167))
                .HasColumnType(tu.chtf(3848038))
                .HasCollation(tu.chtf(3848045));

            b.Property<int?>(tu.chtf(3848056))
                .HasColumnType(tu.chtf(3847064));

            b.Property<string>(tu.chtf(3848076))
                .HasMaxLength(tx.chtl(178));

            b.Property<int?>(tu.chtf(3848099))
                .HasColumnType(tu.chtf(3847064));

            b.Property<int?>(tu.chtf(3848117))
                .HasColumnType(tu.chtf(3847064));

            b.Property<int>(tu.chtf(3848144))
                .HasColumnType(tu.chtf(3847064));

            b.Property<int?>(tu.chtf(3848153))
                .HasColumnType(tu.chtf(3847064));

            b.HasKey(tu.chtf(3847227));

            // A non-unique index on a single column.
            b.HasIndex(tu.chtf(3847980));

            b.ToTable(tu.chtf(3848166));
        });

        // Relationships are configured in separate Entity blocks after every entity is declared,
        // so each entity they refer to already exists in the snapshot.
        modelBuilder.Entity(tu.chtf(3847683), b =>
        {
            // Restrict makes the database reject deleting a principal row while this entity still
            // references it. The next relationship sets no OnDelete, so convention decides its
            // delete behaviour.
            b.HasOne(tu.chtf(3847727), null)
                .WithMany()
                .HasForeignKey(tu.chtf(3848471))
                .OnDelete(DeleteBehavior.Restrict);

            b.HasOne(tu.chtf(3847814), null)
                .WithMany()
                .HasForeignKey(tu.chtf(3848481));

            // Configures the navigation that belongs to each relationship declared above.
            b.Navigation(tu.chtf(3848476));

            b.Navigation(tu.chtf(3848485));
        });

        modelBuilder.Entity(tu.chtf(3848333), b =>
        {
            // IsRequired makes the foreign key non-optional, so every dependent row must reference
            // an existing principal, and Restrict blocks deleting a principal that is still
            // referenced.
            b.HasOne(tu.chtf(3847360), tu.chtf(3847375))
                .WithMany()
                .HasForeignKey(tu.chtf(3848490))
                .OnDelete(DeleteBehavior.Restrict)
                .IsRequired();
        });

        // This entity depends on four principals. Only the first relationship restricts deletes;
        // the other three use the conventional delete behaviour.
        modelBuilder.Entity(tu.chtf(3847923), b =>
        {
            b.HasOne(tu.chtf(3847727), null)
                .WithMany()
                .HasForeignKey(tu.chtf(3848364))
                .OnDelete(DeleteBehavior.Restrict);

            b.HasOne(tu.chtf(3847953), null)
                .WithMany()
                .HasForeignKey(tu.chtf(3848380));

            b.HasOne(tu.chtf(3847814), null)
                .WithMany()
                .HasForeignKey(tu.chtf(3848389));

            b.HasOne(tu.chtf(3847996), null)
                .WithMany()
                .HasForeignKey(tu.chtf(3848399));

            // Binds the navigations to the four relationships above, one call each.
            b.Navigation(tu.chtf(3848416));

            b.Navigation(tu.chtf(3848439));

            b.Navigation(tu.chtf(3848455));

            b.Navigation(tu.chtf(3848457));
        });
#pragma warning restore 612, 618
    }
}
