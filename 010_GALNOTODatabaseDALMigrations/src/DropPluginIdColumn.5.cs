/*
 * Creates and seeds a dsc_req table of device rows and removes the plugin_id column from plugins,
 * with a matching way back. Up runs four steps in a fixed order: create the table with its primary
 * key, add a non-unique index on serial, insert seed rows with explicit ids, then drop plugin_id.
 * Down drops dsc_req and adds plugin_id back as a non-null column filled with 0. A private helper
 * describes the same table on an EntityTypeBuilder by property name, with lengths, key, a user_id
 * index, table name and its own seed objects. EF Core's migration runner calls Up when applying
 * and Down when reverting, and the class keeps no state between those calls.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to the GalnotoEntities context, so the migration
    /// tools only apply it for that context. The Migration attribute's id is written to the
    /// migrations history table once Up succeeds. Its timestamp prefix fixes where it runs among
    /// the other migrations, so the id must not be changed after it has been applied anywhere.
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210324130624_DropPluginIdColumn")]
    public class DropPluginIdColumn : Migration
    {
        /// <summary>
        /// Applies the migration. Each migrationBuilder call only records an operation, and the
        /// provider turns the recorded list into SQL in that same order. This is why the table must
        /// be created before the index and the inserts that refer to it. MySQL commits DDL
        /// statements implicitly. If a later step fails, for example DropColumn on a plugins table
        /// that has no plugin_id, dsc_req stays created and filled while the migration is not
        /// recorded as applied. Running Up again then stops at CreateTable, because the table
        /// already exists.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Defines dsc_req with five columns. device_id and serial reject NULL, while
            // cpu_architecture and image_version accept it. device_type is non-null with a
            // SQL-side default of 0, so an INSERT that leaves out device_type stores 0 instead of
            // failing. The maxLength values become the declared string lengths, and every seed
            // value is far below them: "R0012004" has 8 characters against 194, and
            // "galnoto_armv7-vfp" has 17 against 177. The explicit SMALLINT UNSIGNED type replaces
            // the provider's default mapping for short and gives the column a database range of 0
            // to 65535.
            migrationBuilder.CreateTable(
                name: "dsc_req",
                columns: table => new
                {
                    device_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    serial = table.Column<string>(maxLength: 194, nullable: false),
                    device_type = table.Column<short>(type: "SMALLINT UNSIGNED", nullable: false, defaultValueSql: "0"),
                    cpu_architecture = table.Column<string>(maxLength: 177, nullable: true),
                    image_version = table.Column<string>(maxLength: 194, nullable: true)
                },
                constraints: table =>
                {
                    // Makes device_id the primary key, named PK_dsc_req. The annotation on
                    // device_id asks the MySQL provider for an auto-increment column, and MySQL
                    // requires such a column to be indexed, which this key provides. Every
                    // device_id, whether written by InsertData or generated, must be unique, and a
                    // repeated id rejects the insert. The seed rows supply ids up to 252, and
                    // MySQL moves the counter past the highest stored value. So the first row
                    // later inserted without an id would receive 253.
                    table.PrimaryKey("PK_dsc_req", x => x.device_id);
                });

            // Adds an index named serial on the serial column, so that lookups by serial avoid a
            // full table scan. It is created with unique: false, and the seed data depends on
            // that. The same serial appears under many device_ids: R0020444 on 142, 143 and 144
            // among others, and R0020443 on 132, 136 and 137 among others. Switching this index to
            // unique would make the InsertData step fail with a duplicate-key error. Down does not
            // drop the index on its own, because dropping the table removes it.
            migrationBuilder.CreateIndex(
                name: "serial",
                table: "dsc_req",
                column: "serial",
                unique: false);

            // Seeds dsc_req with fixed rows. Each row gives all five columns in the order of the
            // columns array: device_id, serial, device_type, cpu_architecture, image_version. The
            // ids are written explicitly and out of numeric order; MySQL accepts explicit values
            // in an auto-increment column, and row order does not matter to the primary key. Every
            // row carries the same cpu_architecture and image_version strings, and device_type is
            // 1, 4 or 13. The (short) casts give each device_type value the same CLR type as the
            // column, rather than the int an uncast literal would be.
            migrationBuilder.InsertData(
                table: "dsc_req",
                columns: new[] { "device_id", "serial", "device_type", "cpu_architecture", "image_version" },
                values: new object[,]
                {
                    { 1, "R0012004", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 4, "R0013037", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 13, "R0030595", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 16, "R0019387", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 17, "R0019388", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 18, "R0019390", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 19, "R0019391", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 20, "R0019389", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 21, "R0019467", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 22, "R0018569", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 23, "R0019472", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 24, "R0019466", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 25, "R0019469", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 174, "R0020449", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 173, "R0020448", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 172, "R0020445", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 171, "R0020292", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 144, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 170, "R0020442", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 169, "R0020290", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 168, "R0020289", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 145, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 175, "R0020447", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 143, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 136, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 152, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 139, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 151, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 158, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 153, "R0020447", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 176, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 155, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 154, "R0020446", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 137, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 142, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 189, "asdfg", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 188, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 187, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 159, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 190, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 186, "SN0001", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 165, "R0025330", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 184, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 132, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 166, "R0025329", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 141, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 183, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 157, "R0019388", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 178, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 140, "R0020445", (short)13, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 185, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 191, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 192, "R0020442", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 133, "R0020442", (short)13, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 228, "R0020443", (short)13, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 150, "R0020444", (short)4, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 249, "123", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 162, "R0020442", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 248, "R0020442", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 250, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 251, "R0020444", (short)13, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 235, "R0020444", (short)13, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 227, "R0020444", (short)13, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 209, "R0020442", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 196, "R0020442", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 203, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 160, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 236, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 147, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 205, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 135, "R0020442", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 161, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 226, "R0020444", (short)13, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 211, "R0020444", (short)13, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 200, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 212, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 213, "R0020667", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 210, "R0028716", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 201, "R0028817", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 218, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 204, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 207, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 206, "R0020444", (short)13, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 214, "R0020444", (short)13, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 208, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 202, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 225, "R0020443", (short)13, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 224, "R0020443", (short)13, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 223, "R0020443", (short)13, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 222, "R0020442", (short)13, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 237, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 238, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 217, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 134, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 216, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 215, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 239, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 164, "R0020445", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 220, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 195, "R0020442", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 221, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 219, "123", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 234, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 197, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 252, "R0020444", (short)13, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 246, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 198, "123", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 245, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 233, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 232, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 231, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 230, "R0020443", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 244, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 243, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 247, "R0020446", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 242, "R0020445", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 241, "R0020447", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 199, "R0020445", (short)13, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 240, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" },
                    { 229, "R0020444", (short)1, "galnoto_armv7-vfp", "ORIPACK1.0.RC" }
                });

            // Removes plugin_id from plugins together with every value stored in it. The drop is
            // the last step of Up and runs after the new table is in place. Down can add the
            // column back but not its contents. Reverting and then reapplying therefore loses the
            // original numbers for good. Anything in plugin_id that must survive has to be copied
            // out before Up runs.
            migrationBuilder.DropColumn(
                name: "plugin_id",
                table: "plugins");
        }

        /// <summary>
        /// Reverts Up's two schema changes: it drops dsc_req, then restores plugin_id. The two
        /// operations touch different tables, so their order here does not change the end state.
        /// The seed rows and the serial index need no steps of their own, since they go away with
        /// the table. If plugins already has a plugin_id column, AddColumn fails after the table
        /// has been dropped. Because of MySQL's implicit DDL commits, that drop is not rolled back.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping dsc_req discards the table along with its primary key, the serial index,
            // the seed rows and any rows added after Up ran. Down saves none of that data.
            migrationBuilder.DropTable(
                name: "dsc_req");

            // Restores plugin_id on plugins as a non-null INT UNSIGNED column. Because plugins
            // already holds rows when Down runs, a default is needed to fill them. Every existing
            // row gets 0, not the value it had before Up dropped the column; rows that once held 5
            // and 9 both read 0 afterwards. Since a type string is given, the SQL type comes from
            // it rather than from the int type argument. The restored column's range is 0 to
            // 4294967295.
            migrationBuilder.AddColumn<int>(
                name: "plugin_id",
                table: "plugins",
                type: "INT UNSIGNED",
                nullable: false,
                defaultValue: 0);
        }

        /// <summary>
        /// Configures the dsc_req entity on the EntityTypeBuilder passed in, addressing each
        /// property by its string name, so no matching CLR class is needed. It describes seven
        /// properties: the five columns Up creates plus kernel_version and user_id. It also sets
        /// the key, an index on user_id, the table name and seed data. Nothing here runs SQL; it
        /// only changes the model held by b, so editing it does not alter what Up or Down execute.
        /// A null b throws at the first member call.
        /// </summary>
        private static void BuildDscReqEntity(EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd tells EF Core that the database supplies device_id when a new
            // entity is saved without one, which matches an auto-increment column. The HasData
            // objects below must still give their ids, because EF Core needs fixed key values for
            // seed data.
            b.Property<int>("device_id")
                .ValueGeneratedOnAdd();

            // cpu_architecture gets a maximum length of 177, the same limit Up declares for the
            // column. With no IsRequired call, the string property stays optional in this model.
            b.Property<string>("cpu_architecture")
                .HasMaxLength(177);

            // HasColumnType overrides the type the provider would pick for a short property,
            // fixing device_type as SMALLINT UNSIGNED as in Up.
            b.Property<short>("device_type")
                .HasColumnType("SMALLINT UNSIGNED");

            // image_version is limited to 194 characters, the same length Up declares; the seed
            // value "ORIPACK1.0.RC" uses 13 of them.
            b.Property<string>("image_version")
                .HasMaxLength(194);

            // kernel_version gets a 194-character limit. Every seed object below sets it to
            // "unknown", which is 7 characters.
            b.Property<string>("kernel_version")
                .HasMaxLength(194);

            // serial is limited to 194 characters. No IsRequired call is made, so the property
            // stays optional in this model.
            b.Property<string>("serial")
                .HasMaxLength(194);

            // user_id is a plain int property with no further settings. Being a non-nullable value
            // type, it is required by convention, and every seed object gives it a value of 1, 4
            // or 13.
            b.Property<int>("user_id");

            // HasKey names device_id as the primary key. Each HasData object must therefore carry
            // a device_id that differs from every other one, and EF Core rejects the model when
            // two seed objects share a key.
            b.HasKey("device_id");

            // HasIndex on user_id adds an index that is not unique, because IsUnique is not
            // called. Repeated user_id values, such as the many objects with 4, are allowed.
            b.HasIndex("user_id");

            // ToTable maps the entity to dsc_req, the same table name Up creates and Down drops.
            // The properties and seed objects configured here therefore describe that table.
            b.ToTable("dsc_req");

            // HasData attaches the seed objects as anonymous types whose property names must match
            // the configured names exactly; a name matching no property makes EF Core reject the
            // model when it is built. These rows are model data only and are not written when this
            // method runs. EF Core compares them with a previous model snapshot when a later
            // migration is generated, and emits InsertData, UpdateData or DeleteData for any
            // differences. Each object sets all seven properties, with kernel_version "unknown"
            // throughout and device_type 1 in every object.
            b.HasData(
                new { device_id = 1, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0012004", user_id = 1 },
                new { device_id = 4, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0013037", user_id = 1 },
                new { device_id = 13, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0030595", user_id = 1 },
                new { device_id = 16, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0019387", user_id = 1 },
                new { device_id = 17, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0019388", user_id = 1 },
                new { device_id = 18, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0019390", user_id = 1 },
                new { device_id = 19, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0019391", user_id = 1 },
                new { device_id = 20, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0019389", user_id = 1 },
                new { device_id = 21, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0019467", user_id = 1 },
                new { device_id = 22, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0018569", user_id = 1 },
                new { device_id = 23, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0019472", user_id = 1 },
                new { device_id = 24, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0019466", user_id = 1 },
                new { device_id = 25, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0019469", user_id = 1 },
                new { device_id = 15, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "unknown", user_id = 1 },
                new { device_id = 174, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020449", user_id = 1 },
                new { device_id = 173, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020448", user_id = 1 },
                new { device_id = 172, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020445", user_id = 1 },
                new { device_id = 171, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020292", user_id = 1 },
                new { device_id = 144, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 1 },
                new { device_id = 170, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020442", user_id = 1 },
                new { device_id = 169, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020290", user_id = 1 },
                new { device_id = 168, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020289", user_id = 1 },
                new { device_id = 145, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0019467", user_id = 1 },
                new { device_id = 175, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020447", user_id = 1 },
                new { device_id = 143, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 136, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 4 },
                new { device_id = 152, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 139, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 4 },
                new { device_id = 151, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 158, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 4 },
                new { device_id = 153, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020447", user_id = 4 },
                new { device_id = 176, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 4 },
                new { device_id = 155, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 154, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020446", user_id = 4 },
                new { device_id = 137, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 4 },
                new { device_id = 142, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 189, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "asdfg", user_id = 4 },
                new { device_id = 188, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 187, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 4 },
                new { device_id = 159, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 190, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 4 },
                new { device_id = 186, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "SN0001", user_id = 4 },
                new { device_id = 165, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0025330", user_id = 4 },
                new { device_id = 184, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 4 },
                new { device_id = 132, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 4 },
                new { device_id = 166, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0025329", user_id = 4 },
                new { device_id = 141, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 4 },
                new { device_id = 183, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 157, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0019388", user_id = 1 },
                new { device_id = 178, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 1 },
                new { device_id = 140, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020445", user_id = 13 },
                new { device_id = 185, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 1 },
                new { device_id = 191, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 192, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020442", user_id = 4 },
                new { device_id = 133, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020442", user_id = 1 },
                new { device_id = 228, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 13 },
                new { device_id = 150, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 13 },
                new { device_id = 249, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "123", user_id = 4 },
                new { device_id = 162, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020442", user_id = 1 },
                new { device_id = 248, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020442", user_id = 1 },
                new { device_id = 250, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 251, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 235, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 13 },
                new { device_id = 227, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 13 },
                new { device_id = 209, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020442", user_id = 13 },
                new { device_id = 196, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020442", user_id = 1 },
                new { device_id = 203, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 1 },
                new { device_id = 160, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 236, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 147, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 205, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 4 },
                new { device_id = 135, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020442", user_id = 4 },
                new { device_id = 161, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 226, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 13 },
                new { device_id = 211, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 13 },
                new { device_id = 200, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 212, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 213, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020667", user_id = 4 },
                new { device_id = 210, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0028716", user_id = 4 },
                new { device_id = 201, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0028817", user_id = 4 },
                new { device_id = 218, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 204, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 207, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 206, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 13 },
                new { device_id = 214, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 13 },
                new { device_id = 208, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 1 },
                new { device_id = 202, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 4 },
                new { device_id = 225, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 13 },
                new { device_id = 224, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 13 },
                new { device_id = 223, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 13 },
                new { device_id = 222, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020442", user_id = 13 },
                new { device_id = 237, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 1 },
                new { device_id = 238, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 1 },
                new { device_id = 217, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 134, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 216, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 215, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 239, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 1 },
                new { device_id = 164, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020445", user_id = 4 },
                new { device_id = 220, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 4 },
                new { device_id = 195, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020442", user_id = 1 },
                new { device_id = 221, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 4 },
                new { device_id = 219, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "123", user_id = 1 },
                new { device_id = 234, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 197, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 1 },
                new { device_id = 252, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 13 },
                new { device_id = 246, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 1 },
                new { device_id = 198, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "123", user_id = 1 },
                new { device_id = 245, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 1 },
                new { device_id = 233, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 4 },
                new { device_id = 232, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 4 },
                new { device_id = 231, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 },
                new { device_id = 230, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020443", user_id = 4 },
                new { device_id = 244, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 1 },
                new { device_id = 243, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 1 },
                new { device_id = 247, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020446", user_id = 1 },
                new { device_id = 242, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020445", user_id = 1 },
                new { device_id = 241, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020447", user_id = 1 },
                new { device_id = 199, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020445", user_id = 13 },
                new { device_id = 240, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 1 },
                new { device_id = 229, cpu_architecture = "galnoto_armv7-vfp", device_type = (short)1, image_version = "ORIPACK1.0.RC", kernel_version = "unknown", serial = "R0020444", user_id = 4 });
        }
    }
}
