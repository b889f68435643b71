/*
 * Creates and seeds a MySQL table that pairs a project type id and a device token string with
 * per-device connection fields, as one Entity Framework Core migration bound to the
 * GalnotoEntities context. Up runs three steps in a fixed order: it creates the table with its
 * primary key, inserts 121 fixed rows, and then adds a non-unique index on projectTypeId. Down
 * removes the table, and the rows and index go with it. The private static builder describes the
 * same columns, key, index, table name and seed rows in model-builder form, so the two halves must
 * be edited together. Every seeded row has plcNumber 1 and the literal text "null" in adsNetId,
 * adsPort and lastAlive, so only Id, projectTypeId and shlDeviceToken tell the rows apart.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20201007082055_AddPluginDeviceSetup")]
    public partial class AddPluginDeviceSetup: Migration
    {
        /// <summary>
        /// Each call below only records an operation on migrationBuilder. EF Core turns the
        /// recorded list into SQL and runs it in the listed order when the migration is applied. It
        /// also writes the migration id into its history table, so the same migration is not
        /// applied to a database twice.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The property names of the anonymous object in the columns lambda become the column
            // names, with their case kept. Id, projectTypeId and plcNumber are NOT NULL, and the
            // four string columns allow NULL. The IdentityColumn annotation makes the MySQL
            // provider emit Id as AUTO_INCREMENT. The utf8mb4 charset on the table means a
            // character can take up to four bytes, so a 194-character column may hold up to 776
            // bytes. plcNumber is declared as smallint(1) instead of the provider default for
            // short, and the builder below repeats that column type.
            migrationBuilder.CreateTable(
                name: "plugin_devicesetup_shl",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    projectTypeId = table.Column<int>(nullable: false),
                    plcNumber = table.Column<short>(type: "smallint(1)", nullable: false),
                    shlDeviceToken = table.Column<string>(maxLength: 194, nullable: true),
                    lastAlive = table.Column<string>(maxLength: 177, nullable: true),
                    adsNetId = table.Column<string>(maxLength: 194, nullable: true),
                    adsPort = table.Column<string>(maxLength: 194, nullable: true)
                },
                constraints: table =>
                {
                    // The key covers Id alone. MySQL requires an AUTO_INCREMENT column to be part
                    // of a key, so creating the table without this primary key would fail on Id's
                    // identity annotation. The name follows EF's PK_<table> convention, which
                    // matches what HasKey("Id") in the builder describes.
                    table.PrimaryKey("PK_plugin_devicesetup_shl", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The columns array lists names alphabetically, not in table order, and every row of
            // the two-dimensional array must give exactly seven values in that same order. For
            // example, the row {1, "null", "null", "null", (short)1, 1, "1"} sets Id=1,
            // adsNetId="null", adsPort="null", lastAlive="null", plcNumber=1, projectTypeId=1 and
            // shlDeviceToken="1". The "null" values are four-character strings, not SQL NULL, so
            // an IS NULL test matches none of the seeded rows. Ids 1 to 121 are written
            // explicitly, so InnoDB moves the AUTO_INCREMENT counter past them and the first row
            // the application inserts gets Id 122. By projectTypeId, 48 rows have 1, 57 have 2 and
            // 16 have 3.
            migrationBuilder.InsertData(
                table: "plugin_devicesetup_shl",
                columns: new[] { "Id", "adsNetId", "adsPort", "lastAlive", "plcNumber", "projectTypeId", "shlDeviceToken" },
                values: new object[,]
                {
                    { 1, "null", "null", "null", (short)1, 1, "1" },
                    { 2, "null", "null", "null", (short)1, 1, "4" },
                    { 3, "null", "null", "null", (short)1, 1, "13" },
                    { 4, "null", "null", "null", (short)1, 1, "16" },
                    { 5, "null", "null", "null", (short)1, 1, "17" },
                    { 6, "null", "null", "null", (short)1, 1, "18" },
                    { 7, "null", "null", "null", (short)1, 1, "19" },
                    { 8, "null", "null", "null", (short)1, 1, "20" },
                    { 9, "null", "null", "null", (short)1, 1, "21" },
                    { 10, "null", "null", "null", (short)1, 1, "22" },
                    { 11, "null", "null", "null", (short)1, 1, "23" },
                    { 12, "null", "null", "null", (short)1, 1, "24" },
                    { 13, "null", "null", "null", (short)1, 1, "25" },
                    { 14, "null", "null", "null", (short)1, 1, "15" },
                    { 15, "null", "null", "null", (short)1, 1, "174" },
                    { 16, "null", "null", "null", (short)1, 1, "173" },
                    { 17, "null", "null", "null", (short)1, 1, "172" },
                    { 18, "null", "null", "null", (short)1, 1, "171" },
                    { 19, "null", "null", "null", (short)1, 1, "144" },
                    { 20, "null", "null", "null", (short)1, 1, "170" },
                    { 21, "null", "null", "null", (short)1, 1, "169" },
                    { 22, "null", "null", "null", (short)1, 1, "168" },
                    { 23, "null", "null", "null", (short)1, 1, "145" },
                    { 24, "null", "null", "null", (short)1, 1, "175" },
                    { 25, "null", "null", "null", (short)1, 2, "143" },
                    { 26, "null", "null", "null", (short)1, 2, "136" },
                    { 27, "null", "null", "null", (short)1, 2, "152" },
                    { 28, "null", "null", "null", (short)1, 2, "139" },
                    { 29, "null", "null", "null", (short)1, 2, "151" },
                    { 30, "null", "null", "null", (short)1, 2, "158" },
                    { 31, "null", "null", "null", (short)1, 2, "153" },
                    { 32, "null", "null", "null", (short)1, 2, "176" },
                    { 33, "null", "null", "null", (short)1, 2, "155" },
                    { 34, "null", "null", "null", (short)1, 2, "154" },
                    { 35, "null", "null", "null", (short)1, 2, "137" },
                    { 36, "null", "null", "null", (short)1, 2, "142" },
                    { 37, "null", "null", "null", (short)1, 2, "189" },
                    { 38, "null", "null", "null", (short)1, 2, "188" },
                    { 39, "null", "null", "null", (short)1, 2, "187" },
                    { 40, "null", "null", "null", (short)1, 2, "159" },
                    { 41, "null", "null", "null", (short)1, 2, "190" },
                    { 42, "null", "null", "null", (short)1, 2, "186" },
                    { 43, "null", "null", "null", (short)1, 2, "165" },
                    { 44, "null", "null", "null", (short)1, 2, "184" },
                    { 45, "null", "null", "null", (short)1, 2, "132" },
                    { 46, "null", "null", "null", (short)1, 2, "166" },
                    { 47, "null", "null", "null", (short)1, 2, "141" },
                    { 48, "null", "null", "null", (short)1, 2, "183" },
                    { 49, "null", "null", "null", (short)1, 1, "157" },
                    { 50, "null", "null", "null", (short)1, 1, "178" },
                    { 51, "null", "null", "null", (short)1, 3, "140" },
                    { 52, "null", "null", "null", (short)1, 1, "185" },
                    { 53, "null", "null", "null", (short)1, 2, "191" },
                    { 54, "null", "null", "null", (short)1, 2, "192" },
                    { 55, "null", "null", "null", (short)1, 1, "133" },
                    { 56, "null", "null", "null", (short)1, 3, "228" },
                    { 57, "null", "null", "null", (short)1, 3, "150" },
                    { 58, "null", "null", "null", (short)1, 2, "249" },
                    { 59, "null", "null", "null", (short)1, 1, "162" },
                    { 60, "null", "null", "null", (short)1, 1, "248" },
                    { 61, "null", "null", "null", (short)1, 2, "250" },
                    { 62, "null", "null", "null", (short)1, 2, "251" },
                    { 63, "null", "null", "null", (short)1, 3, "235" },
                    { 64, "null", "null", "null", (short)1, 3, "227" },
                    { 65, "null", "null", "null", (short)1, 3, "209" },
                    { 66, "null", "null", "null", (short)1, 1, "196" },
                    { 67, "null", "null", "null", (short)1, 1, "203" },
                    { 68, "null", "null", "null", (short)1, 2, "160" },
                    { 69, "null", "null", "null", (short)1, 2, "236" },
                    { 70, "null", "null", "null", (short)1, 2, "147" },
                    { 71, "null", "null", "null", (short)1, 2, "205" },
                    { 72, "null", "null", "null", (short)1, 2, "135" },
                    { 73, "null", "null", "null", (short)1, 2, "161" },
                    { 74, "null", "null", "null", (short)1, 3, "226" },
                    { 75, "null", "null", "null", (short)1, 3, "211" },
                    { 76, "null", "null", "null", (short)1, 2, "200" },
                    { 77, "null", "null", "null", (short)1, 2, "212" },
                    { 78, "null", "null", "null", (short)1, 2, "213" },
                    { 79, "null", "null", "null", (short)1, 2, "210" },
                    { 80, "null", "null", "null", (short)1, 2, "201" },
                    { 81, "null", "null", "null", (short)1, 2, "218" },
                    { 82, "null", "null", "null", (short)1, 2, "204" },
                    { 83, "null", "null", "null", (short)1, 2, "207" },
                    { 84, "null", "null", "null", (short)1, 3, "206" },
                    { 85, "null", "null", "null", (short)1, 3, "214" },
                    { 86, "null", "null", "null", (short)1, 1, "208" },
                    { 87, "null", "null", "null", (short)1, 2, "202" },
                    { 88, "null", "null", "null", (short)1, 3, "225" },
                    { 89, "null", "null", "null", (short)1, 3, "224" },
                    { 90, "null", "null", "null", (short)1, 3, "223" },
                    { 91, "null", "null", "null", (short)1, 3, "222" },
                    { 92, "null", "null", "null", (short)1, 1, "237" },
                    { 93, "null", "null", "null", (short)1, 1, "238" },
                    { 94, "null", "null", "null", (short)1, 2, "217" },
                    { 95, "null", "null", "null", (short)1, 2, "134" },
                    { 96, "null", "null", "null", (short)1, 2, "216" },
                    { 97, "null", "null", "null", (short)1, 2, "215" },
                    { 98, "null", "null", "null", (short)1, 1, "239" },
                    { 99, "null", "null", "null", (short)1, 2, "164" },
                    { 100, "null", "null", "null", (short)1, 2, "220" },
                    { 101, "null", "null", "null", (short)1, 1, "195" },
                    { 102, "null", "null", "null", (short)1, 2, "221" },
                    { 103, "null", "null", "null", (short)1, 1, "219" },
                    { 104, "null", "null", "null", (short)1, 2, "234" },
                    { 105, "null", "null", "null", (short)1, 1, "197" },
                    { 106, "null", "null", "null", (short)1, 3, "252" },
                    { 107, "null", "null", "null", (short)1, 1, "246" },
                    { 108, "null", "null", "null", (short)1, 1, "198" },
                    { 109, "null", "null", "null", (short)1, 1, "245" },
                    { 110, "null", "null", "null", (short)1, 2, "233" },
                    { 111, "null", "null", "null", (short)1, 2, "232" },
                    { 112, "null", "null", "null", (short)1, 2, "231" },
                    { 113, "null", "null", "null", (short)1, 2, "230" },
                    { 114, "null", "null", "null", (short)1, 1, "244" },
                    { 115, "null", "null", "null", (short)1, 1, "243" },
                    { 116, "null", "null", "null", (short)1, 1, "247" },
                    { 117, "null", "null", "null", (short)1, 1, "242" },
                    { 118, "null", "null", "null", (short)1, 1, "241" },
                    { 119, "null", "null", "null", (short)1, 3, "199" },
                    { 120, "null", "null", "null", (short)1, 1, "240" },
                    { 121, "null", "null", "null", (short)1, 2, "229" }
                });

            // The index is built after the insert, so it covers all 121 seeded rows at creation.
            // It is not unique, which many rows need: for example, 57 rows share projectTypeId 2.
            // The name follows EF's IX_<table>_<column> convention, which is the name
            // HasIndex("projectTypeId") in the builder describes. No foreign key is declared on
            // this column, so its values are not checked against another table.
            migrationBuilder.CreateIndex(
                name: "IX_plugin_devicesetup_shl_projectTypeId",
                table: "plugin_devicesetup_shl",
                column: "projectTypeId");
        }

        /// <summary>
        /// Down reverses Up when the migration is rolled back. EF removes this migration's id from
        /// its history table after these operations run.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its primary key, the projectTypeId index and every
            // row, so Down needs no separate DropIndex or DeleteData steps. Rows the application
            // added after the migration ran are lost as well, not just the 121 seeded ones.
            migrationBuilder.DropTable(
                name: "plugin_devicesetup_shl");
        }

        /// <summary>
        /// Configures an entity on builder b through string property names and generic type
        /// arguments, so the configuration does not depend on a CLR class with matching properties.
        /// It describes the same table Up creates. The types must match the columns there: int for
        /// Id and projectTypeId, short for plcNumber, and string for the rest. The configuration
        /// steps are independent, so their order does not matter, but the seed data at the end must
        /// use exactly the property names declared above.
        /// </summary>
        private static void BuildPluginDeviceSetupShlEntity(EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd lets the database assign Id when an inserted entity leaves it
            // unset, which matches the IdentityColumn strategy in Up. HasData still needs explicit
            // Id values, because EF requires key values in seed data even for generated keys.
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();

            // The length 194 equals maxLength in the CreateTable call. Changing only one of them
            // leaves the model describing a column width the table does not have.
            b.Property<string>("adsNetId")
                .HasMaxLength(194);

            // adsPort is modeled as text with the same 194-character limit, not as a number. A
            // numeric comparison or range check on it would need a conversion in the query.
            b.Property<string>("adsPort")
                .HasMaxLength(194);

            // lastAlive is text with a 177-character limit, not a date or time type. Sorting or
            // comparing it in SQL uses string order under the column's collation. Every seeded row
            // holds the text "null" here.
            b.Property<string>("lastAlive")
                .HasMaxLength(177);

            // HasColumnType fixes the store type to smallint(1), matching Up. In MySQL the (1) is
            // only a display width and does not limit values, so the column still accepts -32768
            // to 32767 and C# short covers exactly that range. Every seeded row uses 1.
            b.Property<short>("plcNumber")
                .HasColumnType("smallint(1)");

            // projectTypeId is a plain required int. No navigation or relationship is configured,
            // which is why neither half declares a foreign key for it.
            b.Property<int>("projectTypeId");

            // Seeded tokens are decimal digits stored as text, so SQL ordering is by string: "174"
            // sorts before "2". No unique index is declared on this column, so the schema does not
            // reject two rows with the same token.
            b.Property<string>("shlDeviceToken")
                .HasMaxLength(194);

            // This key matches the PK_plugin_devicesetup_shl constraint created in Up. HasData
            // rows are identified by this Id.
            b.HasKey("Id");

            // This index is non-unique, the same as the CreateIndex call in Up. Adding IsUnique
            // here without changing Up would make the model and the table disagree.
            b.HasIndex("projectTypeId");

            // The table name is the same literal used by CreateTable, InsertData, CreateIndex and
            // DropTable. A rename has to change all five places together.
            b.ToTable("plugin_devicesetup_shl");

            // Each anonymous object must use the exact property names configured above, since EF
            // matches them by name. It must also give Id explicitly. The 121 objects carry the
            // same Ids and values as the InsertData rows in Up, row for row; for example, Id 51
            // has projectTypeId 3 and token "140" in both. EF compares seed data by key when it
            // diffs models. Editing a row here without a matching data operation in a migration
            // leaves the seeded rows in the database different from what the model says.
            b.HasData(
                new { Id = 1, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "1" },
                new { Id = 2, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "4" },
                new { Id = 3, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "13" },
                new { Id = 4, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "16" },
                new { Id = 5, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "17" },
                new { Id = 6, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "18" },
                new { Id = 7, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "19" },
                new { Id = 8, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "20" },
                new { Id = 9, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "21" },
                new { Id = 10, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "22" },
                new { Id = 11, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "23" },
                new { Id = 12, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "24" },
                new { Id = 13, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "25" },
                new { Id = 14, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "15" },
                new { Id = 15, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "174" },
                new { Id = 16, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "173" },
                new { Id = 17, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "172" },
                new { Id = 18, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "171" },
                new { Id = 19, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "144" },
                new { Id = 20, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "170" },
                new { Id = 21, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "169" },
                new { Id = 22, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "168" },
                new { Id = 23, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "145" },
                new { Id = 24, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "175" },
                new { Id = 25, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "143" },
                new { Id = 26, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "136" },
                new { Id = 27, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "152" },
                new { Id = 28, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "139" },
                new { Id = 29, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "151" },
                new { Id = 30, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "158" },
                new { Id = 31, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "153" },
                new { Id = 32, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "176" },
                new { Id = 33, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "155" },
                new { Id = 34, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "154" },
                new { Id = 35, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "137" },
                new { Id = 36, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "142" },
                new { Id = 37, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "189" },
                new { Id = 38, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "188" },
                new { Id = 39, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "187" },
                new { Id = 40, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "159" },
                new { Id = 41, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "190" },
                new { Id = 42, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "186" },
                new { Id = 43, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "165" },
                new { Id = 44, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "184" },
                new { Id = 45, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "132" },
                new { Id = 46, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "166" },
                new { Id = 47, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "141" },
                new { Id = 48, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "183" },
                new { Id = 49, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "157" },
                new { Id = 50, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "178" },
                new { Id = 51, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 3, shlDeviceToken = "140" },
                new { Id = 52, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "185" },
                new { Id = 53, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "191" },
                new { Id = 54, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "192" },
                new { Id = 55, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "133" },
                new { Id = 56, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 3, shlDeviceToken = "228" },
                new { Id = 57, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 3, shlDeviceToken = "150" },
                new { Id = 58, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "249" },
                new { Id = 59, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "162" },
                new { Id = 60, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "248" },
                new { Id = 61, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "250" },
                new { Id = 62, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "251" },
                new { Id = 63, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 3, shlDeviceToken = "235" },
                new { Id = 64, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 3, shlDeviceToken = "227" },
                new { Id = 65, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 3, shlDeviceToken = "209" },
                new { Id = 66, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "196" },
                new { Id = 67, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "203" },
                new { Id = 68, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "160" },
                new { Id = 69, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "236" },
                new { Id = 70, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "147" },
                new { Id = 71, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "205" },
                new { Id = 72, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "135" },
                new { Id = 73, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "161" },
                new { Id = 74, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 3, shlDeviceToken = "226" },
                new { Id = 75, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 3, shlDeviceToken = "211" },
                new { Id = 76, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "200" },
                new { Id = 77, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "212" },
                new { Id = 78, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "213" },
                new { Id = 79, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "210" },
                new { Id = 80, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "201" },
                new { Id = 81, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "218" },
                new { Id = 82, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "204" },
                new { Id = 83, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "207" },
                new { Id = 84, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 3, shlDeviceToken = "206" },
                new { Id = 85, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 3, shlDeviceToken = "214" },
                new { Id = 86, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "208" },
                new { Id = 87, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "202" },
                new { Id = 88, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 3, shlDeviceToken = "225" },
                new { Id = 89, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 3, shlDeviceToken = "224" },
                new { Id = 90, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 3, shlDeviceToken = "223" },
                new { Id = 91, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 3, shlDeviceToken = "222" },
                new { Id = 92, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "237" },
                new { Id = 93, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "238" },
                new { Id = 94, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "217" },
                new { Id = 95, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "134" },
                new { Id = 96, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "216" },
                new { Id = 97, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "215" },
                new { Id = 98, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "239" },
                new { Id = 99, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "164" },
                new { Id = 100, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "220" },
                new { Id = 101, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "195" },
                new { Id = 102, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "221" },
                new { Id = 103, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "219" },
                new { Id = 104, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "234" },
                new { Id = 105, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "197" },
                new { Id = 106, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 3, shlDeviceToken = "252" },
                new { Id = 107, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "246" },
                new { Id = 108, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "198" },
                new { Id = 109, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "245" },
                new { Id = 110, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "233" },
                new { Id = 111, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "232" },
                new { Id = 112, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "231" },
                new { Id = 113, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "230" },
                new { Id = 114, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "244" },
                new { Id = 115, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "243" },
                new { Id = 116, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "247" },
                new { Id = 117, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "242" },
                new { Id = 118, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "241" },
                new { Id = 119, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 3, shlDeviceToken = "199" },
                new { Id = 120, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 1, shlDeviceToken = "240" },
                new { Id = 121, adsNetId = "null", adsPort = "null", lastAlive = "null", plcNumber = (short)1, projectTypeId = 2, shlDeviceToken = "229" });
        }
    }
}
