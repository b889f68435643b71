/*
 * Builds a MySQL schema: Up creates eight tables, inserts reference rows into four of them, then
 * adds secondary indexes. The MigrationBuilder collects these operations and runs them in the
 * order they are called. Each table is created only after the tables its foreign keys point to, so
 * every parent exists when a constraint is declared. Seed rows come after all tables exist, and
 * the indexes come last. Most foreign keys use Restrict, so parent rows cannot be deleted while
 * child rows still point at them; the link from dpa_defs_dpa_file to dpa_defs uses SetNull
 * instead.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RemoveNetatmoConnectData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // device_value_change holds the day windows. Its id is tinyint unsigned, so ids run
            // from 0 to 255. The identity annotation makes MySQL assign the next id when an insert
            // does not supply one.
            migrationBuilder.CreateTable(
                name: "device_value_change",
                columns: table => new
                {
                    id = table.Column<byte>(type: "tinyint unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    comment = table.Column<string>(type: "varchar(160)", maxLength: 160, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    change_latest_x_days = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Naming the key PRIMARY matches the name MySQL itself gives every primary
                    // key, and every table here uses the same name.
                    table.PrimaryKey("PRIMARY", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // dpa_defs has no identity annotation on id, so every insert must supply the id. Both
            // dpa_file_index and name are required.
            migrationBuilder.CreateTable(
                name: "dpa_defs",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    dpa_file_index = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // dpa_defs_dpa_file lists DPA files. The column named desc gets the MySQL column
            // comment *desc, but its name stays desc. dpa_defs_id is nullable, so a file row can
            // exist without any dpa_defs row.
            migrationBuilder.CreateTable(
                name: "dpa_defs_dpa_file",
                columns: table => new
                {
                    id = table.Column<byte>(type: "tinyint unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    file_name = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    desc = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: false, comment: "*desc")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    dpa_defs_id = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.id);
                    // SetNull means deleting a dpa_defs row keeps its file rows and sets their
                    // dpa_defs_id to NULL. This works only because that column was declared
                    // nullable above.
                    table.ForeignKey(
                        name: "dpa_defs_dpa_file_ibfk_1",
                        column: x => x.dpa_defs_id,
                        principalTable: "dpa_defs",
                        principalColumn: "id",
                        onDelete: ReferentialAction.SetNull);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // doc_asset stores named assets, and every column except id is nullable. As
            // mediumtext, data holds up to 16,777,215 bytes, and a utf8mb4 character can take up
            // to four of them.
            migrationBuilder.CreateTable(
                name: "doc_asset",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    type = table.Column<string>(type: "varchar(15)", maxLength: 15, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    form = table.Column<string>(type: "varchar(3)", maxLength: 3, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    data = table.Column<string>(type: "mediumtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // doc_asset_type has no identity on id, because that id is also the foreign key to
            // doc_asset. Each type row therefore shares its id with exactly one asset row, which
            // makes a one-to-one link.
            migrationBuilder.CreateTable(
                name: "doc_asset_type",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    type = table.Column<string>(type: "varchar(15)", maxLength: 15, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    path = table.Column<string>(type: "varchar(15)", maxLength: 15, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.id);
                    // No onDelete is given, so the default action applies. MySQL then refuses to
                    // delete an asset row while a type row still carries its id.
                    table.ForeignKey(
                        name: "doc_asset_type_ibfk_1",
                        column: x => x.id,
                        principalTable: "doc_asset",
                        principalColumn: "id");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // telegram_type is created before telegram because one of telegram's foreign keys
            // points at its id.
            migrationBuilder.CreateTable(
                name: "telegram_type",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    param_dsc = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    comment = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    dpa_defs_dpa_file_name = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    dpa_defs_dpa_file_path = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.id);
                    // The two file columns match the principal columns by position:
                    // dpa_defs_dpa_file_name pairs with file_name and dpa_defs_dpa_file_path pairs
                    // with desc. Restrict blocks deleting a file row that any type row still
                    // names.
                    table.ForeignKey(
                        name: "telegram_type_ibfk_2",
                        columns: x => new { x.dpa_defs_dpa_file_name, x.dpa_defs_dpa_file_path },
                        principalTable: "dpa_defs_dpa_file",
                        principalColumns: new[] { "file_name", "desc" },
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // telegram_source has the same pair of file columns and the same Restrict link to
            // dpa_defs_dpa_file as telegram_type. It must be created before telegram, whose
            // foreign keys point at it.
            migrationBuilder.CreateTable(
                name: "telegram_source",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    dpa_defs_dpa_file_name = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    dpa_defs_dpa_file_path = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.id);
                    table.ForeignKey(
                        name: "telegram_source_ibfk_2",
                        columns: x => new { x.dpa_defs_dpa_file_name, x.dpa_defs_dpa_file_path },
                        principalTable: "dpa_defs_dpa_file",
                        principalColumns: new[] { "file_name", "desc" },
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // telegram ties together a type, a source and a day window, and its id has no
            // identity, so every insert supplies one. device_value_change_id is tinyint unsigned
            // so that it matches the id column it references.
            migrationBuilder.CreateTable(
                name: "telegram",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    name = table.Column<string>(type: "varchar(160)", maxLength: 160, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    read_only = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    telegram_type_id = table.Column<int>(type: "int", nullable: false),
                    telegram_source_id = table.Column<int>(type: "int", nullable: false),
                    device_value_change_id = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    packet_type = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    dpa_defs_dpa_file_name = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: true),
                    dpa_defs_dpa_file_path = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.id);
                    // Both file columns are nullable here. MySQL checks a composite foreign key
                    // only when none of its columns is NULL, so a telegram can leave both columns
                    // NULL and skip this check.
                    table.ForeignKey(
                        name: "FK_telegram_device",
                        columns: x => new { x.dpa_defs_dpa_file_name, x.dpa_defs_dpa_file_path },
                        principalTable: "telegram_source",
                        principalColumns: new[] { "dpa_defs_dpa_file_name", "dpa_defs_dpa_file_path" },
                        onDelete: ReferentialAction.Restrict);
                    // Restrict stops a device_value_change row from being deleted while any
                    // telegram refers to it. For example, removing window 2 (14 days) fails once a
                    // telegram carries device_value_change_id 2.
                    table.ForeignKey(
                        name: "FK_telegram_device_value_change_id_to_device_value_change",
                        column: x => x.device_value_change_id,
                        principalTable: "device_value_change",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                    // As declared, telegram_source_id is checked against telegram_source.id. A
                    // source id is only accepted if a telegram_source row has that id.
                    table.ForeignKey(
                        name: "FK_telegram_telegram_source_id_to_telegram_source",
                        column: x => x.telegram_source_id,
                        principalTable: "telegram_source",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict applies here as well, so deleting telegram type 6, 7 or 8 fails
                    // once any telegram uses it.
                    table.ForeignKey(
                        name: "FK_telegram_telegram_type_id_to_telegram_type",
                        column: x => x.telegram_type_id,
                        principalTable: "telegram_type",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The seed windows are id 1 for 7 days, id 2 for 14 days and id 3 for 21 days. The ids
            // are cast to byte to match the tinyint unsigned column.
            migrationBuilder.InsertData(
                table: "device_value_change",
                columns: new[] { "id", "change_latest_x_days", "comment" },
                values: new object[,]
                {
                    { (byte)1, 7, "Device value changes within last seven days" },
                    { (byte)2, 14, "Device value changes within last two weeks" },
                    { (byte)3, 21, "Device value changes within last three weeks" }
                });

            // This single-row insert leaves dpa_defs_id null, so the file is not tied to any
            // dpa_defs row. Under MySQL's default SQL mode, writing 0 to an AUTO_INCREMENT column
            // makes the server generate the next value, so the stored id may not be 0.
            migrationBuilder.InsertData(
                table: "dpa_defs_dpa_file",
                columns: new[] { "id", "desc", "dpa_defs_id", "file_name", "name" },
                values: new object[] { (byte)0, "DPA Device timeout type", null, "Device_Timeout_V1.2.dpa", "Device_Timeout_Type" });

            // Each seed row maps an asset type to a folder path; for example, type icon maps to
            // res\doc\icon. The doubled backslashes in the literal are C# escapes, each standing
            // for a single backslash.
            migrationBuilder.InsertData(
                table: "doc_asset_type",
                columns: new[] { "id", "path", "type" },
                values: new object[,]
                {
                    { 1, "api_doc", "api_doc" },
                    { 2, "help", "help" },
                    { 3, "res\\doc\\icon", "icon" },
                    { 4, "res\\doc\\logo", "logo" },
                    { 5, "res\\doc\\app", "app" }
                });

            // The seeded telegram types 6 to 8 are the ids that telegram_type_id refers to. Each
            // row's name and comment give its day range; for example, id 7 covers 12 to 14 days.
            // All three rows name the same file, Device_Timeout_V1.2.dpa.
            migrationBuilder.InsertData(
                table: "telegram_type",
                columns: new[] { "id", "comment", "dpa_defs_dpa_file_name", "dpa_defs_dpa_file_path", "name", "param_dsc" },
                values: new object[,]
                {
                    { 6, "Device value changed within last 5-7 days", "Device_Timeout_V1.2.dpa", "", "Change within last 5-7 days", "Number of days" },
                    { 7, "Device value changed within last 12-14 days", "Device_Timeout_V1.2.dpa", "", "Change within last 12-14 days", "Number of days" },
                    { 8, "Device value changed within last 19-21 days", "Device_Timeout_V1.2.dpa", "", "Change within last 19-21 days", "Number of days" }
                });

            // This index on type is not unique, so several rows may share a type, while lookups by
            // type still avoid a full table scan.
            migrationBuilder.CreateIndex(
                name: "type",
                table: "doc_asset_type",
                column: "type");

            // Each index on telegram's foreign key columns has the same name as the constraint it
            // serves. It lets MySQL check Restrict deletes on the parent table without scanning
            // every telegram row.
            migrationBuilder.CreateIndex(
                name: "FK_telegram_device",
                table: "telegram",
                columns: new[] { "dpa_defs_dpa_file_name", "dpa_defs_dpa_file_path" });

            migrationBuilder.CreateIndex(
                name: "FK_telegram_device_value_change_id_to_device_value_change",
                table: "telegram",
                column: "device_value_change_id");

            migrationBuilder.CreateIndex(
                name: "FK_telegram_telegram_source_id_to_telegram_source",
                table: "telegram",
                column: "telegram_source_id");

            migrationBuilder.CreateIndex(
                name: "FK_telegram_telegram_type_id_to_telegram_type",
                table: "telegram",
                column: "telegram_type_id");

            // These composite indexes follow EF's IX_table_columns naming and cover the same
            // file-column pair that each table's foreign key to dpa_defs_dpa_file uses.
            migrationBuilder.CreateIndex(
                name: "IX_telegram_source_dpa_defs_dpa_file_name_dpa_defs_dpa_file_path",
                table: "telegram_source",
                columns: new[] { "dpa_defs_dpa_file_name", "dpa_defs_dpa_file_path" });

            migrationBuilder.CreateIndex(
                name: "IX_telegram_type_dpa_defs_dpa_file_name_dpa_defs_dpa_file_path",
                table: "telegram_type",
                columns: new[] { "dpa_defs_dpa_file_name", "dpa_defs_dpa_file_path" });
        }
    }
}
