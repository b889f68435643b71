/*
 * Changes the MySQL schema for the shltempsens table and records the entity model as it stands
 * afterwards. Up adds two non-null bit(1) flags, HasError and Published, to shltempsens. It then
 * creates two lookup tables, s_shltempsensintervals and s_shltempsenstype, and fills them with
 * fixed rows that pair a number with a label. Down reverses Up: it drops both lookup tables and
 * then removes the two columns. BuildTargetModel describes the resulting model, including the same
 * seed rows through HasData. Entity Framework Core compares that model with the next model state,
 * so the seed rows in Up and in BuildTargetModel must stay identical.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20260111074026_FixSetupTemperaturSensorTable")]
    public partial class FixSetupTemperaturSensorTable : Migration
    {
        #region Protected Methods

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adds a non-null flag to every row already in shltempsens. The default of false gives
            // existing rows a defined value, because a NOT NULL column cannot be left empty for
            // them. Inserts that omit the column also get false. A bit(1) column holds one bit, so
            // the stored value is 0 or 1.
            migrationBuilder.AddColumn<bool>(
                name: "HasError",
                table: "shltempsens",
                type: "bit(1)",
                nullable: false,
                defaultValue: false);

            // Follows the same pattern as HasError: existing rows start with Published set to
            // false, and inserts that leave it out get false. Down drops this column again, so
            // reverting loses any values written to it since Up ran.
            migrationBuilder.AddColumn<bool>(
                name: "Published",
                table: "shltempsens",
                type: "bit(1)",
                nullable: false,
                defaultValue: false);

            // Creates the interval lookup table. Nummer has no identity or auto-increment
            // annotation, so the database does not generate keys here; every row must bring its
            // own number, and the InsertData below supplies them. Name is NOT NULL and limited to
            // 177 characters. A long seeded label such as "10 min (half) plus with 15 seconds
            // offset" is 41 characters, well inside that limit.
            migrationBuilder.CreateTable(
                name: "s_shltempsensintervals",
                columns: table => new
                {
                    Nummer = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    // Nummer alone is the primary key, so each number may appear only once, and a
                    // repeated key in the seed rows would make the insert fail. Name has no unique
                    // constraint. That is why equal labels under different numbers, such as 247
                    // and 255, are accepted.
                    table.PrimaryKey("PK_s_shltempsensintervals", x => x.Nummer);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Creates the type lookup table with the same shape as the interval table: an int key
            // named Nummer that the caller supplies, and a required label of up to 177 characters.
            // The annotation chained onto the call stores it with the utf8mb4 character set, as
            // for the interval table.
            migrationBuilder.CreateTable(
                name: "s_shltempsenstype",
                columns: table => new
                {
                    Nummer = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on Nummer means the type rows seeded below need distinct
                    // numbers, which 0, 1, 16, 17 and 18 are.
                    table.PrimaryKey("PK_s_shltempsenstype", x => x.Nummer);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Seeds the interval table. Each inner pair of the two-dimensional object array is one
            // row, with values in the order of the columns array: Nummer first, Name second. This
            // multidimensional array is the reason CA1814 is disabled for the file. The rows are
            // not in key order, which has no effect because Nummer alone identifies a row. The
            // keys are sparse; for example, the next key above 25 is 132. Code that reads this
            // table should therefore find rows by Nummer, not by position or count.
            migrationBuilder.InsertData(
                table: "s_shltempsensintervals",
                columns: ["Nummer", "Name"],
                values: new object[,]
                {
                    { 0, "Select interval" },
                    { 1, "5 sec (no write)" },
                    { 4, "10 minutes" },
                    { 13, "1 hour" },
                    { 16, "Active switching" },
                    { 17, "Deactivate" },
                    { 18, "4 minutes" },
                    { 19, "5 minutes" },
                    { 20, "20 seconds" },
                    { 21, "30 seconds" },
                    { 22, "45 seconds" },
                    { 23, "60 seconds" },
                    { 24, "last line of interval table" },
                    { 25, "minute to minutes expl" },
                    { 15, "10 seconds" },
                    { 174, "10 minutes (incl JVA)" },
                    { 173, "60 minutes (incl JVA)" },
                    { 172, "1 minute (incl JVA)" },
                    { 171, "10 minutes (incl FPT)" },
                    { 144, "60 minutes (incl FPT)" },
                    { 170, "1 minute (incl FPT)" },
                    { 169, "2 seconds (incl FPT)" },
                    { 168, "10 seconds (incl FPT)" },
                    { 145, "5 minutes (incl FPT)" },
                    { 175, "20 minutes (incl JVA)" },
                    { 143, "4 seconds (incl FPT)" },
                    { 136, "30 seconds" },
                    { 152, "5 seconds (incl JVA)" },
                    { 139, "10 seconds (incl JVA)" },
                    { 151, "2 seconds (incl JVA)" },
                    { 158, "6 hours (incl FPT)" },
                    { 153, "1 seconds (incl FPT)" },
                    { 176, "6 hours (incl JVA)" },
                    { 155, "30 minutes (incl FPT)" },
                    { 154, "30 minutes (incl JVA)" },
                    { 137, "45 seconds" },
                    { 142, "3 seconds (incl JVA)" },
                    { 189, "20 minutes (incl FPT)" },
                    { 188, "5 seconds (incl FPT)" },
                    { 187, "20 seconds (incl JVA)" },
                    { 159, "6 hours (incl JVA)" },
                    { 190, "60 minutes (incl some)" },
                    { 186, "10 seconds" },
                    { 165, "3 minutes (incl FPT)" },
                    { 184, "45 minutes (incl FPT)" },
                    { 132, "20 minutes" },
                    { 166, "3 minutes (incl JVA)" },
                    { 141, "30 seconds (incl JVA)" },
                    { 183, "45 minutes (incl JVA)" },
                    { 157, "6 hours" },
                    { 178, "45 minutes" },
                    { 140, "20 seconds (incl FPT)" },
                    { 185, "Interval shown wrong" },
                    { 191, "10 minutes (incl some)" },
                    { 192, "5 minutes (shown wrong)" },
                    { 133, "30 minutes" },
                    { 228, "4 hours" },
                    { 150, "4 seconds (incl JVA)" },
                    { 249, "1 minute minus" },
                    { 162, "2 hours" },
                    { 248, "20 seconds minus" },
                    { 250, "4 hours minus" },
                    { 251, "6 hours minus" },
                    { 235, "2 second (half)" },
                    { 227, "1 minute (half)" },
                    { 209, "10 minutes (half)" },
                    { 196, "2 hour (half)" },
                    { 203, "8 hours (half)" },
                    { 160, "4 hours (half)" },
                    { 236, "4 second(half) plus" },
                    { 147, "15 seconds (incl JVA)" },
                    { 205, "2 minute (half)" },
                    { 135, "8 hours" },
                    { 161, "4 hours (half) plus" },
                    { 226, "1 hour (half) plus" },
                    { 211, "20 min (half) plus" },
                    { 200, "2 hour (half) plus" },
                    { 212, "4 hour (half) plus" },
                    { 213, "20 sec (half) plus" },
                    { 210, "10 min (half) plus" },
                    { 201, "3 hours (half) plus" },
                    { 218, "6 hour (half) plus" },
                    { 204, "2 min (half) plus" },
                    { 207, "15 min (half) plus" },
                    { 206, "18 min (half) plus" },
                    { 214, "30 sec (half) plus" },
                    { 208, "20 sec (half)" },
                    { 202, "10 sec (half)" },
                    { 225, "4 sec (half) plus" },
                    { 224, "1 min (half) plus" },
                    { 223, "4 sec (half)" },
                    { 222, "1 min (half)" },
                    { 237, "6 sec (half) plus" },
                    { 238, "1.5 min (half)plus" },
                    { 217, "40 sec (half) plus" },
                    { 134, "2 hours" },
                    { 216, "30 mins (half) plus" },
                    { 215, "5 sec (half) plus" },
                    { 239, "6 hour (half) plus/" },
                    { 164, "12 hours" },
                    { 220, "2 hours (half) plus" },
                    { 195, "4 hours (half) more" },
                    { 221, "5 min (half) plus" },
                    { 219, "3 min (half) plus" },
                    { 234, "18 sec (half) plus" },
                    { 197, "6 hours (half) plus" },
                    { 252, "12 hours minus" },
                    { 246, "12 hours (half) plus" },
                    { 198, "45 min (half) plus" },
                    { 245, "20 sec minu (half) plus" },
                    { 233, "8 hours (half) plus" },
                    { 232, "45 sec (half) plus" },
                    { 231, "30 min (half) plus x" },
                    { 230, "40 minutes (half) plus" },
                    { 244, "10 hour (half) plus" },
                    { 243, "6 min (half) plus" },
                    { 247, "10 sec (half) plus" },
                    { 242, "9 sec (half) plus" },
                    { 241, "40 sec (half) plus" },
                    { 199, "6 min (half)" },
                    { 240, "5.5 min (half)plus" },
                    { 229, "1.5 min (half)" },
                    { 258, "1.5 hours" },
                    { 255, "10 sec (half) plus" },
                    { 259, "50 min (half) plus" },
                    { 260, "2 min 15 (half) plus" },
                    { 261, "1 hour 15 (half) plus" },
                    { 262, "5 min 15 (half) plus" },
                    { 263, "2 min 15 (half) plus" },
                    { 264, "10 min (half) plus with 15 seconds offset" },
                    { 265, "1 min 15 (half) plus" },
                    { 266, "3 hours (half) plus at 15 min" },
                    { 267, "2 min 15 (half) plus" },
                    { 270, "45 sec (dynamic Median)" },
                    { 271, "45 sec (dynamic over Hist.) maybe only f" },
                    { 272, "8 hours (half) plus 15 min" },
                    { 273, "1 hour 22.5 (half) plus" }
                });

            // Seeds the type table using the same row layout as the interval seed. These five rows
            // must match the HasData block for the type entity in BuildTargetModel. If only one
            // side changes, the next migration Entity Framework Core produces will contain data
            // operations to bring the two back in line.
            migrationBuilder.InsertData(
                table: "s_shltempsenstype",
                columns: ["Nummer", "Name"],
                values: new object[,]
                {
                    { 0, "Select type" },
                    { 1, "Disable" },
                    { 16, "Temperature" },
                    { 17, "Flaring Gas" },
                    { 18, "HEC" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops the interval lookup table and every seeded row with it. The target model
            // declares no foreign key that points at this table, so no constraint stops it from
            // being dropped before the columns are removed.
            migrationBuilder.DropTable(
                name: "s_shltempsensintervals");

            // Drops the type lookup table and its seed rows. Like the interval table, it has no
            // declared dependents in the target model, so its position in this sequence is not
            // forced by any constraint.
            migrationBuilder.DropTable(
                name: "s_shltempsenstype");

            // Removes HasError from shltempsens and discards its stored values. Running Up again
            // recreates the column with every row reset to false.
            migrationBuilder.DropColumn(
                name: "HasError",
                table: "shltempsens");

            // Removes Published. After this step, shltempsens again lacks both columns that Up
            // added, so it returns to the shape it had before Up.
            migrationBuilder.DropColumn(
                name: "Published",
                table: "shltempsens");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.0")
                .HasAnnotation("Pomelo:SequenceHiLoIncrementBy", 1);

            // Describes the shlflattengroups table. The entity is named by a string rather than by
            // a type reference, so this description does not depend on the current model class.
            // Neither Up nor Down changes this table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Shlflattengroup", b =>
                {
                    // The key value is generated on insert, so new rows leave Nummer unset.
                    b.Property<int>("Nummer")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Marks Nummer as a MySQL identity column, which Pomelo maps to
                    // AUTO_INCREMENT, so the database assigns each new key.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Nummer"));

                    // The bit(1) column is read through a ulong property, so code sees the numbers
                    // 0 or 1 rather than a bool.
                    b.Property<ulong>("Active")
                        .HasColumnType("bit(1)");

                    // Optional description: without IsRequired the column allows NULL, and values
                    // are capped at 22 characters.
                    b.Property<string>("Descr")
                        .HasMaxLength(22)
                        .HasColumnType("varchar(22)");

                    // Required integer, given a non-unique index further down.
                    b.Property<int>("DeviceID")
                        .HasColumnType("int");

                    // A second bit(1) flag with the same ulong mapping as Active, so it also reads
                    // as 0 or 1.
                    b.Property<ulong>("Enabled")
                        .HasColumnType("bit(1)");

                    // Required integer, indexed further down like DeviceID.
                    b.Property<int>("FunctionID")
                        .HasColumnType("int");

                    // Required integer, also indexed further down.
                    b.Property<int>("RoomID")
                        .HasColumnType("int");

                    // Nummer is the only primary key column.
                    b.HasKey("Nummer");

                    // Non-unique index on DeviceID: no IsUnique is set, so many rows can share a
                    // value, and lookups by that value can use the index.
                    b.HasIndex("DeviceID");

                    // Non-unique index on FunctionID, with the same behaviour as the DeviceID
                    // index.
                    b.HasIndex("FunctionID");

                    // Non-unique index on RoomID, with the same behaviour as the other two.
                    b.HasIndex("RoomID");

                    // Maps the entity to the shlflattengroups table name.
                    b.ToTable("shlflattengroups");
                });

            // Describes the interval lookup table as Up creates it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.S_shltempsensinterval", b =>
                {
                    // Unlike the shlflattengroups key, this key has no ValueGeneratedOnAdd, so
                    // every Nummer must come from the caller or the seed data, never from the
                    // database.
                    b.Property<int>("Nummer")
                        .HasColumnType("int");

                    // Required label of at most 177 characters, matching nullable: false and
                    // maxLength: 177 in the CreateTable call.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Nummer is the primary key, consistent with PK_s_shltempsensintervals in Up.
                    b.HasKey("Nummer");

                    // Maps to s_shltempsensintervals, the table name used by CreateTable and
                    // InsertData.
                    b.ToTable("s_shltempsensintervals");

                    // Seed rows for the interval table, carrying the same number-to-label pairs
                    // that Up inserts. Entity Framework Core compares these anonymous objects with
                    // the seed data of the next model state. A row added, removed or relabelled on
                    // one side only becomes InsertData, DeleteData or UpdateData calls in that
                    // later migration. Each object sets both Nummer and Name because seeded rows
                    // must state their key explicitly.
                    b.HasData(
                        new
                        {
                            Nummer = 0,
                            Name = "Select interval"
                        },
                        new
                        {
                            Nummer = 1,
                            Name = "5 sec (no write)"
                        },
                        new
                        {
                            Nummer = 4,
                            Name = "10 minutes"
                        },
                        new
                        {
                            Nummer = 13,
                            Name = "1 hour"
                        },
                        new
                        {
                            Nummer = 16,
                            Name = "Active switching"
                        },
                        new
                        {
                            Nummer = 17,
                            Name = "Deactivate"
                        },
                        new
                        {
                            Nummer = 18,
                            Name = "4 minutes"
                        },
                        new
                        {
                            Nummer = 19,
                            Name = "5 minutes"
                        },
                        new
                        {
                            Nummer = 20,
                            Name = "20 seconds"
                        },
                        new
                        {
                            Nummer = 21,
                            Name = "30 seconds"
                        },
                        new
                        {
                            Nummer = 22,
                            Name = "45 seconds"
                        },
                        new
                        {
                            Nummer = 23,
                            Name = "60 seconds"
                        },
                        new
                        {
                            Nummer = 24,
                            Name = "last line of interval table"
                        },
                        new
                        {
                            Nummer = 25,
                            Name = "minute to minutes expl"
                        },
                        new
                        {
                            Nummer = 15,
                            Name = "10 seconds"
                        },
                        new
                        {
                            Nummer = 174,
                            Name = "10 minutes (incl JVA)"
                        },
                        new
                        {
                            Nummer = 173,
                            Name = "60 minutes (incl JVA)"
                        },
                        new
                        {
                            Nummer = 172,
                            Name = "1 minute (incl JVA)"
                        },
                        new
                        {
                            Nummer = 171,
                            Name = "10 minutes (incl FPT)"
                        },
                        new
                        {
                            Nummer = 144,
                            Name = "60 minutes (incl FPT)"
                        },
                        new
                        {
                            Nummer = 170,
                            Name = "1 minute (incl FPT)"
                        },
                        new
                        {
                            Nummer = 169,
                            Name = "2 seconds (incl FPT)"
                        },
                        new
                        {
                            Nummer = 168,
                            Name = "10 seconds (incl FPT)"
                        },
                        new
                        {
                            Nummer = 145,
                            Name = "5 minutes (incl FPT)"
                        },
                        new
                        {
                            Nummer = 175,
                            Name = "20 minutes (incl JVA)"
                        },
                        new
                        {
                            Nummer = 143,
                            Name = "4 seconds (incl FPT)"
                        },
                        new
                        {
                            Nummer = 136,
                            Name = "30 seconds"
                        },
                        new
                        {
                            Nummer = 152,
                            Name = "5 seconds (incl JVA)"
                        },
                        new
                        {
                            Nummer = 139,
                            Name = "10 seconds (incl JVA)"
                        },
                        new
                        {
                            Nummer = 151,
                            Name = "2 seconds (incl JVA)"
                        },
                        new
                        {
                            Nummer = 158,
                            Name = "6 hours (incl FPT)"
                        },
                        new
                        {
                            Nummer = 153,
                            Name = "1 seconds (incl FPT)"
                        },
                        new
                        {
                            Nummer = 176,
                            Name = "6 hours (incl JVA)"
                        },
                        new
                        {
                            Nummer = 155,
                            Name = "30 minutes (incl FPT)"
                        },
                        new
                        {
                            Nummer = 154,
                            Name = "30 minutes (incl JVA)"
                        },
                        new
                        {
                            Nummer = 137,
                            Name = "45 seconds"
                        },
                        new
                        {
                            Nummer = 142,
                            Name = "3 seconds (incl JVA)"
                        },
                        new
                        {
                            Nummer = 189,
                            Name = "20 minutes (incl FPT)"
                        },
                        new
                        {
                            Nummer = 188,
                            Name = "5 seconds (incl FPT)"
                        },
                        new
                        {
                            Nummer = 187,
                            Name = "20 seconds (incl JVA)"
                        },
                        new
                        {
                            Nummer = 159,
                            Name = "6 hours (incl JVA)"
                        },
                        new
                        {
                            Nummer = 190,
                            Name = "60 minutes (incl some)"
                        },
                        new
                        {
                            Nummer = 186,
                            Name = "10 seconds"
                        },
                        new
                        {
                            Nummer = 165,
                            Name = "3 minutes (incl FPT)"
                        },
                        new
                        {
                            Nummer = 184,
                            Name = "45 minutes (incl FPT)"
                        },
                        new
                        {
                            Nummer = 132,
                            Name = "20 minutes"
                        },
                        new
                        {
                            Nummer = 166,
                            Name = "3 minutes (incl JVA)"
                        },
                        new
                        {
                            Nummer = 141,
                            Name = "30 seconds (incl JVA)"
                        },
                        new
                        {
                            Nummer = 183,
                            Name = "45 minutes (incl JVA)"
                        },
                        new
                        {
                            Nummer = 157,
                            Name = "6 hours"
                        },
                        new
                        {
                            Nummer = 178,
                            Name = "45 minutes"
                        },
                        new
                        {
                            Nummer = 140,
                            Name = "20 seconds (incl FPT)"
                        },
                        new
                        {
                            Nummer = 185,
                            Name = "Interval shown wrong"
                        },
                        new
                        {
                            Nummer = 191,
                            Name = "10 minutes (incl some)"
                        },
                        new
                        {
                            Nummer = 192,
                            Name = "5 minutes (shown wrong)"
                        },
                        new
                        {
                            Nummer = 133,
                            Name = "30 minutes"
                        },
                        new
                        {
                            Nummer = 228,
                            Name = "4 hours"
                        },
                        new
                        {
                            Nummer = 150,
                            Name = "4 seconds (incl JVA)"
                        },
                        new
                        {
                            Nummer = 249,
                            Name = "1 minute minus"
                        },
                        new
                        {
                            Nummer = 162,
                            Name = "2 hours"
                        },
                        new
                        {
                            Nummer = 248,
                            Name = "20 seconds minus"
                        },
                        new
                        {
                            Nummer = 250,
                            Name = "4 hours minus"
                        },
                        new
                        {
                            Nummer = 251,
                            Name = "6 hours minus"
                        },
                        new
                        {
                            Nummer = 235,
                            Name = "2 second (half)"
                        },
                        new
                        {
                            Nummer = 227,
                            Name = "1 minute (half)"
                        },
                        new
                        {
                            Nummer = 209,
                            Name = "10 minutes (half)"
                        },
                        new
                        {
                            Nummer = 196,
                            Name = "2 hour (half)"
                        },
                        new
                        {
                            Nummer = 203,
                            Name = "8 hours (half)"
                        },
                        new
                        {
                            Nummer = 160,
                            Name = "4 hours (half)"
                        },
                        new
                        {
                            Nummer = 236,
                            Name = "4 second(half) plus"
                        },
                        new
                        {
                            Nummer = 147,
                            Name = "15 seconds (incl JVA)"
                        },
                        new
                        {
                            Nummer = 205,
                            Name = "2 minute (half)"
                        },
                        new
                        {
                            Nummer = 135,
                            Name = "8 hours"
                        },
                        new
                        {
                            Nummer = 161,
                            Name = "4 hours (half) plus"
                        },
                        new
                        {
                            Nummer = 226,
                            Name = "1 hour (half) plus"
                        },
                        new
                        {
                            Nummer = 211,
                            Name = "20 min (half) plus"
                        },
                        new
                        {
                            Nummer = 200,
                            Name = "2 hour (half) plus"
                        },
                        new
                        {
                            Nummer = 212,
                            Name = "4 hour (half) plus"
                        },
                        new
                        {
                            Nummer = 213,
                            Name = "20 sec (half) plus"
                        },
                        new
                        {
                            Nummer = 210,
                            Name = "10 min (half) plus"
                        },
                        new
                        {
                            Nummer = 201,
                            Name = "3 hours (half) plus"
                        },
                        new
                        {
                            Nummer = 218,
                            Name = "6 hour (half) plus"
                        },
                        new
                        {
                            Nummer = 204,
                            Name = "2 min (half) plus"
                        },
                        new
                        {
                            Nummer = 207,
                            Name = "15 min (half) plus"
                        },
                        new
                        {
                            Nummer = 206,
                            Name = "18 min (half) plus"
                        },
                        new
                        {
                            Nummer = 214,
                            Name = "30 sec (half) plus"
                        },
                        new
                        {
                            Nummer = 208,
                            Name = "20 sec (half)"
                        },
                        new
                        {
                            Nummer = 202,
                            Name = "10 sec (half)"
                        },
                        new
                        {
                            Nummer = 225,
                            Name = "4 sec (half) plus"
                        },
                        new
                        {
                            Nummer = 224,
                            Name = "1 min (half) plus"
                        },
                        new
                        {
                            Nummer = 223,
                            Name = "4 sec (half)"
                        },
                        new
                        {
                            Nummer = 222,
                            Name = "1 min (half)"
                        },
                        new
                        {
                            Nummer = 237,
                            Name = "6 sec (half) plus"
                        },
                        new
                        {
                            Nummer = 238,
                            Name = "1.5 min (half)plus"
                        },
                        new
                        {
                            Nummer = 217,
                            Name = "40 sec (half) plus"
                        },
                        new
                        {
                            Nummer = 134,
                            Name = "2 hours"
                        },
                        new
                        {
                            Nummer = 216,
                            Name = "30 mins (half) plus"
                        },
                        new
                        {
                            Nummer = 215,
                            Name = "5 sec (half) plus"
                        },
                        new
                        {
                            Nummer = 239,
                            Name = "6 hour (half) plus/"
                        },
                        new
                        {
                            Nummer = 164,
                            Name = "12 hours"
                        },
                        new
                        {
                            Nummer = 220,
                            Name = "2 hours (half) plus"
                        },
                        new
                        {
                            Nummer = 195,
                            Name = "4 hours (half) more"
                        },
                        new
                        {
                            Nummer = 221,
                            Name = "5 min (half) plus"
                        },
                        new
                        {
                            Nummer = 219,
                            Name = "3 min (half) plus"
                        },
                        new
                        {
                            Nummer = 234,
                            Name = "18 sec (half) plus"
                        },
                        new
                        {
                            Nummer = 197,
                            Name = "6 hours (half) plus"
                        },
                        new
                        {
                            Nummer = 252,
                            Name = "12 hours minus"
                        },
                        new
                        {
                            Nummer = 246,
                            Name = "12 hours (half) plus"
                        },
                        new
                        {
                            Nummer = 198,
                            Name = "45 min (half) plus"
                        },
                        new
                        {
                            Nummer = 245,
                            Name = "20 sec minu (half) plus"
                        },
                        new
                        {
                            Nummer = 233,
                            Name = "8 hours (half) plus"
                        },
                        new
                        {
                            Nummer = 232,
                            Name = "45 sec (half) plus"
                        },
                        new
                        {
                            Nummer = 231,
                            Name = "30 min (half) plus x"
                        },
                        new
                        {
                            Nummer = 230,
                            Name = "40 minutes (half) plus"
                        },
                        new
                        {
                            Nummer = 244,
                            Name = "10 hour (half) plus"
                        },
                        new
                        {
                            Nummer = 243,
                            Name = "6 min (half) plus"
                        },
                        new
                        {
                            Nummer = 247,
                            Name = "10 sec (half) plus"
                        },
                        new
                        {
                            Nummer = 242,
                            Name = "9 sec (half) plus"
                        },
                        new
                        {
                            Nummer = 241,
                            Name = "40 sec (half) plus"
                        },
                        new
                        {
                            Nummer = 199,
                            Name = "6 min (half)"
                        },
                        new
                        {
                            Nummer = 240,
                            Name = "5.5 min (half)plus"
                        },
                        new
                        {
                            Nummer = 229,
                            Name = "1.5 min (half)"
                        },
                        new
                        {
                            Nummer = 258,
                            Name = "1.5 hours"
                        },
                        new
                        {
                            Nummer = 255,
                            Name = "10 sec (half) plus"
                        },
                        new
                        {
                            Nummer = 259,
                            Name = "50 min (half) plus"
                        },
                        new
                        {
                            Nummer = 260,
                            Name = "2 min 15 (half) plus"
                        },
                        new
                        {
                            Nummer = 261,
                            Name = "1 hour 15 (half) plus"
                        },
                        new
                        {
                            Nummer = 262,
                            Name = "5 min 15 (half) plus"
                        },
                        new
                        {
                            Nummer = 263,
                            Name = "2 min 15 (half) plus"
                        },
                        new
                        {
                            Nummer = 264,
                            Name = "10 min (half) plus with 15 seconds offset"
                        },
                        new
                        {
                            Nummer = 265,
                            Name = "1 min 15 (half) plus"
                        },
                        new
                        {
                            Nummer = 266,
                            Name = "3 hours (half) plus at 15 min"
                        },
                        new
                        {
                            Nummer = 267,
                            Name = "2 min 15 (half) plus"
                        },
                        new
                        {
                            Nummer = 270,
                            Name = "45 sec (dynamic Median)"
                        },
                        new
                        {
                            Nummer = 271,
                            Name = "45 sec (dynamic over Hist.) maybe only f"
                        },
                        new
                        {
                            Nummer = 272,
                            Name = "8 hours (half) plus 15 min"
                        },
                        new
                        {
                            Nummer = 273,
                            Name = "1 hour 22.5 (half) plus"
                        });
                });

            // Describes shltempsens after Up, now including the HasError and Published columns
            // that Up adds.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Shltempsen", b =>
                {
                    // The key is generated by the database on insert, so new sensor rows leave
                    // Nummer unset.
                    b.Property<int>("Nummer")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Optional description of up to 167 characters; NULL is allowed because
                    // IsRequired is absent.
                    b.Property<string>("Descr")
                        .HasMaxLength(167)
                        .HasColumnType("varchar(167)");

                    // Required integer. This model declares no foreign key from it to
                    // s_shltempsenstype, so the database does not check that a stored value is one
                    // of that table's Nummer values, such as 16.
                    b.Property<int>("DeviceType")
                        .HasColumnType("int");

                    // Required string of up to 167 characters, stored as NOT NULL.
                    b.Property<string>("FriendlyName")
                        .IsRequired()
                        .HasMaxLength(167)
                        .HasColumnType("varchar(167)");

                    // The bit(1) column is read through a ulong, so rows that existed before Up,
                    // which received false, read back as 0.
                    b.Property<ulong>("HasError")
                        .HasColumnType("bit(1)");

                    // Nullable integer: a row may hold NULL here, and code reading it must handle
                    // the missing case.
                    b.Property<int?>("IntervallClosed")
                        .HasColumnType("int");

                    // Nullable in the same way as IntervallClosed.
                    b.Property<int?>("IntervallOpen")
                        .HasColumnType("int");

                    // Also nullable. None of the three Intervall columns has a declared foreign
                    // key to s_shltempsensintervals, so the database does not check their numbers
                    // against that table's Nummer values.
                    b.Property<int?>("IntervallValueChange")
                        .HasColumnType("int");

                    // Required string of up to 167 characters; NOT NULL, so inserts must supply a
                    // value.
                    b.Property<string>("KNXGroupAdresse")
                        .IsRequired()
                        .HasMaxLength(167)
                        .HasColumnType("varchar(167)");

                    // Required integer column.
                    b.Property<int>("KNXGroupAdresseType")
                        .HasColumnType("int");

                    // Uses the same ulong-over-bit(1) mapping as HasError, so rows that existed
                    // before Up read as 0.
                    b.Property<ulong>("Published")
                        .HasColumnType("bit(1)");

                    // Required integer, indexed below.
                    b.Property<int>("RoomID")
                        .HasColumnType("int");

                    // Optional string capped at 158 characters, shorter than the 167 used by the
                    // other text columns of this table.
                    b.Property<string>("SensortypeStatus")
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158)");

                    // Nummer is the primary key.
                    b.HasKey("Nummer");

                    // Non-unique index on RoomID, so many sensor rows can share one RoomID value.
                    b.HasIndex("RoomID");

                    // Maps to the shltempsens table, which Up alters rather than creates.
                    b.ToTable("shltempsens");
                });

            // Describes the type lookup table as Up creates it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.S_shltempsenstype", b =>
                {
                    // Key supplied by the caller, with no value generation; the seed rows below
                    // depend on this to set their own numbers.
                    b.Property<int>("Nummer")
                        .HasColumnType("int");

                    // Required label of up to 177 characters, matching the CreateTable column.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Nummer is the primary key, consistent with PK_s_shltempsenstype in Up.
                    b.HasKey("Nummer");

                    // Maps to s_shltempsenstype, the table name used in Up and Down.
                    b.ToTable("s_shltempsenstype");

                    // Seed rows for the type table, mirroring the InsertData in Up. The keys 0, 1,
                    // 16, 17 and 18 leave gaps, so rows must be found by Nummer. Using index
                    // positions would give wrong results: position 2 holds Nummer 16, not 2.
                    b.HasData(
                        new
                        {
                            Nummer = 0,
                            Name = "Select type"
                        },
                        new
                        {
                            Nummer = 1,
                            Name = "Disable"
                        },
                        new
                        {
                            Nummer = 16,
                            Name = "Temperature"
                        },
                        new
                        {
                            Nummer = 17,
                            Name = "Flaring Gas"
                        },
                        new
                        {
                            Nummer = 18,
                            Name = "HEC"
                        });
                });
#pragma warning restore 612, 618
        }

        #endregion Protected Methods
    }
}
