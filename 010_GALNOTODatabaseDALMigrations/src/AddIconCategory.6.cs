/*
 * Creates eighteen tables in one EF Core migration and removes them again in Down. The tables hold
 * icon categories, icons, devices, device values, value decodings, errors, providers, analysts,
 * profile data source groups and a family of data-processing function records. Up creates the
 * tables in dependency order, so each foreign key's principal table exists before the table that
 * references it. It then adds an index on every foreign key column that is not already a primary
 * key. Down drops the same tables with dependents before principals. The db_peak_profiles table is
 * referenced by three tables but is not created here, so it must already exist when Up runs, and
 * Down leaves it in place.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GALNOTO.Database.DAL.Models.YouviEntities))]
    [Migration("20200911080756_AddIconCategory")]
    public partial class AddIconCategory : Migration
    {
        /// <summary>
        /// EF runs this when the database is migrated forward past this migration. Each CreateTable
        /// emits its table with its primary and foreign keys in one step. A table must therefore be
        /// created earlier in this method than any table whose foreign key points at it. For
        /// example, icons must come after categories and before devices.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Categories are keyed by their required name, so a second category with the same name
            // is rejected. This table comes first because icons reference the name column. public,
            // encrypted and type are nullable, so each can be true, false or unset, or hold a
            // number or nothing.
            migrationBuilder.CreateTable(
                name: "db_peak_icon_categories",
                columns: table => new
                {
                    name = table.Column<string>(nullable: false),
                    options = table.Column<int>(nullable: false),
                    hasLabel = table.Column<bool>(nullable: false),
                    defaultValue = table.Column<string>(nullable: true),
                    enabled = table.Column<bool>(nullable: false),
                    @public = table.Column<bool>(nullable: true),
                    encrypted = table.Column<bool>(nullable: true),
                    type = table.Column<int>(nullable: true),
                    description = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // The string name is the whole key. Nothing generates it, so every insert must
                    // supply a non-null, unique name.
                    table.PrimaryKey("PK_db_peak_icon_categories", x => x.name);
                });

            // First of the data-processing function tables. These share guidId as key, a
            // functionName capped at 100 characters, counter, createdAt, modifiedAt, active,
            // designation and comment, and differ only in their operation-specific columns. This
            // one must exist before averageTimer, whose link column points here.
            migrationBuilder.CreateTable(
                name: "mf_data_processing_functions_avg",
                columns: table => new
                {
                    guidId = table.Column<Guid>(nullable: false),
                    functionName = table.Column<string>(maxLength: 100, nullable: true),
                    counter = table.Column<int>(nullable: true),
                    createdAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    modifiedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    active = table.Column<int>(nullable: false),
                    designation = table.Column<string>(maxLength: 200, nullable: true),
                    comment = table.Column<string>(maxLength: 200, nullable: true),
                    input = table.Column<string>(nullable: false),
                    output = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    // No database default is declared for guidId, so each inserted row must carry
                    // its own Guid key.
                    table.PrimaryKey("PK_mf_data_processing_functions_avg", x => x.guidId);
                });

            // Compare rows need two inputs (input and input2), an output and a required
            // resultBool. fixValue is optional. This table is created before calculate because
            // calculate's link column references it.
            migrationBuilder.CreateTable(
                name: "mf_data_processing_functions_compare",
                columns: table => new
                {
                    guidId = table.Column<Guid>(nullable: false),
                    functionName = table.Column<string>(maxLength: 100, nullable: true),
                    counter = table.Column<int>(nullable: true),
                    createdAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    modifiedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    active = table.Column<int>(nullable: false),
                    designation = table.Column<string>(maxLength: 200, nullable: true),
                    comment = table.Column<string>(maxLength: 200, nullable: true),
                    input = table.Column<string>(nullable: false),
                    operation = table.Column<int>(maxLength: 200, nullable: false),
                    output = table.Column<string>(nullable: false),
                    input2 = table.Column<string>(nullable: false),
                    fixValue = table.Column<double>(nullable: true),
                    resultBool = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    // As with the other function tables, the Guid key must be supplied on insert.
                    table.PrimaryKey("PK_mf_data_processing_functions_compare", x => x.guidId);
                });

            // Groups may belong to a profile through the nullable fk_profile_number, so a group
            // with no profile is allowed. created_at and modified_at have no explicit column type
            // and use the provider's default DateTime mapping. The four max_* limits are required
            // integers.
            migrationBuilder.CreateTable(
                name: "db_peak_profile_data_source_groups",
                columns: table => new
                {
                    fk_profile_number = table.Column<string>(nullable: true),
                    group_name = table.Column<string>(nullable: false),
                    created_at = table.Column<DateTime>(nullable: false),
                    modified_at = table.Column<DateTime>(nullable: false),
                    comment = table.Column<string>(maxLength: 200, nullable: true),
                    group_data = table.Column<string>(nullable: true),
                    group_function = table.Column<int>(nullable: false),
                    group_artist = table.Column<bool>(nullable: false),
                    max_create = table.Column<int>(nullable: false),
                    max_read = table.Column<int>(nullable: false),
                    max_update = table.Column<int>(nullable: false),
                    max_delete = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // The key is group_name alone, without the profile, so group names are unique
                    // across all profiles. For example, adding group "G" to a second profile fails
                    // while another profile already has a group "G".
                    table.PrimaryKey("PK_db_peak_profile_data_source_groups", x => x.group_name);
                    // Cascade means deleting a profile also deletes every group pointing at it.
                    // Groups with a null fk_profile_number are not checked against
                    // db_peak_profiles and are untouched by such deletes.
                    table.ForeignKey(
                        name: "FK_db_peak_profile_data_source_groups_db_peak_profiles_fk_profile~",
                        column: x => x.fk_profile_number,
                        principalTable: "db_peak_profiles",
                        principalColumn: "profile_number",
                        onDelete: ReferentialAction.Cascade);
                });

            // timer and defaultValue are required doubles, and options is optional. The nullable
            // mf_data_processing_functions_avgguidId links a timer row to one avg row. That column
            // is neither unique nor a key, so many timer rows may share the same avg row.
            migrationBuilder.CreateTable(
                name: "mf_data_processing_functions_averageTimer",
                columns: table => new
                {
                    guidId = table.Column<Guid>(nullable: false),
                    functionName = table.Column<string>(maxLength: 100, nullable: true),
                    counter = table.Column<int>(nullable: true),
                    createdAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    modifiedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    active = table.Column<int>(nullable: false),
                    designation = table.Column<string>(maxLength: 200, nullable: true),
                    comment = table.Column<string>(maxLength: 200, nullable: true),
                    input = table.Column<string>(nullable: false),
                    output = table.Column<string>(nullable: false),
                    timer = table.Column<double>(nullable: false),
                    defaultValue = table.Column<double>(nullable: false),
                    options = table.Column<int>(nullable: true),
                    mf_data_processing_functions_avgguidId = table.Column<Guid>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_mf_data_processing_functions_averageTimer", x => x.guidId);
                    // Restrict blocks deleting an avg row while any timer row still points at it;
                    // the link must be cleared or the timer row deleted first. The trailing ~
                    // marks a constraint name that EF shortened to fit the database's identifier
                    // length limit.
                    table.ForeignKey(
                        name: "FK_mf_data_processing_functions_averageTimer_mf_data_processin~",
                        column: x => x.mf_data_processing_functions_avgguidId,
                        principalTable: "mf_data_processing_functions_avg",
                        principalColumn: "guidId",
                        onDelete: ReferentialAction.Restrict);
                });

            // category is required, so every icon must name an existing category. imageFilePath,
            // imagePath and design are optional strings. This table sits between categories and
            // devices in creation order because devices reference icons twice.
            migrationBuilder.CreateTable(
                name: "db_peak_icons",
                columns: table => new
                {
                    iconNumber = table.Column<string>(nullable: false),
                    category = table.Column<string>(nullable: false),
                    resolution = table.Column<int>(nullable: false),
                    repetition = table.Column<int>(nullable: false),
                    defaultIcon = table.Column<bool>(nullable: false),
                    imageFilePath = table.Column<string>(nullable: true),
                    design = table.Column<string>(nullable: true),
                    createdAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    modifiedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    active = table.Column<int>(nullable: false),
                    designation = table.Column<string>(maxLength: 200, nullable: true),
                    comment = table.Column<string>(maxLength: 200, nullable: true),
                    imagePath = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // iconNumber is a caller-supplied string key; nothing here generates it.
                    table.PrimaryKey("PK_db_peak_icons", x => x.iconNumber);
                    // Restrict blocks deleting a category while an icon still names it. For
                    // example, deleting category "A" fails while one icon has category "A", until
                    // that icon is moved to another category or removed.
                    table.ForeignKey(
                        name: "FK_db_peak_icons_db_peak_icon_categories_category",
                        column: x => x.category,
                        principalTable: "db_peak_icon_categories",
                        principalColumn: "name",
                        onDelete: ReferentialAction.Restrict);
                });

            // Calculate has the same input, operation, input2 and fixValue columns as compare but
            // no resultBool. Its nullable mf_data_processing_functions_comguidId points at a
            // compare row, which is why compare is created first.
            migrationBuilder.CreateTable(
                name: "mf_data_processing_functions_calculate",
                columns: table => new
                {
                    guidId = table.Column<Guid>(nullable: false),
                    functionName = table.Column<string>(maxLength: 100, nullable: true),
                    counter = table.Column<int>(nullable: true),
                    createdAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    modifiedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    active = table.Column<int>(nullable: false),
                    designation = table.Column<string>(maxLength: 200, nullable: true),
                    comment = table.Column<string>(maxLength: 200, nullable: true),
                    input = table.Column<string>(nullable: false),
                    operation = table.Column<int>(nullable: false),
                    output = table.Column<string>(nullable: false),
                    input2 = table.Column<string>(nullable: false),
                    fixValue = table.Column<double>(nullable: true),
                    mf_data_processing_functions_comguidId = table.Column<Guid>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_mf_data_processing_functions_calculate", x => x.guidId);
                    // Restrict blocks deleting a compare row while any calculate row still links
                    // to it.
                    table.ForeignKey(
                        name: "FK_mf_data_processing_functions_calculate_mf_data_processing~",
                        column: x => x.mf_data_processing_functions_comguidId,
                        principalTable: "mf_data_processing_functions_compare",
                        principalColumn: "guidId",
                        onDelete: ReferentialAction.Restrict);
                });

            // A device can reference two icons, each optional: deviceIconNumber and
            // backgroundIconNumber. A device may therefore have no icon, one icon or both.
            // interval, scale, fontSize, textAlignment and readTimeout are required integers, and
            // the colour and font columns are optional strings. Devices must exist before values,
            // decodings, errors, providers and analysts, which all reference them.
            migrationBuilder.CreateTable(
                name: "db_peak_devices",
                columns: table => new
                {
                    deviceNumber = table.Column<string>(nullable: false),
                    designation = table.Column<string>(maxLength: 200, nullable: true),
                    comment = table.Column<string>(maxLength: 200, nullable: true),
                    createdAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    modifiedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    active = table.Column<int>(nullable: false),
                    hardware = table.Column<string>(nullable: true),
                    providerConfig = table.Column<string>(nullable: true),
                    interval = table.Column<int>(nullable: false),
                    deviceIconNumber = table.Column<string>(nullable: true),
                    backgroundIconNumber = table.Column<string>(nullable: true),
                    backgroundColour = table.Column<string>(nullable: true),
                    foregroundColour = table.Column<string>(nullable: true),
                    textColour = table.Column<string>(nullable: true),
                    scale = table.Column<int>(nullable: false),
                    fontSize = table.Column<int>(nullable: false),
                    font = table.Column<string>(nullable: true),
                    textAlignment = table.Column<int>(nullable: false),
                    readTimeout = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // deviceNumber is a caller-supplied string key, and the five referencing
                    // tables store it in their own string columns.
                    table.PrimaryKey("PK_db_peak_devices", x => x.deviceNumber);
                    // Both icon columns point at the same iconNumber column through separate
                    // constraints, and both may name the same icon.
                    table.ForeignKey(
                        name: "FK_db_peak_devices_db_peak_icons_backgroundIconNumber",
                        column: x => x.backgroundIconNumber,
                        principalTable: "db_peak_icons",
                        principalColumn: "iconNumber",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means an icon used by any device, whether as its device icon or its
                    // background, cannot be deleted until no device refers to it.
                    table.ForeignKey(
                        name: "FK_db_peak_devices_db_peak_icons_deviceIconNumber",
                        column: x => x.deviceIconNumber,
                        principalTable: "db_peak_icons",
                        principalColumn: "iconNumber",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each value row has its own Guid key, so one device can own many values. position is
            // a required integer. dataValue is capped at 250 characters, and the type and unit
            // codes at 50 each.
            migrationBuilder.CreateTable(
                name: "db_peak_device_values",
                columns: table => new
                {
                    deviceValueEventNumber = table.Column<Guid>(nullable: false),
                    fk_device_number = table.Column<string>(nullable: true),
                    dataValue = table.Column<string>(maxLength: 250, nullable: true),
                    dataValueFormatted = table.Column<string>(nullable: true),
                    dataValueDescriptive = table.Column<string>(nullable: true),
                    position = table.Column<int>(nullable: false),
                    dataTypeCode = table.Column<string>(maxLength: 50, nullable: true),
                    dataUnitCode = table.Column<string>(maxLength: 50, nullable: true)
                },
                constraints: table =>
                {
                    // The key is the value event Guid, not device plus position, so two rows of
                    // one device may carry the same position.
                    table.PrimaryKey("PK_db_peak_device_values", x => x.deviceValueEventNumber);
                    // Cascade means deleting a device deletes all of its value rows in the same
                    // statement, provided the Restrict constraints on other tables allow the
                    // device delete at all.
                    table.ForeignKey(
                        name: "FK_db_peak_device_values_db_peak_devices_fk_device_number",
                        column: x => x.fk_device_number,
                        principalTable: "db_peak_devices",
                        principalColumn: "deviceNumber",
                        onDelete: ReferentialAction.Cascade);
                });

            // Maps a raw data value to decoded text, formatted text and descriptive text. The key
            // column is capped at 250 characters, the same cap as db_peak_device_values.dataValue,
            // so any stored raw value fits as a key. createdAt and modifiedAt have no explicit
            // type here and use the provider's default mapping.
            migrationBuilder.CreateTable(
                name: "db_peak_deviceValueDataDecodings",
                columns: table => new
                {
                    decodableDataValue = table.Column<string>(maxLength: 250, nullable: false),
                    createdAt = table.Column<DateTime>(nullable: false),
                    modifiedAt = table.Column<DateTime>(nullable: false),
                    active = table.Column<int>(nullable: false),
                    designation = table.Column<string>(maxLength: 200, nullable: true),
                    comment = table.Column<string>(maxLength: 200, nullable: true),
                    fk_deviceNumber = table.Column<string>(nullable: true),
                    decodedDataValue = table.Column<string>(nullable: true),
                    decodedDataValueFormatted = table.Column<string>(nullable: true),
                    decodedDataValueDescriptive = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // The key is the raw value alone, without fk_deviceNumber. Each raw value can
                    // therefore have only one decoding row, whichever device it belongs to, and a
                    // second insert of the same value fails.
                    table.PrimaryKey("PK_db_peak_deviceValueDataDecodings", x => x.decodableDataValue);
                    // This constraint uses Restrict, unlike device values and errors. A device
                    // still named by a decoding row cannot be deleted, so such rows must be
                    // removed or unlinked first. The name ends in ~ because EF shortened it.
                    table.ForeignKey(
                        name: "FK_db_peak_deviceValueDataDecodings_db_peak_devices_fk_deviceNub~",
                        column: x => x.fk_deviceNumber,
                        principalTable: "db_peak_devices",
                        principalColumn: "deviceNumber",
                        onDelete: ReferentialAction.Restrict);
                });

            // An error row holds an optional device link, a code capped at 50 characters, a
            // caption capped at 500, a required datetime timestamp and a required processing flag.
            migrationBuilder.CreateTable(
                name: "db_peak_errors",
                columns: table => new
                {
                    errorNumber = table.Column<Guid>(nullable: false),
                    fk_device_number = table.Column<string>(nullable: true),
                    code = table.Column<string>(maxLength: 50, nullable: true),
                    caption = table.Column<string>(maxLength: 500, nullable: true),
                    timestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    processing = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    // Each error has its own Guid key, so one device can record any number of
                    // errors.
                    table.PrimaryKey("PK_db_peak_errors", x => x.errorNumber);
                    // Cascade means deleting a device removes its error rows.
                    table.ForeignKey(
                        name: "FK_db_peak_errors_db_peak_devices_fk_device_number",
                        column: x => x.fk_device_number,
                        principalTable: "db_peak_devices",
                        principalColumn: "deviceNumber",
                        onDelete: ReferentialAction.Cascade);
                });

            // Here output is capped at 499 characters, while the output columns of the other
            // function tables have no length cap. disabled is a required flag.
            migrationBuilder.CreateTable(
                name: "mf_data_processing_functions_lastvalue",
                columns: table => new
                {
                    guidId = table.Column<Guid>(nullable: false),
                    functionName = table.Column<string>(maxLength: 100, nullable: true),
                    counter = table.Column<int>(nullable: true),
                    createdAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    modifiedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    active = table.Column<int>(nullable: false),
                    designation = table.Column<string>(maxLength: 200, nullable: true),
                    comment = table.Column<string>(maxLength: 200, nullable: true),
                    input = table.Column<string>(nullable: false),
                    output = table.Column<string>(maxLength: 499, nullable: false),
                    disabled = table.Column<bool>(nullable: false),
                    mf_data_processing_functions_lastguidId = table.Column<Guid>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_mf_data_processing_functions_lastvalue", x => x.guidId);
                    // The link points back into this same table, so lastvalue rows can form
                    // chains. Restrict blocks deleting a row while another row still points at it,
                    // so a chain must be unlinked from the referencing side before its target is
                    // removed.
                    table.ForeignKey(
                        name: "FK_mf_data_processing_functions_lastvalue_mf_data_processin~",
                        column: x => x.mf_data_processing_functions_lastguidId,
                        principalTable: "mf_data_processing_functions_lastvalue",
                        principalColumn: "guidId",
                        onDelete: ReferentialAction.Restrict);
                });

            // A provider has a required integer type and optional tag and config text. It may be
            // tied to a profile and to a device through nullable columns. Providers are created
            // after devices and before analysts, which reference them.
            migrationBuilder.CreateTable(
                name: "db_peak_providers",
                columns: table => new
                {
                    providerNumber = table.Column<string>(nullable: false),
                    type = table.Column<int>(nullable: false),
                    designation = table.Column<string>(maxLength: 200, nullable: true),
                    comment = table.Column<string>(maxLength: 200, nullable: true),
                    createdAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    modifiedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    active = table.Column<int>(nullable: false),
                    tag = table.Column<string>(nullable: true),
                    providerConfig = table.Column<string>(nullable: true),
                    fk_profile_number = table.Column<string>(nullable: true),
                    fk_deviceNumber = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // providerNumber is a caller-supplied string key, and analysts use it as their
                    // own key.
                    table.PrimaryKey("PK_db_peak_providers", x => x.providerNumber);
                    // Restrict means a device used by any provider cannot be deleted. Deleting a
                    // device thus needs its providers, analysts and decodings detached first,
                    // while its values and errors go by cascade.
                    table.ForeignKey(
                        name: "FK_db_peak_providers_db_peak_devices_fk_deviceNumber",
                        column: x => x.fk_deviceNumber,
                        principalTable: "db_peak_devices",
                        principalColumn: "deviceNumber",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict blocks deleting a profile that any provider still references. The
                    // whole delete is then rejected, so the cascade to that profile's data source
                    // groups does not run either.
                    table.ForeignKey(
                        name: "FK_db_peak_providers_db_peak_profiles_fk_profile_number",
                        column: x => x.fk_profile_number,
                        principalTable: "db_peak_profiles",
                        principalColumn: "profile_number",
                        onDelete: ReferentialAction.Restrict);
                });

            // In this table input is optional while input2 and output are required. logicoperator
            // is a required integer, and expression is capped at 100 characters. The optional link
            // column points at another linking row, so linking rows can reference each other.
            migrationBuilder.CreateTable(
                name: "mf_data_processing_functions_linking",
                columns: table => new
                {
                    guidId = table.Column<Guid>(nullable: false),
                    functionName = table.Column<string>(maxLength: 100, nullable: true),
                    counter = table.Column<int>(nullable: true),
                    createdAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    modifiedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    active = table.Column<int>(nullable: false),
                    designation = table.Column<string>(maxLength: 200, nullable: true),
                    comment = table.Column<string>(maxLength: 200, nullable: true),
                    expression = table.Column<string>(maxLength: 100, nullable: true),
                    input = table.Column<string>(nullable: true),
                    output = table.Column<string>(nullable: false),
                    input2 = table.Column<string>(nullable: false),
                    logicoperator = table.Column<int>(nullable: false),
                    mf_data_processing_functions_linkingguidId = table.Column<Guid>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_mf_data_processing_functions_linking", x => x.guidId);
                    // This self-reference uses Restrict, like the one in lastvalue: a linking row
                    // cannot be deleted while another linking row points at it.
                    table.ForeignKey(
                        name: "FK_mf_data_processing_functions_linking_mf_data_processing_f~",
                        column: x => x.mf_data_processing_functions_linkingguidId,
                        principalTable: "mf_data_processing_functions_linking",
                        principalColumn: "guidId",
                        onDelete: ReferentialAction.Restrict);
                });

            // initValue, minValue and maxValue are required doubles. The nullable
            // mf_data_processing_functions_lastvalueguidId points at a lastvalue row, not a resets
            // row, so lastvalue must be created first.
            migrationBuilder.CreateTable(
                name: "mf_data_processing_functions_resets",
                columns: table => new
                {
                    guidId = table.Column<Guid>(nullable: false),
                    functionName = table.Column<string>(maxLength: 100, nullable: true),
                    counter = table.Column<int>(nullable: true),
                    createdAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    modifiedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    active = table.Column<int>(nullable: false),
                    designation = table.Column<string>(maxLength: 200, nullable: true),
                    comment = table.Column<string>(maxLength: 200, nullable: true),
                    input = table.Column<string>(nullable: false),
                    initValue = table.Column<double>(nullable: false),
                    minValue = table.Column<double>(nullable: false),
                    maxValue = table.Column<double>(nullable: false),
                    output = table.Column<string>(nullable: false),
                    mf_data_processing_functions_lastvalueguidId = table.Column<Guid>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_mf_data_processing_functions_resets", x => x.guidId);
                    // Restrict blocks deleting a lastvalue row that any resets row still
                    // references.
                    table.ForeignKey(
                        name: "FK_mf_data_processing_functions_resets_mf_data_processing_fu~",
                        column: x => x.mf_data_processing_functions_lastvalueguidId,
                        principalTable: "mf_data_processing_functions_lastvalue",
                        principalColumn: "guidId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Analyst rows are keyed by fk_provider_number, which is also a foreign key to
            // providers. Each provider therefore has at most one analyst row, and each analyst
            // needs an existing provider. fk_player_number has no foreign key here and is stored
            // as plain text.
            migrationBuilder.CreateTable(
                name: "db_peak_analysts",
                columns: table => new
                {
                    fk_provider_number = table.Column<string>(nullable: false),
                    createdAt = table.Column<DateTime>(nullable: false),
                    modifiedAt = table.Column<DateTime>(nullable: false),
                    designation = table.Column<string>(maxLength: 200, nullable: true),
                    comment = table.Column<string>(maxLength: 200, nullable: true),
                    fk_deviceNumber = table.Column<string>(nullable: true),
                    fk_player_number = table.Column<string>(nullable: true),
                    fk_profile_number = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // The key column doubles as the provider foreign key, so its primary key index
                    // already serves lookups by provider. That is why no separate index for it is
                    // created below.
                    table.PrimaryKey("PK_db_peak_analysts", x => x.fk_provider_number);
                    // Restrict means a device referenced by an analyst cannot be deleted until the
                    // analyst is unlinked or removed.
                    table.ForeignKey(
                        name: "FK_db_peak_analysts_db_peak_devices_fk_deviceNumber",
                        column: x => x.fk_deviceNumber,
                        principalTable: "db_peak_devices",
                        principalColumn: "deviceNumber",
                        onDelete: ReferentialAction.Restrict);
                    // Cascade means deleting a provider deletes its analyst row. Because providers
                    // themselves restrict device and profile deletes, this cascade runs only when
                    // the provider is deleted directly.
                    table.ForeignKey(
                        name: "FK_db_peak_analysts_db_peak_providers_fk_provider_number",
                        column: x => x.fk_provider_number,
                        principalTable: "db_peak_providers",
                        principalColumn: "providerNumber",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict makes analysts, like providers, block deletion of a profile they
                    // reference.
                    table.ForeignKey(
                        name: "FK_db_peak_analysts_db_peak_profiles_fk_profile_number",
                        column: x => x.fk_profile_number,
                        principalTable: "db_peak_profiles",
                        principalColumn: "profile_number",
                        onDelete: ReferentialAction.Restrict);
                });

            // A status row holds an input range (minInput, maxInput) and integer inputMode and
            // outputMode values. Its optional link column points at another status row. taskstatus
            // also points here, so this table is created before taskstatus.
            migrationBuilder.CreateTable(
                name: "mf_data_processing_functions_status",
                columns: table => new
                {
                    guidId = table.Column<Guid>(nullable: false),
                    functionName = table.Column<string>(maxLength: 100, nullable: true),
                    counter = table.Column<int>(nullable: true),
                    createdAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    modifiedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    active = table.Column<int>(nullable: false),
                    designation = table.Column<string>(maxLength: 200, nullable: true),
                    comment = table.Column<string>(maxLength: 200, nullable: true),
                    input = table.Column<string>(nullable: false),
                    minInput = table.Column<double>(nullable: false),
                    maxInput = table.Column<double>(nullable: false),
                    output = table.Column<string>(nullable: false),
                    inputMode = table.Column<int>(nullable: false),
                    outputMode = table.Column<int>(nullable: false),
                    mf_data_processing_functions_statusguidId = table.Column<Guid>(nullable: true)
                },
                constraints: table =>
                {
                    // The Guid key here is also the target of both status link columns.
                    table.PrimaryKey("PK_mf_data_processing_functions_status", x => x.guidId);
                    table.ForeignKey(
                        name: "FK_mf_data_processing_functions_status_mf_data_processing_f~",
                        column: x => x.mf_data_processing_functions_statusguidId,
                        principalTable: "mf_data_processing_functions_status",
                        principalColumn: "guidId",
                        onDelete: ReferentialAction.Restrict);
                });

            // A taskstatus row stores a required integer status for an input. Its link column has
            // the same name as the one in the status table but lives in this table and points at a
            // status row.
            migrationBuilder.CreateTable(
                name: "mf_data_processing_functions_taskstatus",
                columns: table => new
                {
                    guidId = table.Column<Guid>(nullable: false),
                    functionName = table.Column<string>(maxLength: 100, nullable: true),
                    counter = table.Column<int>(nullable: true),
                    createdAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    modifiedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    active = table.Column<int>(nullable: false),
                    designation = table.Column<string>(maxLength: 200, nullable: true),
                    comment = table.Column<string>(maxLength: 200, nullable: true),
                    input = table.Column<string>(nullable: false),
                    status = table.Column<int>(nullable: false),
                    mf_data_processing_functions_statusguidId = table.Column<Guid>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_mf_data_processing_functions_taskstatus", x => x.guidId);
                    // Restrict means a status row still referenced by a taskstatus row, or by
                    // another status row through its self-link, cannot be deleted.
                    table.ForeignKey(
                        name: "FK_mf_data_processing_functions_taskstatus_mf_data_processing_f~",
                        column: x => x.mf_data_processing_functions_statusguidId,
                        principalTable: "mf_data_processing_functions_status",
                        principalColumn: "guidId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each CreateIndex below covers one foreign key column, so finding rows by that
            // column, as a delete of the principal row must do for its Restrict or Cascade check,
            // can use the index. These run after every CreateTable because each names a table that
            // must already exist.
            migrationBuilder.CreateIndex(
                name: "IX_db_peak_analysts_fk_deviceNumber",
                table: "db_peak_analysts",
                column: "fk_deviceNumber");

            migrationBuilder.CreateIndex(
                name: "IX_db_peak_analysts_fk_profile_number",
                table: "db_peak_analysts",
                column: "fk_profile_number");

            // Speeds up the Restrict check when a device is deleted: finding any decoding rows
            // that still name it.
            migrationBuilder.CreateIndex(
                name: "IX_db_peak_deviceValueDataDecodings_fk_deviceNumber",
                table: "db_peak_deviceValueDataDecodings",
                column: "fk_deviceNumber");

            // Used by the cascade when a device is deleted, to find all of that device's value
            // rows.
            migrationBuilder.CreateIndex(
                name: "IX_db_peak_device_values_fk_device_number",
                table: "db_peak_device_values",
                column: "fk_device_number");

            // Devices get two indexes, one per icon column, because each icon foreign key is
            // checked on its own column.
            migrationBuilder.CreateIndex(
                name: "IX_db_peak_devices_backgroundIconNumber",
                table: "db_peak_devices",
                column: "backgroundIconNumber");

            migrationBuilder.CreateIndex(
                name: "IX_db_peak_devices_deviceIconNumber",
                table: "db_peak_devices",
                column: "deviceIconNumber");

            // Used by the cascade that removes a deleted device's error rows.
            migrationBuilder.CreateIndex(
                name: "IX_db_peak_errors_fk_device_number",
                table: "db_peak_errors",
                column: "fk_device_number");

            // Lets the category Restrict check find icons that still name a category without
            // scanning every icon.
            migrationBuilder.CreateIndex(
                name: "IX_db_peak_icons_category",
                table: "db_peak_icons",
                column: "category");

            // Serves the cascade from profiles to their data source groups.
            migrationBuilder.CreateIndex(
                name: "IX_db_peak_profile_data_source_groups_fk_profile_number",
                table: "db_peak_profile_data_source_groups",
                column: "fk_profile_number");

            // The two provider indexes match the provider's two Restrict foreign keys, to devices
            // and to profiles.
            migrationBuilder.CreateIndex(
                name: "IX_db_peak_providers_fk_deviceNumber",
                table: "db_peak_providers",
                column: "fk_deviceNumber");

            migrationBuilder.CreateIndex(
                name: "IX_db_peak_providers_fk_profile_number",
                table: "db_peak_providers",
                column: "fk_profile_number");

            // Index names ending in ~ were shortened by EF the same way as the matching constraint
            // names.
            migrationBuilder.CreateIndex(
                name: "IX_mf_data_processing_functions_averageTimer_mf_data_processin~",
                table: "mf_data_processing_functions_averageTimer",
                column: "mf_data_processing_functions_avgguidId");

            migrationBuilder.CreateIndex(
                name: "IX_mf_data_processing_functions_calculate_mf_data_processing~",
                table: "mf_data_processing_functions_calculate",
                column: "mf_data_processing_functions_comguidId");

            migrationBuilder.CreateIndex(
                name: "IX_mf_data_processing_functions_linking_mf_data_processing_f~",
                table: "mf_data_processing_functions_linking",
                column: "mf_data_processing_functions_linkingguidId");

            // Indexes the self-referencing column, so checking whether a lastvalue row is still
            // pointed at by another row can use it.
            migrationBuilder.CreateIndex(
                name: "IX_mf_data_processing_functions_lastvalue_mf_data_processin~",
                table: "mf_data_processing_functions_lastvalue",
                column: "mf_data_processing_functions_lastguidId");

            migrationBuilder.CreateIndex(
                name: "IX_mf_data_processing_functions_resets_mf_data_processing_fu~",
                table: "mf_data_processing_functions_resets",
                column: "mf_data_processing_functions_lastvalueguidId");

            // The status and taskstatus tables each index a column named
            // mf_data_processing_functions_statusguidId. The index names differ only because they
            // include the table name.
            migrationBuilder.CreateIndex(
                name: "IX_mf_data_processing_functions_status_mf_data_processing_f~",
                table: "mf_data_processing_functions_status",
                column: "mf_data_processing_functions_statusguidId");

            migrationBuilder.CreateIndex(
                name: "IX_mf_data_processing_functions_taskstatus_mf_data_processing_f~",
                table: "mf_data_processing_functions_taskstatus",
                column: "mf_data_processing_functions_statusguidId");
        }

        /// <summary>
        /// EF runs this when migrating back below this migration. Dropping a table removes its own
        /// keys and indexes with it, so no DropIndex or DropForeignKey calls are needed. Each table
        /// must be dropped after every table that still references it, or the database rejects the
        /// drop.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Analysts go first because they reference providers, devices and profiles; once they
            // are dropped, providers can be dropped.
            migrationBuilder.DropTable(
                name: "db_peak_analysts");

            // Decodings, device values and errors only reference devices, so they must be dropped
            // before db_peak_devices.
            migrationBuilder.DropTable(
                name: "db_peak_deviceValueDataDecodings");

            migrationBuilder.DropTable(
                name: "db_peak_device_values");

            migrationBuilder.DropTable(
                name: "db_peak_errors");

            // Groups reference only db_peak_profiles, which this migration neither creates nor
            // drops, so their position in this sequence is free.
            migrationBuilder.DropTable(
                name: "db_peak_profile_data_source_groups");

            // averageTimer references avg, so it is dropped before avg.
            migrationBuilder.DropTable(
                name: "mf_data_processing_functions_averageTimer");

            // calculate is dropped before compare, the table its link column points at.
            migrationBuilder.DropTable(
                name: "mf_data_processing_functions_calculate");

            // Linking references only itself, and that self-link disappears with the table.
            migrationBuilder.DropTable(
                name: "mf_data_processing_functions_linking");

            // resets references lastvalue and must be dropped before it.
            migrationBuilder.DropTable(
                name: "mf_data_processing_functions_resets");

            // taskstatus references status and must be dropped before it.
            migrationBuilder.DropTable(
                name: "mf_data_processing_functions_taskstatus");

            // Providers are dropped after analysts, which referenced them, and before devices,
            // which they reference.
            migrationBuilder.DropTable(
                name: "db_peak_providers");

            // Avg, compare, lastvalue and status are dropped only now, after every function table
            // that linked to them is gone.
            migrationBuilder.DropTable(
                name: "mf_data_processing_functions_avg");

            migrationBuilder.DropTable(
                name: "mf_data_processing_functions_compare");

            migrationBuilder.DropTable(
                name: "mf_data_processing_functions_lastvalue");

            migrationBuilder.DropTable(
                name: "mf_data_processing_functions_status");

            // Devices are dropped after values, decodings, errors, providers and analysts, all of
            // which referenced them.
            migrationBuilder.DropTable(
                name: "db_peak_devices");

            // Icons are dropped after devices, whose two icon columns referenced them.
            migrationBuilder.DropTable(
                name: "db_peak_icons");

            // Categories are dropped last because icons referenced them; moving this drop earlier
            // would fail while db_peak_icons still exists.
            migrationBuilder.DropTable(
                name: "db_peak_icon_categories");
        }
    }
}
