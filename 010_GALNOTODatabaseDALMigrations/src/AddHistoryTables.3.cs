/*
 * Defines one schema migration whose two methods each issue a fixed list of table operations into
 * the YouviDB310 schema, run in the order written. Up creates four tables for wallpapers,
 * wallpaper translations, device value changes and room temperature controller translations, then
 * seeds the controller translation table. Down creates six device, controller, info button and
 * function group tables, seeds one devices row and adds two indexes. No foreign keys are declared
 * anywhere, so links such as wallpaper_id or language_id are kept consistent only by whatever
 * writes the data.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddHistoryTables : Migration
    {
        /// <summary>
        /// Runs when the migration is applied; each builder call is queued and then executed in
        /// sequence, so a table must be created before any InsertData that targets it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates the schema if it does not yet exist, so the CreateTable calls that name it
            // work on an empty server.
            migrationBuilder.EnsureSchema(
                name: "YouviDB310");

            // wallpaper_translation_id has no identity annotation, so every insert must supply its
            // own key value; wallpaper_id and language_id are plain required integers with no
            // constraint tying them to other tables.
            migrationBuilder.CreateTable(
                name: "wallpapers_translation",
                schema: "YouviDB310",
                columns: table => new
                {
                    wallpaper_translation_id = table.Column<int>(nullable: false),
                    name = table.Column<string>(maxLength: 255, nullable: true),
                    description = table.Column<string>(maxLength: 255, nullable: true),
                    source = table.Column<string>(maxLength: 255, nullable: true),
                    source_caption = table.Column<string>(maxLength: 255, nullable: true),
                    language_id = table.Column<int>(nullable: false),
                    wallpaper_id = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // A single-column key, so one wallpaper cannot have two translations per
                    // language unless they carry different translation ids.
                    table.PrimaryKey("PK_wallpapers_translation", x => x.wallpaper_translation_id);
                });

            // Holds a record per reported value; the identity annotation lets MySQL assign
            // device_value_change_id, and datetime falls back to CURRENT_TIMESTAMP when an insert
            // omits it.
            migrationBuilder.CreateTable(
                name: "device_value_change",
                schema: "YouviDB310",
                columns: table => new
                {
                    device_value_change_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    datetime = table.Column<DateTime>(nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    value = table.Column<string>(maxLength: 100, nullable: false),
                    number_of_hits = table.Column<int>(nullable: false),
                    device_id = table.Column<int>(nullable: false),
                    reporting_object_id = table.Column<int>(nullable: false),
                    total_seconds = table.Column<int>(nullable: false),
                    avg_seconds = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // The key is the generated id alone, so repeated rows for the same device and
                    // value are allowed.
                    table.PrimaryKey("PK_device_value_change", x => x.device_value_change_id);
                });

            // Stores display names for up to five controller steps per controller and language;
            // every name column is optional with a 255 character limit.
            migrationBuilder.CreateTable(
                name: "room_temperature_controller_translation",
                schema: "YouviDB310",
                columns: table => new
                {
                    room_temperature_controller_id = table.Column<int>(nullable: false),
                    language_id = table.Column<int>(nullable: false),
                    step1_name = table.Column<string>(maxLength: 255, nullable: true),
                    step2_name = table.Column<string>(maxLength: 255, nullable: true),
                    step3_name = table.Column<string>(maxLength: 255, nullable: true),
                    step4_name = table.Column<string>(maxLength: 255, nullable: true),
					step5_name = table.Column<string>(maxLength: 255, nullable: true)
				},
                constraints: table =>
                {
                    // The composite key allows exactly one row per (controller, language) pair;
                    // inserting the same pair twice fails.
                    table.PrimaryKey("PK_room_temperature_controller_translation", x => new { x.room_temperature_controller_id, x.language_id});
                });

			// Seeds controllers 0 to 3 for language_id 1 with the same four step labels and a null
			// fifth step, e.g. row {2, 1, ...} names controller 2's steps 1 to 4 and leaves
			// step5_name empty; this must follow the CreateTable above.
			migrationBuilder.InsertData(
				table: "room_temperature_controller_translation",
				columns: new[] { "room_temperature_controller_id", "language_id", "step1_name", "step2_name", "step3_name", "step4_name", "step5_name" },
				values: new object[,]
				{
					{ 0, 1, "Aus", "Komfort", "Standby", "Nacht/Eco", null },
					{ 1, 1, "Aus", "Komfort", "Standby", "Nacht/Eco", null },
					{ 2, 1, "Aus", "Komfort", "Standby", "Nacht/Eco", null },
					{ 3, 1, "Aus", "Komfort", "Standby", "Nacht/Eco", null }
				});

            // wallpaper_id is supplied by the caller rather than generated; display_order and
            // active are required, so inserts must give both.
            migrationBuilder.CreateTable(
                name: "wallpapers",
                schema: "YouviDB310",
                columns: table => new
                {
                    wallpaper_id = table.Column<int>(nullable: false),
                    alias_name = table.Column<string>(maxLength: 255, nullable: true),
                    source = table.Column<string>(maxLength: 255, nullable: true),
                    display_order = table.Column<int>(nullable: false),
                    active = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    // The constraint is named PK_wallpaper while the table is wallpapers; any
                    // later operation that drops or renames the key has to use this exact name.
                    table.PrimaryKey("PK_wallpaper", x => x.wallpaper_id);
                });
        }

        #region Unchanged
        /// <summary>
        /// Runs when the migration is reverted; it ensures the schema, creates six tables, inserts
        /// one devices row and adds two indexes, and it drops none of the tables that Up created.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.EnsureSchema(
                name: "YouviDB310");

            // device_error_id is generated by MySQL; the error text is optional and capped at 180
            // characters.
            migrationBuilder.CreateTable(
                name: "device_error_history",
                schema: "YouviDB310",
                columns: table => new
                {
                    device_error_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_id = table.Column<int>(nullable: false),
                    device_error_code = table.Column<int>(nullable: false),
                    device_error_code_text = table.Column<string>(maxLength: 180, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device_error_history", x => x.device_error_id);
                });

            // icon_id defaults to 34 and is_host to the SQL literal 0 (false) when an insert omits
            // them; the four version and asset columns have no length limit.
            migrationBuilder.CreateTable(
                name: "devices",
                schema: "YouviDB310",
                columns: table => new
                {
                    device_id = table.Column<int>(nullable: false),
                    icon_id = table.Column<int>(nullable: false, defaultValue: 34),
                    name = table.Column<string>(maxLength: 255, nullable: true),
                    serial_number = table.Column<string>(maxLength: 255, nullable: true),
                    mac_address = table.Column<string>(maxLength: 255, nullable: true),
                    ip_address = table.Column<string>(maxLength: 255, nullable: true),
                    is_youvi = table.Column<bool>(nullable: false),
                    is_favorite = table.Column<bool>(nullable: false),
                    imported_version_information = table.Column<bool>(nullable: false),
                    is_host = table.Column<bool>(nullable: false, defaultValueSql: "0"),
                    main_version = table.Column<string>(nullable: true),
                    sub_version = table.Column<string>(nullable: true),
                    revision = table.Column<string>(nullable: true),
                    asset_nr = table.Column<string>(nullable: true),
                    assembly_complete = table.Column<bool>(nullable: false),
                    display_order = table.Column<int>(nullable: false),
                    rsc_state = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device", x => x.device_id);
                });

            // Unlike device_value_change, datetime here has no default, so every insert must
            // supply a timestamp alongside the required name and value.
            migrationBuilder.CreateTable(
                name: "device_ext_value_changes",
                schema: "YouviDB310",
                columns: table => new
                {
                    device_ext_value_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    datetime = table.Column<DateTime>(nullable: false),
                    name = table.Column<string>(maxLength: 179, nullable: false),
                    value = table.Column<string>(maxLength: 177, nullable: false),
                    device_id = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device_ext_value_changes", x => x.device_ext_value_id);
                });

            // The key spans both columns, so one favorites id can list many devices but each
            // device only once.
            migrationBuilder.CreateTable(
                name: "device_favorites",
                schema: "YouviDB310",
                columns: table => new
                {
                    device_favorites_id = table.Column<int>(nullable: false),
                    device_id = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device_favorites", x => new { x.device_favorites_id, x.device_id });
                });

			// One row per controller, keyed by its own id; device_id and
			// room_temp_controller_number are required but not constrained to be unique together.
			migrationBuilder.CreateTable(
				name: "room_temperature_controller",
				schema: "YouviDB310",
				columns: table => new
				{
					room_temperature_controller_id = table.Column<int>(nullable: false),
					device_id = table.Column<int>(nullable: false),
					room_temp_controller_number = table.Column<int>(nullable: false),
					name = table.Column<string>(maxLength: 177, nullable: true)
				},
				constraints: table =>
				{
					table.PrimaryKey("PK_room_temperature_controller", x => x.room_temperature_controller_id);
				});

			// info_button_id is generated; the device, pattern set, pattern variant and display
			// order must all be provided.
			migrationBuilder.CreateTable(
				name: "info_buttons",
				schema: "YouviDB310",
				columns: table => new
				{
					info_button_id = table.Column<int>(nullable: false)
						.Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
					shl_device_id = table.Column<int>(nullable: false),
					alias_pattern_set_id = table.Column<int>(nullable: false),
					alias_pattern_variant_id = table.Column<int>(nullable: false),
					display_order = table.Column<int>(nullable: false)
				},
				constraints: table =>
				{
					table.PrimaryKey("PK_info_button", x => x.info_button_id);
				});

			// Joins function groups to functions with a display order for each pairing.
			migrationBuilder.CreateTable(
				name: "function_group_functions",
				schema: "YouviDB310",
				columns: table => new
				{
					function_group_id = table.Column<int>(nullable: false),
					function_id = table.Column<int>(nullable: false),
					display_order = table.Column<int>(nullable: false)
				},
				constraints: table =>
				{
					// The key on (function_group_id, function_id) rejects the same function being
					// added to a group twice.
					table.PrimaryKey("PK_function_group_functions", x => new { x.function_group_id, x.function_id });
					// The alternate key covers the same pair in reversed order, enforcing the same
					// uniqueness again while giving an index that starts with function_id.
					table.UniqueConstraint("AK_function_group_functions_function_id_function_group_id", x => new { x.function_id, x.function_group_id });
				});

			// Seeds device 0 with all seventeen columns given explicitly, so the defaults declared
			// on icon_id and is_host are not used for this row; rsc_state is set to 0 although the
			// column allows null.
			migrationBuilder.InsertData(
				table: "devices",
				columns: new[] { "device_id", "icon_id", "name", "serial_number", "mac_address", "ip_address", "is_youvi", "is_favorite", "imported_version_information", "is_host", "main_version", "sub_version", "revision", "asset_nr", "assembly_complete", "display_order", "rsc_state" },
				values: new object[] { 0, 34, "Drehen für Startassistent", "", "00-24-DC-CE-CA-8D", "192.168.128.1", false, true, true, true, null, null, null, null, false, 0, 0 });

			// Separate single-column index on function_id, alongside the composite keys that
			// already lead with each column.
			migrationBuilder.CreateIndex(
				name: "function_group_functions_function_id_idx",
				schema: "YouviDB310",
				table: "function_group_functions",
				column: "function_id");

			// Same for function_group_id; with the key and alternate key above, each column now
			// leads two indexes.
			migrationBuilder.CreateIndex(
				name: "function_group_functions_function_group_id_idx",
				schema: "YouviDB310",
				table: "function_group_functions",
				column: "function_group_id");
		}
        #endregion
	}
}
