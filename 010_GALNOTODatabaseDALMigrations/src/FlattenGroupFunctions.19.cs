/*
 * Creates the flatten_group_function table and drops it on rollback. Each row holds one function
 * in flat form: a description, an optional parent id and an optional synonym id. The table has
 * only a primary key; no foreign keys or indexes tie parent_id or has_synonym to other rows.
 * BuildTargetModel records the building, device control group and flattened function entities as
 * the model this step leaves behind.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230912081851_FlattenGroupFunctions")]
    public partial class FlattenGroupFunctions : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "flatten_group_function",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    description = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    parent_id = table.Column<int>(type: "int", nullable: true),
                    has_synonym = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The key is named flatten_device_control_group_function_pkey, and
                    // BuildTargetModel uses the same name so the model matches the schema.
                    table.PrimaryKey("flatten_device_control_group_function_pkey", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Collation", "latin1_swedish_ci");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards every flattened row; running Up again starts with an
            // empty table.
            migrationBuilder.DropTable(
                name: "flatten_group_function");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.19")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Building is recorded only with scalar address columns; no relationships are
            // configured for it here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Building", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    // Each address field defaults to 'Unknown' in the database. With
                    // ValueGeneratedOnAdd, EF leaves a null string out of the insert, so the
                    // database default fills it.
                    b.Property<string>("City")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasColumnName("city")
                        .UseCollation("utf8mb4_general_ci")
                        .HasCharSet("utf8mb4")
                        .HasDefaultValueSql("'Unknown'");

                    // Owner alone is non-Unicode and uses the latin1 character set and collation.
                    // Characters outside latin1 cannot be stored in it as written.
                    b.Property<string>("Owner")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)")
                        .HasColumnName("owner")
                        .UseCollation("latin1_general_ci")
                        .HasCharSet("latin1")
                        .HasDefaultValueSql("'Unknown'");

                    b.Property<string>("Postcode")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasColumnName("postcode")
                        .UseCollation("utf8mb4_general_ci")
                        .HasCharSet("utf8mb4")
                        .HasDefaultValueSql("'Unknown'");

                    // The length limits differ per field: city and postcode allow 50 characters,
                    // street 75 and street number 5. MySQL rejects or truncates longer values
                    // depending on its SQL mode.
                    b.Property<string>("Street")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(75)
                        .HasColumnType("varchar(75)")
                        .HasColumnName("street")
                        .UseCollation("utf8mb4_general_ci")
                        .HasCharSet("utf8mb4")
                        .HasDefaultValueSql("'Unknown'");

                    b.Property<string>("StreetNumber")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)")
                        .HasColumnName("street_number")
                        .UseCollation("utf8mb4_general_ci")
                        .HasCharSet("utf8mb4")
                        .HasDefaultValueSql("'Unknown'");

                    b.HasKey("Id")
                        .HasName("building_pkey");

                    b.ToTable("building", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceControlGroup", b =>
                {
                    // This Id is int(11), while the flattened table's Id is int. The display width
                    // does not change the range of values.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("id");

                    b.Property<string>("Description")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("longtext")
                        .HasColumnName("description")
                        .UseCollation("utf8mb4_general_ci")
                        .HasCharSet("utf8mb4");

                    b.HasKey("Id")
                        .HasName("device_control_group_pkey");

                    b.ToTable("device_control_group", (string)null);
                });

            // This entity matches the table created in Up column for column. No relationships are
            // configured for ParentId or HasSynonym, so EF treats them as plain values without
            // navigations.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroupFunction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<string>("Description")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("longtext")
                        .HasColumnName("description")
                        .UseCollation("utf8mb4_general_ci")
                        .HasCharSet("utf8mb4");

                    b.Property<int?>("HasSynonym")
                        .HasColumnType("int")
                        .HasColumnName("has_synonym");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int")
                        .HasColumnName("parent_id");

                    b.HasKey("Id")
                        .HasName("flatten_device_control_group_function_pkey");

                    b.ToTable("flatten_group_function", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
