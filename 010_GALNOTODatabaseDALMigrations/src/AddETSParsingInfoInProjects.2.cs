/*
 * Adds the database schema for parsed ETS project data: a parsing-info table per project, group
 * addresses and communication objects per device, a link table joining the two, and three fixed
 * lookup tables. Up first creates each table in an order where every referenced table already
 * exists, then fills the lookup tables with fixed rows, then adds indexes on the foreign key
 * columns. Down drops the same seven tables with the link table ahead of the two tables it
 * references. The tables ets_projects, ets_devices and ets_group_address_categories are referenced
 * here but not created, so they must already exist when Up runs.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210422072236_AddETSParsingInfoInProjects")]
    public partial class AddETSParsingInfoInProjects : Migration
    {
        /// <summary>
        /// Steps run in the order listed. Tables with outgoing keys come after their targets, and
        /// the seed inserts come after their tables.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row records one parse of a project file. The id is generated by MySQL, and the
            // row belongs to an existing ets_projects row.
            migrationBuilder.CreateTable(
                name: "ets_parsing_info",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    fk_ets_projects = table.Column<int>(type: "int", nullable: false),
                    file_path = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false),
                    ets_version = table.Column<string>(type: "varchar(16)", maxLength: 16, nullable: false),
                    creator_program = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false),
                    converter_version = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: false),
                    comment = table.Column<string>(type: "varchar(48)", maxLength: 48, nullable: true),
                    created = table.Column<DateTime>(type: "datetime", nullable: false),
                    remark = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ets_parsing_info", x => x.id);
                    // Cascade delete: removing a project also removes all of its parsing-info
                    // rows.
                    table.ForeignKey(
                        name: "FK_ets_parsing_info_ets_projects_fk_ets_projects",
                        column: x => x.fk_ets_projects,
                        principalTable: "ets_projects",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Each row belongs to a device through a six-character fixed-length key and may also
            // point to a category.
            migrationBuilder.CreateTable(
                name: "ets_group_addresses",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    fk_ets_devices = table.Column<string>(type: "char(6)", fixedLength: true, maxLength: 6, nullable: false),
                    fk_group_address_categories = table.Column<int>(type: "int", nullable: true),
                    group_address = table.Column<int>(type: "int", nullable: false),
                    name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    function_text = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    datapoint = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ets_group_addresses", x => x.id);
                    table.ForeignKey(
                        name: "FK_ets_group_addresses_ets_devices_fk_ets_devices",
                        column: x => x.fk_ets_devices,
                        principalTable: "ets_devices",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // No onDelete is given, so the migration default of no action applies.
                    // Deleting a category that a group address still points to is refused, while a
                    // null category is allowed. The key name ends in "~" because it was shortened
                    // to fit MySQL's identifier length, so any later change to this key must use
                    // that exact text.
                    table.ForeignKey(
                        name: "FK_ets_group_addresses_ets_group_address_categories_fk_group_a~",
                        column: x => x.fk_group_address_categories,
                        principalTable: "ets_group_address_categories",
                        principalColumn: "id");
                });

            // There is no identity annotation, so ids are never generated. Every insert must
            // supply its own id, as the seed further down does.
            migrationBuilder.CreateTable(
                name: "ets_room_categories",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    name = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ets_room_categories", x => x.id);
                });

            // Like the room categories, ids are supplied explicitly and are not generated.
            migrationBuilder.CreateTable(
                name: "ets_room_connection_types",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    connection_type = table.Column<string>(type: "varchar(8)", maxLength: 8, nullable: false),
                    name = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ets_room_connection_types", x => x.id);
                });

            // Unlike the two lookup tables above, the id here is auto-increment, which is why the
            // seed for this table needs the SQL-mode handling further down.
            migrationBuilder.CreateTable(
                name: "ets_security_roles",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    key = table.Column<int>(type: "int", nullable: false),
                    name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ets_security_roles", x => x.id);
                });

            // Each row belongs to a device by its key and is removed with it through the cascade.
            // channel is the only nullable integer column.
            migrationBuilder.CreateTable(
                name: "ets_communication_objects",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    fk_ets_devices = table.Column<string>(type: "varchar(8)", maxLength: 8, nullable: false),
                    communication_object = table.Column<int>(type: "int", nullable: false),
                    number = table.Column<int>(type: "int", nullable: false),
                    channel = table.Column<int>(type: "int", nullable: true),
                    name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    function_text = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    ds_flags = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    object_size = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    priority = table.Column<string>(type: "varchar(13)", maxLength: 13, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ets_communication_objects", x => x.id);
                    table.ForeignKey(
                        name: "FK_ets_communication_objects_ets_devices_fk_ets_devices",
                        column: x => x.fk_ets_devices,
                        principalTable: "ets_devices",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            // A pure link table with no id column of its own: one row connects one communication
            // object to one group address.
            migrationBuilder.CreateTable(
                name: "ets_group_address_assignments",
                columns: table => new
                {
                    fk_ets_communication_objects = table.Column<int>(type: "int", nullable: false),
                    fk_ets_group_addresses = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key makes a repeated pair fail as a duplicate. Because
                    // fk_ets_group_addresses comes first, the primary key index also serves
                    // lookups by group address alone.
                    table.PrimaryKey("PK_ets_group_address_assignments", x => new { x.fk_ets_group_addresses, x.fk_ets_communication_objects });
                    // Deleting a communication object removes its links.
                    table.ForeignKey(
                        name: "FK_ets_group_address_assignments_ets_communication_objects_fk_~",
                        column: x => x.fk_ets_communication_objects,
                        principalTable: "ets_communication_objects",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a group address removes its links. Deleting a device cascades to
                    // both its group addresses and its communication objects, and from each of
                    // them on to this table.
                    table.ForeignKey(
                        name: "FK_ets_group_address_assignments_ets_group_addresses_fk_ets_gr~",
                        column: x => x.fk_ets_group_addresses,
                        principalTable: "ets_group_addresses",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            // The ids are explicit and not contiguous (0, 1, 4, 13). Because the column does not
            // auto-increment, id 0 is stored as 0 without any SQL-mode change.
            migrationBuilder.InsertData(
                table: "ets_room_categories",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 0, "unknown" },
                    { 1, "residential" },
                    { 4, "simulation" },
                    { 13, "test" }
                });

            // Ids 0 to 6 are inserted explicitly. Id 0 holds the "unknown" entry, and
            // connection_type is the short code that fits in varchar(8).
            migrationBuilder.InsertData(
                table: "ets_room_connection_types",
                columns: new[] { "id", "connection_type", "name" },
                values: new object[,]
                {
                    { 0, "unknown", "unknown" },
                    { 1, "TP0M4.8", "TP0 mode 4.8 (legacy)" },
                    { 2, "TP0M9.6", "TP0 mode 9.6 (legacy)" },
                    { 3, "TP1M9.6", "TP1 mode 9.6 (legacy)" },
                    { 4, "TP1", "TP1 (Default speed)" },
                    { 5, "TP1F500", "TP1 (500 KHz)" },
                    { 6, "TP1F2300", "TP1 (2300 KHz)" }
                });

            // Each role stores both a row id and a separate key value, for example id 0 with key
            // 255 and id 3 with key 15. Lookups by key must use the key column and not the id.
            // The id column is auto-increment, so an explicit id 0 is only kept while
            // NO_AUTO_VALUE_ON_ZERO is part of the session SQL mode.
            migrationBuilder.Sql("SET @previous_sql_mode = @@SESSION.sql_mode; SET SESSION sql_mode = CONCAT_WS(',', NULLIF(@@SESSION.sql_mode, ''), 'NO_AUTO_VALUE_ON_ZERO');");
            // After this insert MySQL continues the auto-increment counter above the highest
            // stored id, 4, so the next role added without an id gets 5.
            migrationBuilder.InsertData(
                table: "ets_security_roles",
                columns: new[] { "id", "key", "name" },
                values: new object[,]
                {
                    { 0, 255, "Bau- und Instandhaltung (Administrator)" },
                    { 1, 1, "Service- und Inbetriebnahme (ETC-Anurf-Stufe)" },
                    { 2, 0, "Anwender" },
                    { 3, 15, "Bau- und Instandhaltung" },
                    { 4, 14, "Service- und Inbetriebnahme" }
                });
            // Restores the mode saved before the insert, so later statements in the same session
            // again treat an inserted 0 as a request for a generated id.
            migrationBuilder.Sql("SET SESSION sql_mode = @previous_sql_mode;");

            // The indexes on foreign key columns let joins and cascade deletes from a parent find
            // child rows without a full table scan.
            migrationBuilder.CreateIndex(
                name: "IX_ets_parsing_info_fk_ets_projects",
                table: "ets_parsing_info",
                column: "fk_ets_projects");

            // Serves the device key of group addresses, which the device cascade uses.
            migrationBuilder.CreateIndex(
                name: "fk_ets_group_addresses_ets_devices1_idx",
                table: "ets_group_addresses",
                column: "fk_ets_devices");

            // Serves the nullable category key, so checks against a category delete do not scan
            // the table.
            migrationBuilder.CreateIndex(
                name: "fk_ets_group_addresses_ets_group_address_categories1_idx",
                table: "ets_group_addresses",
                column: "fk_group_address_categories");

            migrationBuilder.CreateIndex(
                name: "fk_ets_communication_objects_ets_devices1_idx",
                table: "ets_communication_objects",
                column: "fk_ets_devices");

            // Only the second column of the link table's composite key gets its own index. The
            // first column is already covered by the primary key.
            migrationBuilder.CreateIndex(
                name: "fk_ets_group_address_assignments_ets_communication_objects1_idx",
                table: "ets_group_address_assignments",
                column: "fk_ets_communication_objects");
        }

        /// <summary>
        /// Drops are ordered so that no table is dropped while another remaining table still
        /// references it. Seed rows and indexes disappear with their tables, and the pre-existing
        /// tables referenced in Up are left in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ets_parsing_info");

            // Must come before the drops of ets_communication_objects and ets_group_addresses,
            // because its foreign keys point at both.
            migrationBuilder.DropTable(
                name: "ets_group_address_assignments");

            // Room categories, connection types and security roles have no foreign keys, so their
            // position in this sequence does not matter.
            migrationBuilder.DropTable(
                name: "ets_room_categories");

            migrationBuilder.DropTable(
                name: "ets_room_connection_types");

            migrationBuilder.DropTable(
                name: "ets_security_roles");

            // Safe only after the link table is gone. Its own key to ets_devices does not block
            // the drop, because ets_devices is the referenced side.
            migrationBuilder.DropTable(
                name: "ets_communication_objects");

            // Dropped last. Its key to the categories table points outward, so nothing left in
            // this migration depends on it.
            migrationBuilder.DropTable(
                name: "ets_group_addresses");
        }
    }
}
