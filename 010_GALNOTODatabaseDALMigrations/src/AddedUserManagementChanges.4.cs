/*
 * Defines one Entity Framework Core schema step for a MySQL database, bound to the YouviEntities
 * context by its attributes. EF Core calls Up when moving the database forward past this migration
 * and Down when moving it back. Up creates three tables, inserts fixed rows into three tables it
 * does not create itself, and then indexes one column. Those three seeded tables must already
 * exist when Up runs, or the inserts fail. Down removes the new tables and then deletes the seeded
 * rows by the same key values Up wrote, so any change to a seed key in Up needs the matching
 * change in Down.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230927092001_AddedUserManagementChanges")]
    /// <inheritdoc />
    public partial class AddedUserManagementChanges : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates the API account table. The provider annotation makes id an AUTO_INCREMENT
            // column, so inserts leave it unset. version is a required int with no default, so
            // every insert must supply it. username, password, roles and prefix may be null, while
            // firstname, lastname and email may not. enabled falls back to 1 when omitted, because
            // MySQL converts the quoted '1' default to the int column type.
            migrationBuilder.CreateTable(
                name: "shl_api_user",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    version = table.Column<int>(type: "int", nullable: false),
                    username = table.Column<string>(type: "varchar(187)", maxLength: 187, nullable: true),
                    password = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    roles = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    prefix = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    firstname = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    lastname = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    email = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    enabled = table.Column<int>(type: "int", nullable: false, defaultValueSql: "'1'")
                },
                constraints: table =>
                {
                    // The key name PRIMARY matches the name MySQL itself gives a primary key. It
                    // is reused in each table here because primary key names only need to be
                    // unique within one table.
                    table.PrimaryKey("PRIMARY", x => x.id);
                });

            // Stores one row per request or session event, keyed by an auto-increment register
            // column rather than id. The fifteen columns from session_guid through user_id are NOT
            // NULL with no default, so an insert must give all of them, including
            // app_request_time, the only datetime. Everything after user_id is nullable. Values
            // such as port, year and send_time are varchar, so they are ordered as text; for
            // example '10' sorts before '9'. user_id is text with no foreign key, so the database
            // does not check it against shl_api_user.id, which is an int.
            migrationBuilder.CreateTable(
                name: "shl_api_user_session_info",
                columns: table => new
                {
                    register = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    session_guid = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    app_session_id = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    request_guid = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    app_request_id = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    app_id = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    app_request_time = table.Column<DateTime>(type: "datetime", nullable: false),
                    ip_address = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    host_address = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    application_key = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    client_instance = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    client_type = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    environment_name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    mac_address = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    storage_id = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    user_id = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    action = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    area = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    api_code = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    table_name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    device_info = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    device_response = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    public_status = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    establish_connection = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    connection_timeout = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    connection_type = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    ip = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    port = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    mac_address_device = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    date_format = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    send_time = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    year = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    month = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    date = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    day = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    hour = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    minute = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    second = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    datetime_format = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    processing_status = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    transfer_method = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    protocol_state = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    general_status = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    device_status = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    status_device_update = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    error_number = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    process_id = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    user_name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    response_status = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    error_code = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    log_file_path = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true)
                },
                constraints: table =>
                {
                    // register is the whole primary key, so the auto-increment value alone
                    // identifies a session row.
                    table.PrimaryKey("PRIMARY", x => x.register);
                });

            // Records one value change with old and new value and unit kept as text, tied to a
            // device tag (int) and device data row (bigint), none of them required. When omitted,
            // created_by and modified_by default to 1, is_deleted to 0, and creation_date and
            // modified_date to the insert time through CURRENT_TIMESTAMP. modified_date has no ON
            // UPDATE clause, so later updates leave it unchanged unless they write it.
            // deleted_date and deleted_by have no default and stay null until set.
            migrationBuilder.CreateTable(
                name: "shl_speeddial_value_change",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    value_change_status = table.Column<int>(type: "int", nullable: true),
                    device_tag_id = table.Column<int>(type: "int", nullable: true),
                    device_data_id = table.Column<long>(type: "bigint", nullable: true),
                    change_platform = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    change_name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    change_old_value = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    change_old_unit_value = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    change_new_value = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    change_new_unit_value = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    created_by = table.Column<int>(type: "int", nullable: true, defaultValueSql: "'1'"),
                    creation_date = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    modified_by = table.Column<int>(type: "int", nullable: true, defaultValueSql: "'1'"),
                    modified_date = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "CURRENT_TIMESTAMP"),
                    is_deleted = table.Column<int>(type: "int", nullable: false, defaultValueSql: "'0'"),
                    deleted_date = table.Column<DateTime>(type: "datetime", nullable: true),
                    deleted_by = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // Same per-table PRIMARY key name as the other tables, here on the
                    // auto-increment id.
                    table.PrimaryKey("PRIMARY", x => x.id);
                });

            // Seeds the backup frequency choices with explicit ids, so other rows can refer to a
            // choice by number. Id 4 is not used, so the ids run 0 to 3 and then 5 to 15, fifteen
            // rows in all. Down deletes by exactly this list of ids, so the two methods must keep
            // the same set.
            migrationBuilder.InsertData(
                table: "shl_backup_frequency",
                columns: new[] { "bkp_frequency_id", "bkp_frequency_description" },
                values: new object[,]
                {
                    { 0, "Every 15 Minutes" },
                    { 1, "Every Hour" },
                    { 2, "Every 4 Hour" },
                    { 3, "Everyday" },
                    { 5, "Every Month" },
                    { 6, "Weekly" },
                    { 7, "Every 3 Hour" },
                    { 8, "Every 7 SubGroup Devices" },
                    { 9, "Daily at same Time as today" },
                    { 10, "Every 2 Hour" },
                    { 11, "Daily at 17:30" },
                    { 12, "Daily at 00:00" },
                    { 13, "10:00, 14:00, 18:00" },
                    { 14, "09:00, 13:00, 17:00" },
                    { 15, "Never" }
                });

            // Inserts twelve menu entries, menu_id 1 to 12, each with created_by 1 and visibility
            // 1. creation_date is a fixed literal of kind Local plus a small tick offset per row,
            // from 9341 for row 1 to 9430 for row 12. The stored timestamps therefore come from
            // the literals, not from the time the migration runs, and any database that applies it
            // gets the same values.
            migrationBuilder.InsertData(
                table: "shl_user_menu",
                columns: new[] { "menu_id", "created_by", "creation_date", "description", "name", "visibility" },
                values: new object[,]
                {
                    { 1, 1, new DateTime(2023, 12, 13, 15, 30, 54, 125, DateTimeKind.Local).AddTicks(9341), "Hierarchie", "Anwendungsbaum", 1 },
                    { 2, 1, new DateTime(2023, 12, 13, 15, 30, 54, 125, DateTimeKind.Local).AddTicks(9405), "DeviceDataTag", "Anzeigebaum", 1 },
                    { 3, 1, new DateTime(2023, 12, 13, 15, 30, 54, 125, DateTimeKind.Local).AddTicks(9409), "Liste", "Liste Visu", 1 },
                    { 4, 1, new DateTime(2023, 12, 13, 15, 30, 54, 125, DateTimeKind.Local).AddTicks(9411), "Listbox", "Listbox", 1 },
                    { 5, 1, new DateTime(2023, 12, 13, 15, 30, 54, 125, DateTimeKind.Local).AddTicks(9414), "Zeigt die Liste der GerÃ¤te an", "GerÃ¤teliste", 1 },
                    { 6, 1, new DateTime(2023, 12, 13, 15, 30, 54, 125, DateTimeKind.Local).AddTicks(9416), "Backup", "Backup", 1 },
                    { 7, 1, new DateTime(2023, 12, 13, 15, 30, 54, 125, DateTimeKind.Local).AddTicks(9418), "Einstellungsliste", "Einstellungsliste", 1 },
                    { 8, 1, new DateTime(2023, 12, 13, 15, 30, 54, 125, DateTimeKind.Local).AddTicks(9421), "ALERTTYPE tabelle", "Alarmtypen", 1 },
                    { 9, 1, new DateTime(2023, 12, 13, 15, 30, 54, 125, DateTimeKind.Local).AddTicks(9423), "Aktivierungsverwaltung", "Aktivierungsverwaltung", 1 },
                    { 10, 1, new DateTime(2023, 12, 13, 15, 30, 54, 125, DateTimeKind.Local).AddTicks(9425), "TG Gruppenplan", "TG Gruppenplan", 1 },
                    { 11, 1, new DateTime(2023, 12, 13, 15, 30, 54, 125, DateTimeKind.Local).AddTicks(9428), "AktivitÃ¤tsliste", "AktivitÃ¤tsliste", 1 },
                    { 12, 1, new DateTime(2023, 12, 13, 15, 30, 54, 125, DateTimeKind.Local).AddTicks(9430), "Benutzerverwaltung", "Benutzerverwaltung", 1 }
                });

            // Adds a single platform row with id 1, the key Down removes. user_id is supplied as
            // the string "0", not as a number.
            migrationBuilder.InsertData(
                table: "shl_platform",
                columns: new[] { "id", "description", "path", "status", "user_id" },
                values: new object[] { 1, "PLATTFORM A", "Platt1Vis", 1, "0" });

            // Called without unique: true, so the index is non-unique and many value changes may
            // share one device_tag_id. It carries the name of the column it covers and speeds
            // lookups and joins on that column. It must come after the CreateTable above, since
            // the table has to exist first.
            migrationBuilder.CreateIndex(
                name: "device_tag_id",
                table: "shl_speeddial_value_change",
                column: "device_tag_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up in two phases, first dropping the three created tables and then
            // deleting the seeded rows from the tables that existed before.
            migrationBuilder.DropTable(
                name: "shl_api_user");

            // Dropping the table discards every stored session row, not only rows written after Up
            // ran.
            migrationBuilder.DropTable(
                name: "shl_api_user_session_info");

            // Dropping the table also drops its primary key and the device_tag_id index, because
            // MySQL removes a table's indexes along with it, so no separate DropIndex call is
            // needed.
            migrationBuilder.DropTable(
                name: "shl_speeddial_value_change");

            // Removes only the platform row with id 1 and leaves any other shl_platform rows as
            // they are.
            migrationBuilder.DeleteData(
                table: "shl_platform",
                keyColumn: "id",
                keyValue: 1);

            // One call removes all fifteen frequency ids that Up inserted. If this list drifted
            // from Up, a reverted database would either keep extra rows or lose a row with a
            // listed id that existed before Up ran.
            migrationBuilder.DeleteData(
                table: "shl_backup_frequency",
                keyColumn: "bkp_frequency_id",
                keyValues: new object[] { 0, 1, 2, 3, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 });

            // The menu rows are removed one call per key, which has the same effect as a single
            // keyValues list like the one used for the frequencies above.
            migrationBuilder.DeleteData(
                table: "shl_user_menu",
                keyColumn: "menu_id",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "shl_user_menu",
                keyColumn: "menu_id",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "shl_user_menu",
                keyColumn: "menu_id",
                keyValue: 3);

            migrationBuilder.DeleteData(
                table: "shl_user_menu",
                keyColumn: "menu_id",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "shl_user_menu",
                keyColumn: "menu_id",
                keyValue: 5);

            migrationBuilder.DeleteData(
                table: "shl_user_menu",
                keyColumn: "menu_id",
                keyValue: 6);

            migrationBuilder.DeleteData(
                table: "shl_user_menu",
                keyColumn: "menu_id",
                keyValue: 7);

            migrationBuilder.DeleteData(
                table: "shl_user_menu",
                keyColumn: "menu_id",
                keyValue: 8);

            migrationBuilder.DeleteData(
                table: "shl_user_menu",
                keyColumn: "menu_id",
                keyValue: 9);

            migrationBuilder.DeleteData(
                table: "shl_user_menu",
                keyColumn: "menu_id",
                keyValue: 10);

            migrationBuilder.DeleteData(
                table: "shl_user_menu",
                keyColumn: "menu_id",
                keyValue: 11);

            // Last of the twelve menu deletes, one for each menu_id inserted in Up. Adding a menu
            // seed row in Up needs a matching delete here, or reverting leaves that row behind.
            migrationBuilder.DeleteData(
                table: "shl_user_menu",
                keyColumn: "menu_id",
                keyValue: 12);
        }
    }
}
