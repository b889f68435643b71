/*
 * Reshapes the MySQL schema through EF Core. On a set of device tables and on groups, Up drops the
 * old nUserDefinedIconDevice column and, on many of them, the adt_added and adt_modified
 * timestamps, then adds a non-null int nUserdefinedicon column that defaults to 0. It also creates
 * five new tables. Up drops three foreign keys first, changes columns, creates each referenced
 * table before the table that points at it, and ends by pointing two keys at the new
 * __devices_nfc_t. Down drops those keys and the new tables, re-adds the dropped columns with
 * defaults rather than their former values, reverts the two column changes and restores the three
 * original keys.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Helpers;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedIconsForWebWidgetDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // This key on __device_value_changes.nDSID is dropped here and re-created under the
            // same name at the end of Up, pointing at __devices_nfc_t. It must be dropped first:
            // that table does not exist until the CreateTable calls further down.
            migrationBuilder.DropForeignKey(
                name: "FK___device__value_changes_t__4__4",
                table: "__device_value_changes");

            // Handled the same way as the key above. The applicationeventlogs.nDSID constraint is
            // removed now and re-added under the same name once __devices_nfc_t has been created.
            migrationBuilder.DropForeignKey(
                name: "FK__applicationeventlogs_t__0__0",
                table: "applicationeventlogs");

            // This key is not re-added to schedules_telegram in Up. Its name is reused for the
            // foreign key that pluswatt_events_t declares below. MySQL requires foreign key names
            // to be unique within a schema, so the constraint must be dropped before that table is
            // created.
            migrationBuilder.DropForeignKey(
                name: "FK__schedules_telegram_t__10__10",
                table: "schedules_telegram");

            // The four nullable tinyint columns nFinalValue1 to nFinalValue4 and the two
            // timestamps are removed from rgbledswitchdevices. Their data is discarded. Down
            // re-creates the value columns as nullable, so after a rollback every row holds NULL
            // in them.
            migrationBuilder.DropColumn(
                name: "nFinalValue1",
                table: "rgbledswitchdevices");

            migrationBuilder.DropColumn(
                name: "nFinalValue2",
                table: "rgbledswitchdevices");

            migrationBuilder.DropColumn(
                name: "nFinalValue3",
                table: "rgbledswitchdevices");

            migrationBuilder.DropColumn(
                name: "nFinalValue4",
                table: "rgbledswitchdevices");

            // The adt_added and adt_modified timestamp pair is dropped from several tables in Up.
            // Down re-creates the pair on those tables, with CURRENT_TIMESTAMP defaults.
            migrationBuilder.DropColumn(
                name: "adt_added",
                table: "rgbledswitchdevices");

            migrationBuilder.DropColumn(
                name: "adt_modified",
                table: "rgbledswitchdevices");

            // The same pattern repeats for most device tables: the old nUserDefinedIconDevice
            // column is dropped here, and a new nUserdefinedicon column is added further down. No
            // values are copied between them, so after Up every existing row reads 0 in the new
            // column, whatever icon it held before.
            migrationBuilder.DropColumn(
                name: "nUserDefinedIconDevice",
                table: "wifithermometerdevices");

            migrationBuilder.DropColumn(
                name: "adt_added",
                table: "wifithermometerdevices");

            migrationBuilder.DropColumn(
                name: "adt_modified",
                table: "wifithermometerdevices");

            // Only the icon column is dropped from luxmeterdevices; it has no timestamp pair to
            // remove. Down restores just nUserDefinedIconDevice here.
            migrationBuilder.DropColumn(
                name: "nUserDefinedIconDevice",
                table: "luxmeterdevices");

            migrationBuilder.DropColumn(
                name: "nUserDefinedIconDevice",
                table: "ledfindocumentdevices");

            migrationBuilder.DropColumn(
                name: "nUserDefinedIconDevice",
                table: "yDisplayTest_EEEs");

            migrationBuilder.DropColumn(
                name: "adt_added",
                table: "yDisplayTest_EEEs");

            migrationBuilder.DropColumn(
                name: "adt_modified",
                table: "yDisplayTest_EEEs");

            migrationBuilder.DropColumn(
                name: "nUserDefinedIconDevice",
                table: "touchcolordisplaydevices");

            migrationBuilder.DropColumn(
                name: "adt_added",
                table: "touchcolordisplaydevices");

            migrationBuilder.DropColumn(
                name: "adt_modified",
                table: "touchcolordisplaydevices");

            migrationBuilder.DropColumn(
                name: "nUserDefinedIconDevice",
                table: "taschenlampeledds");

            // presencedetectorarduinodevices loses only its timestamp pair. It had no
            // nUserDefinedIconDevice column to drop, yet it still receives the new
            // nUserdefinedicon column further down.
            migrationBuilder.DropColumn(
                name: "adt_added",
                table: "presencedetectorarduinodevices");

            migrationBuilder.DropColumn(
                name: "adt_modified",
                table: "presencedetectorarduinodevices");

            // powermeterdevices_t loses only the old icon column. It keeps its other columns and
            // receives nUserdefinedicon later in Up.
            migrationBuilder.DropColumn(
                name: "nUserDefinedIconDevice",
                table: "powermeterdevices_t");

            // pm1003devices is handled like presencedetectorarduinodevices: its timestamps are
            // dropped here, and it gains nUserdefinedicon later even though no old icon column is
            // removed from it.
            migrationBuilder.DropColumn(
                name: "adt_added",
                table: "pm1003devices");

            migrationBuilder.DropColumn(
                name: "adt_modified",
                table: "pm1003devices");

            migrationBuilder.DropColumn(
                name: "nUserDefinedIconDevice",
                table: "outletswitch1devices");

            migrationBuilder.DropColumn(
                name: "nUserDefinedIconDevice",
                table: "momentaryswitchdevices");

            migrationBuilder.DropColumn(
                name: "nUserDefinedIconDevice",
                table: "multisensordevices");

            migrationBuilder.DropColumn(
                name: "adt_added",
                table: "multisensordevices");

            migrationBuilder.DropColumn(
                name: "adt_modified",
                table: "multisensordevices");

            migrationBuilder.DropColumn(
                name: "nUserDefinedIconDevice",
                table: "lightbulbbja60e27p10022devices");

            migrationBuilder.DropColumn(
                name: "adt_added",
                table: "lightbulbbja60e27p10022devices");

            migrationBuilder.DropColumn(
                name: "adt_modified",
                table: "lightbulbbja60e27p10022devices");

            migrationBuilder.DropColumn(
                name: "nUserDefinedIconDevice",
                table: "lightdependentresistordevices");

            migrationBuilder.DropColumn(
                name: "adt_added",
                table: "lightdependentresistordevices");

            migrationBuilder.DropColumn(
                name: "adt_modified",
                table: "lightdependentresistordevices");

            // groups is the one table that loses both nUserDefinedIconDevice and nIcon. It gets
            // only nUserdefinedicon back in Up, so any per-group icon values are reset to 0.
            migrationBuilder.DropColumn(
                name: "nUserDefinedIconDevice",
                table: "groups");

            migrationBuilder.DropColumn(
                name: "nIcon",
                table: "groups");

            migrationBuilder.DropColumn(
                name: "nUserDefinedIconDevice",
                table: "docusign_test_at_finnode_moveda_ago_temp_devices");

            migrationBuilder.DropColumn(
                name: "adt_added",
                table: "docusign_test_at_finnode_moveda_ago_temp_devices");

            migrationBuilder.DropColumn(
                name: "adt_modified",
                table: "docusign_test_at_finnode_moveda_ago_temp_devices");

            migrationBuilder.DropColumn(
                name: "nUserDefinedIconDevice",
                table: "dischargecapacitydevicedevices");

            migrationBuilder.DropColumn(
                name: "adt_added",
                table: "dischargecapacitydevicedevices");

            migrationBuilder.DropColumn(
                name: "adt_modified",
                table: "dischargecapacitydevicedevices");

            // For mobilewidgetdevices only the icon column changes here. It is replaced by
            // nUserdefinedicon further down, with the same reset to 0.
            migrationBuilder.DropColumn(
                name: "nUserDefinedIconDevice",
                table: "mobilewidgetdevices");

            // The int nIcon column is removed from Action_on_IF. Down restores nIcon on a table
            // named with this same spelling, as non-null with default 0.
            migrationBuilder.DropColumn(
                name: "nIcon",
                table: "Action_on_IF");

            // nEventlogtype stays a non-null int, and existing values are left as they are. The
            // change gives it a database default of 0, so an insert that omits the column stores 0
            // instead of failing. Down removes that default again.
            migrationBuilder.AlterColumn<int>(
                name: "nEventlogtype",
                table: "applicationeventlogs",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int");

            // nCommand in _request_command_queue_t becomes nullable. Rows can now be queued
            // without a command value, and existing values are kept. Down turns it back into a
            // non-null column with default 0.
            migrationBuilder.AlterColumn<int>(
                name: "nCommand",
                table: "_request_command_queue_t",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");

            // Every nUserdefinedicon column is added as a non-null int with default 0. The default
            // is what lets the column be added to a table that already has rows: each existing row
            // is filled with 0, so the NOT NULL rule holds from the start.
            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "wifithermometerdevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "luxmeterdevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "rgbled_rgbledswitchdevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "ledfindocumentdevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "yDisplayTest_EEEs",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "touchcolordisplaydevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "taschenlampeledds",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "powermeterdevices_t",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // presencedetectorarduinodevices gains the icon column here, even though no old icon
            // column was removed from it above.
            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "presencedetectorarduinodevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // pm1003devices gains the icon column here, even though no old icon column was removed
            // from it above.
            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "pm1003devices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "outletswitch1devices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "momentaryswitchdevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "multisensordevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "lightbulbbja60e27p10022devices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "lightdependentresistordevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // groups gets the new icon column as well, so group rows and device rows share the
            // same nUserdefinedicon shape.
            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "groups",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "docusign_test_at_finnode_moveda_ago_temp_devices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "dischargecapacitydevicedevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "mobilewidgetdevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // action_on_if receives two non-null int columns, nIcon and nUserdefinedicon, each
            // defaulting to 0. Existing action rows therefore read 0 for both until the
            // application writes new values.
            migrationBuilder.AddColumn<int>(
                name: "nIcon",
                table: "action_on_if",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserdefinedicon",
                table: "action_on_if",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // __devices_nfc_t is a new, empty device table. Its nID is a bigint filled by
            // AUTO_INCREMENT through the IdentityColumn strategy. cName, nType, nRoomID,
            // nParentID, nUserdefinedicon and nIcon are all non-null with no defaults, so every
            // insert must supply them. Here nIcon is a tinyint unsigned (C# byte, 0 to 255),
            // unlike the int nIcon columns on other tables.
            migrationBuilder.CreateTable(
                name: "__devices_nfc_t",
                columns: table => new
                {
                    nID = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.MySqlValueGenerationStrategy.IdentityColumn),
                    cName = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false, collation: "utf16_unicode_ci")
                        .Annotation("MySql:CharSet", "utf16")
                        .Annotation("Relational:Collation", "utf16_unicode_ci"),
                    nType = table.Column<byte>(type: "tinyint(3) unsigned", nullable: false),
                    nRoomID = table.Column<long>(type: "bigint", nullable: false),
                    nParentID = table.Column<int>(type: "int", nullable: false),
                    nUserdefinedicon = table.Column<int>(type: "int", nullable: false),
                    nIcon = table.Column<byte>(type: "tinyint unsigned", nullable: false)
                },
                constraints: table =>
                {
                    // nID is the primary key. It is also the column that the two foreign keys
                    // added at the end of Up reference, so this table must exist before those
                    // AddForeignKey calls run.
                    table.PrimaryKey("PK___devices_nfc_t", x => x.nID);
                })
                .Annotation("MySql:CharSet", "utf16")
                .Annotation("Relational:Collation", "utf16_unicode_ci");

            // __devices_pluswatt_t shares its leading columns with __devices_nfc_t. It also adds
            // cStateFile as longtext in utf8 (overriding the table's utf16 default), file_url, and
            // cSync, whose server-side default is the SQL literal '1'. It is created before
            // pluswatt_events_t because that table's foreign key references this table's nID.
            migrationBuilder.CreateTable(
                name: "__devices_pluswatt_t",
                columns: table => new
                {
                    nID = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.MySqlValueGenerationStrategy.IdentityColumn),
                    cName = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false, collation: "utf16_unicode_ci")
                        .Annotation("MySql:CharSet", "utf16")
                        .Annotation("Relational:Collation", "utf16_unicode_ci"),
                    nType = table.Column<byte>(type: "tinyint(3) unsigned", nullable: false),
                    nRoomID = table.Column<long>(type: "bigint", nullable: false),
                    nParentID = table.Column<int>(type: "int", nullable: false),
                    nUserdefinedicon = table.Column<int>(type: "int", nullable: false),
                    cStateFile = table.Column<string>(type: "longtext", nullable: false, collation: "utf8_general_ci")
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:Collation", "utf8_general_ci"),
                    file_url = table.Column<string>(type: "varchar(267)", maxLength: 267, nullable: false, collation: "utf16_unicode_ci")
                        .Annotation("MySql:CharSet", "utf16")
                        .Annotation("Relational:Collation", "utf16_unicode_ci"),
                    cSync = table.Column<byte>(type: "tinyint unsigned", nullable: false, defaultValueSql: "'1'")
                },
                constraints: table =>
                {
                    // The primary key on nID is the target of the foreign key declared in
                    // pluswatt_events_t.
                    table.PrimaryKey("PK___devices_pluswatt_t", x => x.nID);
                })
                .Annotation("MySql:CharSet", "utf16")
                .Annotation("Relational:Collation", "utf16_unicode_ci");

            // device_nfc_mappings_t declares no foreign keys, so its creation order relative to
            // the other new tables does not matter. nID here is an unsigned int with no value
            // generation, so callers must supply it.
            migrationBuilder.CreateTable(
                name: "device_nfc_mappings_t",
                columns: table => new
                {
                    nDSID = table.Column<long>(type: "bigint", nullable: false, collation: "utf16_unicode_ci")
                        .Annotation("MySql:CharSet", "utf16")
                        .Annotation("Relational:Collation", "utf16_unicode_ci"),
                    nID = table.Column<uint>(type: "int unsigned", nullable: false),
                    uid = table.Column<string>(type: "varchar(53)", maxLength: 53, nullable: false, collation: "utf16_unicode_ci")
                        .Annotation("MySql:CharSet", "utf16")
                        .Annotation("Relational:Collation", "utf16_unicode_ci")
                },
                constraints: table =>
                {
                    // The key is the pair (nDSID, uid), not nID. The same uid may appear under
                    // different nDSID values, and the reverse also holds, but a pair may occur
                    // only once. For example, (5, "a") and (5, "b") are both accepted, while a
                    // second (5, "a") is rejected.
                    table.PrimaryKey("PK_device_nfc_mappings_t", x => new { x.nDSID, x.uid });
                })
                .Annotation("MySql:CharSet", "utf16")
                .Annotation("Relational:Collation", "utf16_unicode_ci");

            // pluswatt_calendar_t gets an auto-increment bigint key. nIntervall defaults to the
            // byte 0, and dtStart is a nullable datetime, so a row may be created with only an id.
            migrationBuilder.CreateTable(
                name: "pluswatt_calendar_t",
                columns: table => new
                {
                    nCalendarId = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.MySqlValueGenerationStrategy.IdentityColumn),
                    nIntervall = table.Column<byte>(type: "tinyint unsigned", nullable: false, defaultValue: (byte)0),
                    dtStart = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_pluswatt_calendar_t", x => x.nCalendarId);
                })
                .Annotation("MySql:CharSet", "utf16")
                .Annotation("Relational:Collation", "utf16_unicode_ci");

            // pluswatt_events_t holds timing and command rows. Each tinyint unsigned column maps
            // to a C# byte (0 to 255). nCommand, nDestinationType and nTimingType are non-null
            // with no default, so every insert must give them. The remaining schedule fields,
            // including nDSID, may be NULL.
            migrationBuilder.CreateTable(
                name: "pluswatt_events_t",
                columns: table => new
                {
                    nActionsId = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.MySqlValueGenerationStrategy.IdentityColumn),
                    tTimeOfDay = table.Column<TimeSpan>(type: "time(6)", nullable: true),
                    nWeekday = table.Column<byte>(type: "tinyint unsigned", nullable: true),
                    nCommand = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    nValue625 = table.Column<byte>(type: "tinyint unsigned", nullable: true),
                    nRTSMode = table.Column<byte>(type: "tinyint unsigned", nullable: true),
                    nDSID = table.Column<long>(type: "bigint", nullable: true),
                    nDestinationType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    nDay = table.Column<byte>(type: "tinyint unsigned", nullable: true),
                    nMonth = table.Column<byte>(type: "tinyint unsigned", nullable: true),
                    nMonthday = table.Column<byte>(type: "tinyint unsigned", nullable: true),
                    nYear = table.Column<byte>(type: "tinyint unsigned", nullable: true),
                    nWeeknumber = table.Column<byte>(type: "tinyint unsigned", nullable: true),
                    nTimingType = table.Column<byte>(type: "tinyint unsigned", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_pluswatt_events_t", x => x.nActionsId);
                    // nDSID references __devices_pluswatt_t.nID, and both are bigint. nDSID is
                    // nullable, so rows with NULL there are not checked against the parent. The
                    // constraint takes the name freed when it was dropped from schedules_telegram
                    // at the start of Up.
                    table.ForeignKey(
                        name: "FK__schedules_telegram_t__10__10",
                        column: x => x.nDSID,
                        principalTable: "__devices_pluswatt_t",
                        principalColumn: "nID");
                })
                .Annotation("MySql:CharSet", "utf16")
                .Annotation("Relational:Collation", "utf16_unicode_ci");

            // The index on nDSID supports lookups through the foreign key. MySQL needs an index on
            // a foreign key column. Creating it explicitly gives it a fixed name, which the model
            // snapshot and later migrations refer to.
            migrationBuilder.CreateIndex(
                name: "IX_schedules_telegram_t__10__10",
                table: "pluswatt_events_t",
                column: "nDSID");

            // This re-attaches the key dropped at the start of Up, now with __devices_nfc_t as the
            // principal. That table was created empty just above. When MySQL checks existing rows,
            // the constraint can only be added if no row of __device_value_changes has a non-null
            // nDSID without a matching nID.
            migrationBuilder.AddForeignKey(
                name: "FK___device__value_changes_t__4__4",
                table: "__device_value_changes",
                column: "nDSID",
                principalTable: "__devices_nfc_t",
                principalColumn: "nID");

            // This follows the same rule for applicationeventlogs.nDSID: the newly created, empty
            // __devices_nfc_t becomes the principal, and existing non-null values must find a
            // match for the constraint to be added. No key is re-attached to schedules_telegram in
            // Up.
            migrationBuilder.AddForeignKey(
                name: "FK__applicationeventlogs_t__0__0",
                table: "applicationeventlogs",
                column: "nDSID",
                principalTable: "__devices_nfc_t",
                principalColumn: "nID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The two keys that reference __devices_nfc_t are dropped before that table. MySQL
            // refuses to drop a table that another table's foreign key still references.
            migrationBuilder.DropForeignKey(
                name: "FK___device__value_changes_t__4__4",
                table: "__device_value_changes");

            migrationBuilder.DropForeignKey(
                name: "FK__applicationeventlogs_t__0__0",
                table: "applicationeventlogs");

            // __devices_nfc_t can be dropped now that nothing references it.
            migrationBuilder.DropTable(
                name: "__devices_nfc_t");

            // pluswatt_events_t is dropped before __devices_pluswatt_t because its foreign key
            // points there. Dropping the table removes its nDSID index and constraint with it,
            // which also frees the constraint name for reuse at the end of Down.
            migrationBuilder.DropTable(
                name: "pluswatt_events_t");

            migrationBuilder.DropTable(
                name: "__devices_pluswatt_t");

            // device_nfc_mappings_t and pluswatt_calendar_t have no foreign keys in either
            // direction, so they can be dropped at any point.
            migrationBuilder.DropTable(
                name: "device_nfc_mappings_t");

            migrationBuilder.DropTable(
                name: "pluswatt_calendar_t");

            // Down removes every nUserdefinedicon column added in Up. Any icon values written
            // since Up ran are lost, because the restored nUserDefinedIconDevice columns start at
            // 0.
            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "wifithermometerdevices");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "luxmeterdevices");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "rgbled_rgbledswitchdevices");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "ledfindocumentdevices");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "yDisplayTest_EEEs");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "touchcolordisplaydevices");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "taschenlampeledds");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "powermeterdevices_t");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "presencedetectorarduinodevices");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "pm1003devices");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "outletswitch1devices");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "momentaryswitchdevices");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "multisensordevices");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "lightbulbbja60e27p10022devices");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "lightdependentresistordevices");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "groups");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "docusign_test_at_finnode_moveda_ago_temp_devices");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "dischargecapacitydevicedevices");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "mobilewidgetdevices");

            // Both icon columns added to action_on_if in Up are removed here.
            migrationBuilder.DropColumn(
                name: "nIcon",
                table: "action_on_if");

            migrationBuilder.DropColumn(
                name: "nUserdefinedicon",
                table: "action_on_if");

            // nFinalValue1 to nFinalValue4 come back as nullable tinyint unsigned columns with no
            // default, so every existing rgbledswitchdevices row holds NULL in them.
            migrationBuilder.AddColumn<byte>(
                name: "nFinalValue1",
                table: "rgbledswitchdevices",
                type: "tinyint unsigned",
                nullable: true);

            migrationBuilder.AddColumn<byte>(
                name: "nFinalValue2",
                table: "rgbledswitchdevices",
                type: "tinyint unsigned",
                nullable: true);

            migrationBuilder.AddColumn<byte>(
                name: "nFinalValue3",
                table: "rgbledswitchdevices",
                type: "tinyint unsigned",
                nullable: true);

            migrationBuilder.AddColumn<byte>(
                name: "nFinalValue4",
                table: "rgbledswitchdevices",
                type: "tinyint unsigned",
                nullable: true);

            // The restored adt_added is non-null with default CURRENT_TIMESTAMP, so existing rows
            // receive the time the rollback ran, not their original creation time.
            migrationBuilder.AddColumn<DateTime>(
                name: "adt_added",
                table: "rgbledswitchdevices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP");

            // adt_modified gets the same default, plus the ComputedColumn strategy. This marks the
            // value as generated by the database, so EF Core reads it back rather than writing it.
            // The same pair recurs on each table that lost its timestamps.
            migrationBuilder.AddColumn<DateTime>(
                name: "adt_modified",
                table: "rgbledswitchdevices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP")
                .Annotation("MySql:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.MySqlValueGenerationStrategy.ComputedColumn);

            // The old icon column is restored as a non-null int with default 0. Each existing row
            // reads 0 rather than the icon it had before Up.
            migrationBuilder.AddColumn<int>(
                name: "nUserDefinedIconDevice",
                table: "wifithermometerdevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<DateTime>(
                name: "adt_added",
                table: "wifithermometerdevices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP");

            migrationBuilder.AddColumn<DateTime>(
                name: "adt_modified",
                table: "wifithermometerdevices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP")
                .Annotation("MySql:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.MySqlValueGenerationStrategy.ComputedColumn);

            migrationBuilder.AddColumn<int>(
                name: "nUserDefinedIconDevice",
                table: "luxmeterdevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserDefinedIconDevice",
                table: "ledfindocumentdevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserDefinedIconDevice",
                table: "yDisplayTest_EEEs",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<DateTime>(
                name: "adt_added",
                table: "yDisplayTest_EEEs",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP");

            migrationBuilder.AddColumn<DateTime>(
                name: "adt_modified",
                table: "yDisplayTest_EEEs",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP")
                .Annotation("MySql:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.MySqlValueGenerationStrategy.ComputedColumn);

            migrationBuilder.AddColumn<int>(
                name: "nUserDefinedIconDevice",
                table: "touchcolordisplaydevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<DateTime>(
                name: "adt_added",
                table: "touchcolordisplaydevices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP");

            migrationBuilder.AddColumn<DateTime>(
                name: "adt_modified",
                table: "touchcolordisplaydevices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP")
                .Annotation("MySql:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.MySqlValueGenerationStrategy.ComputedColumn);

            migrationBuilder.AddColumn<int>(
                name: "nUserDefinedIconDevice",
                table: "taschenlampeledds",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Only the timestamps are restored for presencedetectorarduinodevices, matching what
            // Up removed from it.
            migrationBuilder.AddColumn<DateTime>(
                name: "adt_added",
                table: "presencedetectorarduinodevices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP");

            migrationBuilder.AddColumn<DateTime>(
                name: "adt_modified",
                table: "presencedetectorarduinodevices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP")
                .Annotation("MySql:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.MySqlValueGenerationStrategy.ComputedColumn);

            migrationBuilder.AddColumn<int>(
                name: "nUserDefinedIconDevice",
                table: "powermeterdevices_t",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Only the timestamps are restored for pm1003devices, matching what Up removed from
            // it.
            migrationBuilder.AddColumn<DateTime>(
                name: "adt_added",
                table: "pm1003devices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP");

            migrationBuilder.AddColumn<DateTime>(
                name: "adt_modified",
                table: "pm1003devices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP")
                .Annotation("MySql:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.MySqlValueGenerationStrategy.ComputedColumn);

            migrationBuilder.AddColumn<int>(
                name: "nUserDefinedIconDevice",
                table: "outletswitch1devices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserDefinedIconDevice",
                table: "momentaryswitchdevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserDefinedIconDevice",
                table: "multisensordevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<DateTime>(
                name: "adt_added",
                table: "multisensordevices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP");

            migrationBuilder.AddColumn<DateTime>(
                name: "adt_modified",
                table: "multisensordevices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP")
                .Annotation("MySql:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.MySqlValueGenerationStrategy.ComputedColumn);

            migrationBuilder.AddColumn<int>(
                name: "nUserDefinedIconDevice",
                table: "lightbulbbja60e27p10022devices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<DateTime>(
                name: "adt_added",
                table: "lightbulbbja60e27p10022devices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP");

            migrationBuilder.AddColumn<DateTime>(
                name: "adt_modified",
                table: "lightbulbbja60e27p10022devices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP")
                .Annotation("MySql:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.MySqlValueGenerationStrategy.ComputedColumn);

            migrationBuilder.AddColumn<int>(
                name: "nUserDefinedIconDevice",
                table: "lightdependentresistordevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<DateTime>(
                name: "adt_added",
                table: "lightdependentresistordevices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP");

            migrationBuilder.AddColumn<DateTime>(
                name: "adt_modified",
                table: "lightdependentresistordevices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP")
                .Annotation("MySql:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.MySqlValueGenerationStrategy.ComputedColumn);

            // groups gets back both its icon columns, nUserDefinedIconDevice and nIcon, as
            // non-null ints set to 0 for existing rows.
            migrationBuilder.AddColumn<int>(
                name: "nUserDefinedIconDevice",
                table: "groups",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nIcon",
                table: "groups",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "nUserDefinedIconDevice",
                table: "docusign_test_at_finnode_moveda_ago_temp_devices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<DateTime>(
                name: "adt_added",
                table: "docusign_test_at_finnode_moveda_ago_temp_devices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP");

            migrationBuilder.AddColumn<DateTime>(
                name: "adt_modified",
                table: "docusign_test_at_finnode_moveda_ago_temp_devices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP")
                .Annotation("MySql:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.MySqlValueGenerationStrategy.ComputedColumn);

            migrationBuilder.AddColumn<int>(
                name: "nUserDefinedIconDevice",
                table: "dischargecapacitydevicedevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<DateTime>(
                name: "adt_added",
                table: "dischargecapacitydevicedevices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP");

            migrationBuilder.AddColumn<DateTime>(
                name: "adt_modified",
                table: "dischargecapacitydevicedevices",
                type: "datetime",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP")
                .Annotation("MySql:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.MySqlValueGenerationStrategy.ComputedColumn);

            migrationBuilder.AddColumn<int>(
                name: "nUserDefinedIconDevice",
                table: "mobilewidgetdevices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // nIcon returns to Action_on_IF, the same spelling used when Up dropped it.
            migrationBuilder.AddColumn<int>(
                name: "nIcon",
                table: "Action_on_IF",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // The default added in Up is removed while the column stays non-null, so after the
            // rollback an insert must again supply nEventlogtype.
            migrationBuilder.AlterColumn<int>(
                name: "nEventlogtype",
                table: "applicationeventlogs",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int",
                oldDefaultValue: 0);

            // nCommand becomes non-null again. A default of 0 is given, so inserts that omit the
            // column store 0 instead of failing.
            migrationBuilder.AlterColumn<int>(
                name: "nCommand",
                table: "_request_command_queue_t",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);

            // The last three calls restore, under their original names, the three constraints Up
            // dropped at its start, each on an nDSID column.
            migrationBuilder.AddForeignKey(
                name: "FK___device__value_changes_t__4__4",
                table: "__device_value_changes",
                column: "nDSID",
                principalTable: "__devices_pluswatt_t",
                principalColumn: "nID");

            migrationBuilder.AddForeignKey(
                name: "FK__applicationeventlogs_t__0__0",
                table: "applicationeventlogs",
                column: "nDSID",
                principalTable: "__devices_pluswatt_t",
                principalColumn: "nID");

            // This key goes back on schedules_telegram. Its name is free again because
            // pluswatt_events_t, which held it after Up, was dropped earlier in Down.
            migrationBuilder.AddForeignKey(
                name: "FK__schedules_telegram_t__10__10",
                table: "schedules_telegram",
                column: "nDSID",
                principalTable: "__devices_pluswatt_t",
                principalColumn: "nID");
        }
    }
}
