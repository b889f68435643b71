/*
 * Removes 26 tables whose names start with shl_ from the schema of the YouviEntities context, and
 * rebuilds them empty when the migration is reverted. EF Core's migration runner calls Up when the
 * database moves forward past this migration and Down when it is rolled back below it. The two
 * methods share no state; each one adds schema operations to the MigrationBuilder it is given. Up
 * only drops tables, so the rows in them are gone. Down only creates tables with their columns,
 * primary keys and foreign keys, so a rollback brings back structure but no data.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(Models.YouviEntities))]
    [Migration("20210728123428_RemoveManuallyAddedSoundSystem")]
    public partial class RemoveManuallyAddedSoundSystem : Migration
    {
        /// <summary>
        /// The DbContext attribute binds this migration to the YouviEntities context. EF Core
        /// orders migrations by the Migration attribute's ID string, so Up runs after every
        /// migration whose ID sorts lower. Each DropTable call adds one drop operation, and the
        /// operations run in the order written here. No call checks that a table exists or copies
        /// its rows first, so the database is expected to hold all 26 tables, and their contents
        /// are lost.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // As Down shows, shl_alarm_type is the principal table for foreign keys from
            // shl_device_type_attribute_relation_1, shl_device_type_attribute_relation_ma,
            // shl_device_value_1 and shl_device_value_ma. Those four tables are dropped further
            // down in this same method.
            migrationBuilder.DropTable(
                name: "shl_alarm_type");

            migrationBuilder.DropTable(
                name: "shl_condition");

            migrationBuilder.DropTable(
                name: "shl_condition_category_relation");

            // No foreign key in Down points to or from shl_defect_group_me, so dropping it touches
            // no other table in this migration.
            migrationBuilder.DropTable(
                name: "shl_defect_group_me");

            migrationBuilder.DropTable(
                name: "shl_defect_type");

            // shl_defect_type_1 is the only defect type table that the relation and device value
            // tables reference. shl_defect_type above has the same columns in Down but no foreign
            // key points at it.
            migrationBuilder.DropTable(
                name: "shl_defect_type_1");

            migrationBuilder.DropTable(
                name: "shl_defect_type_text");

            // The two defect text tables hold per-culture descriptions found by defect_id and
            // culture_id. Down gives defect_id no foreign key, so these rows link to a defect type
            // only by value.
            migrationBuilder.DropTable(
                name: "shl_defect_type_text_1");

            // The two attribute relation tables have the most outgoing foreign keys here:
            // relation_1 has three and relation_ma has two.
            migrationBuilder.DropTable(
                name: "shl_device_type_attribute_relation_1");

            migrationBuilder.DropTable(
                name: "shl_device_type_attribute_relation_ma");

            // Both device value tables reference shl_alarm_type and shl_defect_type_1, and only
            // shl_device_value_1 also references shl_unit_type.
            migrationBuilder.DropTable(
                name: "shl_device_value_1");

            migrationBuilder.DropTable(
                name: "shl_device_value_ma");

            migrationBuilder.DropTable(
                name: "shl_group");

            // shl_input_type and shl_input_type_1 have identical column definitions in Down. The
            // input_type_id columns of the attribute relation tables have no foreign key to either
            // of them.
            migrationBuilder.DropTable(
                name: "shl_input_type");

            migrationBuilder.DropTable(
                name: "shl_input_type_1");

            // The measure tables link to each other and to shl_condition only through plain int
            // columns (measure_id, condition_id, measure_condition_id), so no constraint sets an
            // order for dropping them.
            migrationBuilder.DropTable(
                name: "shl_measure");

            migrationBuilder.DropTable(
                name: "shl_measure_condition");

            migrationBuilder.DropTable(
                name: "shl_measure_condition_text");

            migrationBuilder.DropTable(
                name: "shl_measure_type_1");

            migrationBuilder.DropTable(
                name: "shl_module_text");

            // shl_module_type and shl_module_type_1 share one column layout. shl_module_text
            // refers to a module type only by its int module_type value.
            migrationBuilder.DropTable(
                name: "shl_module_type");

            migrationBuilder.DropTable(
                name: "shl_module_type_1");

            migrationBuilder.DropTable(
                name: "shl_range");

            // shl_unit_type is the principal for shl_device_value_1.unit_type, while
            // shl_unit_type_single_value_1, dropped last, is the principal for
            // shl_device_type_attribute_relation_1.unit_type.
            migrationBuilder.DropTable(
                name: "shl_unit_type");

            migrationBuilder.DropTable(
                name: "shl_unit_type_single_value");

            migrationBuilder.DropTable(
                name: "shl_unit_type_single_value_1");
        }

        /// <summary>
        /// Runs when the database is rolled back below this migration. It recreates each table that
        /// Up drops, under the same name, so the two lists must stay in step: a table dropped in Up
        /// but missing here cannot come back on rollback. Every table is created empty, and no row
        /// removed by Up is put back.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The MySQL:Identity annotation marks id as a value the database generates on insert.
            // Three tables are created without it (the two attribute relation tables and
            // shl_device_value_ma), so they get no generated id and inserts there supply it. Here
            // type, description and symbol_name are optional strings of up to 80 characters, while
            // group and lvl are required on every row.
            migrationBuilder.CreateTable(
                name: "shl_alarm_type",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    type = table.Column<string>(maxLength: 80, nullable: true),
                    group = table.Column<int>(nullable: false),
                    lvl = table.Column<int>(nullable: false),
                    description = table.Column<string>(maxLength: 80, nullable: true),
                    symbol_name = table.Column<string>(maxLength: 80, nullable: true)
                },
                constraints: table =>
                {
                    // Every table in Down names its primary key PK_ plus the table name and puts
                    // it on the single id column. Nothing else in these tables is declared unique.
                    table.PrimaryKey("PK_shl_alarm_type", x => x.id);
                });

            // unicode: false asks the provider for non-Unicode storage on description and
            // icon_name, unlike most string columns here, which keep the default. icon_name is
            // capped at 61 characters rather than the usual 80.
            migrationBuilder.CreateTable(
                name: "shl_condition",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    description = table.Column<string>(unicode: false, maxLength: 80, nullable: true),
                    icon_name = table.Column<string>(unicode: false, maxLength: 61, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_condition", x => x.id);
                });

            // condition_id and category_id are both required ints. The only key is the surrogate
            // id, so the table itself does not stop the same condition and category pair from
            // being stored twice.
            migrationBuilder.CreateTable(
                name: "shl_condition_category_relation",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    condition_id = table.Column<int>(nullable: false),
                    category_id = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_condition_category_relation", x => x.id);
                });

            // visible, group and type are required ints here, while the relation tables store
            // their visible flag as a nullable smallint.
            migrationBuilder.CreateTable(
                name: "shl_defect_group_me",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    description = table.Column<string>(maxLength: 80, nullable: true),
                    visible = table.Column<int>(nullable: false),
                    group = table.Column<int>(nullable: false),
                    type = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_defect_group_me", x => x.id);
                });

            // index_power is the only optional int, and base_weight and weight_group must be set
            // on every row. shl_defect_type_1 below repeats this exact layout.
            migrationBuilder.CreateTable(
                name: "shl_defect_type",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    name = table.Column<string>(maxLength: 80, nullable: true),
                    description = table.Column<string>(maxLength: 80, nullable: true),
                    index_power = table.Column<int>(nullable: true),
                    base_weight = table.Column<int>(nullable: false),
                    weight_group = table.Column<int>(nullable: false),
                    icon = table.Column<string>(maxLength: 80, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_defect_type", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "shl_defect_type_1",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    name = table.Column<string>(maxLength: 80, nullable: true),
                    description = table.Column<string>(maxLength: 80, nullable: true),
                    index_power = table.Column<int>(nullable: true),
                    base_weight = table.Column<int>(nullable: false),
                    weight_group = table.Column<int>(nullable: false),
                    icon = table.Column<string>(maxLength: 80, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_defect_type_1", x => x.id);
                });

            // Unlike shl_defect_type_text_1, this table requires description (up to 255
            // characters) and culture_id (up to 8), so a row cannot exist without its text and its
            // culture.
            migrationBuilder.CreateTable(
                name: "shl_defect_type_text",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    description = table.Column<string>(maxLength: 255, nullable: false),
                    defect_id = table.Column<int>(nullable: false),
                    culture_id = table.Column<string>(maxLength: 8, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_defect_type_text", x => x.id);
                });

            // Both description and culture_id are optional here and capped at 80, so this table
            // accepts rows without text or culture, which shl_defect_type_text rejects.
            migrationBuilder.CreateTable(
                name: "shl_defect_type_text_1",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    description = table.Column<string>(maxLength: 80, nullable: true),
                    defect_id = table.Column<int>(nullable: false),
                    culture_id = table.Column<string>(maxLength: 80, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_defect_type_text_1", x => x.id);
                });

            // id has no identity annotation, so rows get no generated key. visible, read_only and
            // hidden are stored as smallint here, with only visible nullable, while the device
            // value tables store flags with the same names as int.
            migrationBuilder.CreateTable(
                name: "shl_device_type_attribute_relation_1",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false),
                    device_type = table.Column<int>(nullable: true),
                    device_value_id = table.Column<int>(nullable: true),
                    icon = table.Column<string>(maxLength: 80, nullable: true),
                    visible = table.Column<short>(type: "smallint", nullable: true),
                    pos = table.Column<int>(nullable: true),
                    unit_type = table.Column<int>(nullable: true),
                    alarm_type = table.Column<int>(nullable: true),
                    symbol_name = table.Column<string>(maxLength: 80, nullable: true),
                    defect_type_id = table.Column<int>(nullable: true),
                    input_type_id = table.Column<int>(nullable: true),
                    read_only = table.Column<short>(type: "smallint", nullable: false),
                    hidden = table.Column<short>(type: "smallint", nullable: false),
                    measurement_group = table.Column<int>(nullable: true),
                    defect_type_name = table.Column<string>(maxLength: 80, nullable: true),
                    device_value_name = table.Column<string>(maxLength: 80, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_device_type_attribute_relation_1", x => x.id);
                    // Restrict makes the database reject deleting an shl_alarm_type row while any
                    // row here still references it. Because alarm_type is nullable, a row with a
                    // null alarm_type is not checked against shl_alarm_type.
                    table.ForeignKey(
                        name: "FK_shl_device_type_attribute_relation_1_shl_alarm_type",
                        column: x => x.alarm_type,
                        principalTable: "shl_alarm_type",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                    // This key checks defect_type_id against shl_defect_type_1, not
                    // shl_defect_type. defect_type_name is a separate text column with no
                    // constraint, so it can differ from the name in the referenced row.
                    table.ForeignKey(
                        name: "FK_shl_device_type_attribute_relation_1_shl_defect_type_1",
                        column: x => x.defect_type_id,
                        principalTable: "shl_defect_type_1",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                    // unit_type here points at shl_unit_type_single_value_1, while the column with
                    // the same name in shl_device_value_1 points at shl_unit_type. A value valid
                    // in one table need not be valid in the other.
                    table.ForeignKey(
                        name: "FK_shl_device_type_attribute_relation_1_shl_unit_type_single_value_1",
                        column: x => x.unit_type,
                        principalTable: "shl_unit_type_single_value_1",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Compared with shl_device_type_attribute_relation_1, this table lacks
            // measurement_group and device_value_name and adds unit_type1. Neither unit_type nor
            // unit_type1 gets a foreign key below, so only alarm_type and defect_type_id are
            // checked.
            migrationBuilder.CreateTable(
                name: "shl_device_type_attribute_relation_ma",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false),
                    device_type = table.Column<int>(nullable: true),
                    device_value_id = table.Column<int>(nullable: true),
                    icon = table.Column<string>(maxLength: 80, nullable: true),
                    visible = table.Column<short>(type: "smallint", nullable: true),
                    pos = table.Column<int>(nullable: true),
                    unit_type = table.Column<int>(nullable: true),
                    alarm_type = table.Column<int>(nullable: true),
                    symbol_name = table.Column<string>(maxLength: 80, nullable: true),
                    defect_type_id = table.Column<int>(nullable: true),
                    input_type_id = table.Column<int>(nullable: true),
                    read_only = table.Column<short>(type: "smallint", nullable: false),
                    hidden = table.Column<short>(type: "smallint", nullable: false),
                    unit_type1 = table.Column<int>(nullable: true),
                    defect_type_name = table.Column<string>(maxLength: 80, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_device_type_attribute_relation_ma", x => x.id);
                    table.ForeignKey(
                        name: "FK_shl_device_type_attribute_relation_ma_shl_alarm_type",
                        column: x => x.alarm_type,
                        principalTable: "shl_alarm_type",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_shl_device_type_attribute_relation_ma_shl_defect_type_1",
                        column: x => x.defect_type_id,
                        principalTable: "shl_defect_type_1",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                });

            // group, data_type, read_only, built_in and hidden are required here but nullable in
            // shl_device_value_ma, and map_id and device_mode_relation exist only in this table.
            // value_max and value_mini use decimal(65,30), which leaves 35 digits before the point
            // and 30 after it.
            migrationBuilder.CreateTable(
                name: "shl_device_value_1",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    group = table.Column<int>(nullable: false),
                    device_value = table.Column<string>(maxLength: 80, nullable: true),
                    visible = table.Column<int>(nullable: true),
                    device_type = table.Column<int>(nullable: false),
                    name = table.Column<string>(maxLength: 80, nullable: true),
                    icon = table.Column<string>(maxLength: 80, nullable: true),
                    symbol = table.Column<string>(maxLength: 80, nullable: true),
                    alarm_type = table.Column<int>(nullable: true),
                    defect_type_id = table.Column<int>(nullable: true),
                    unit_type = table.Column<int>(nullable: true),
                    label = table.Column<string>(maxLength: 80, nullable: true),
                    data_type = table.Column<int>(nullable: false),
                    value_max = table.Column<decimal>(type: "decimal(65,30)", nullable: true),
                    value_mini = table.Column<decimal>(type: "decimal(65,30)", nullable: true),
                    read_only = table.Column<int>(nullable: false),
                    built_in = table.Column<int>(nullable: false),
                    hidden = table.Column<int>(nullable: false),
                    map_id = table.Column<int>(nullable: true),
                    device_mode_relation = table.Column<int>(nullable: false),
                    defect_type1 = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_device_value_1", x => x.id);
                    table.ForeignKey(
                        name: "FK_shl_device_value_1_shl_alarm_type",
                        column: x => x.alarm_type,
                        principalTable: "shl_alarm_type",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                    // This key uses the defect_type1 column. The defect_type_id column beside it
                    // has no foreign key in this table, so only defect_type1 is checked against
                    // shl_defect_type_1.
                    table.ForeignKey(
                        name: "FK_shl_device_value_1_shl_defect_type_1",
                        column: x => x.defect_type1,
                        principalTable: "shl_defect_type_1",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                    // The unit link targets shl_unit_type, whose description is required, rather
                    // than one of the single-value unit tables that the relation table uses.
                    table.ForeignKey(
                        name: "FK_shl_device_value_1_shl_unit_type",
                        column: x => x.unit_type,
                        principalTable: "shl_unit_type",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Like the attribute relation tables, this table has no identity on id. Every column
            // except id and device_type is nullable, so a row here can hold far less than a row in
            // shl_device_value_1.
            migrationBuilder.CreateTable(
                name: "shl_device_value_ma",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false),
                    group = table.Column<int>(nullable: true),
                    device_value = table.Column<string>(maxLength: 80, nullable: true),
                    visible = table.Column<int>(nullable: true),
                    device_type = table.Column<int>(nullable: false),
                    name = table.Column<string>(maxLength: 80, nullable: true),
                    icon = table.Column<string>(maxLength: 80, nullable: true),
                    symbol = table.Column<string>(maxLength: 80, nullable: true),
                    alarm_type = table.Column<int>(nullable: true),
                    defect_type_id = table.Column<int>(nullable: true),
                    unit_type = table.Column<int>(nullable: true),
                    label = table.Column<string>(maxLength: 80, nullable: true),
                    data_type = table.Column<int>(nullable: true),
                    value_max = table.Column<decimal>(type: "decimal(65,30)", nullable: true),
                    value_mini = table.Column<decimal>(type: "decimal(65,30)", nullable: true),
                    read_only = table.Column<int>(nullable: true),
                    built_in = table.Column<int>(nullable: true),
                    hidden = table.Column<int>(nullable: true),
                    unit_type1 = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_device_value_ma", x => x.id);
                    table.ForeignKey(
                        name: "FK_shl_device_value_ma_shl_alarm_type",
                        column: x => x.alarm_type,
                        principalTable: "shl_alarm_type",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                    // Here defect_type_id is the column checked against shl_defect_type_1, since
                    // this table has no defect_type1 column.
                    table.ForeignKey(
                        name: "FK_shl_device_value_ma_shl_defect_type_1",
                        column: x => x.defect_type_id,
                        principalTable: "shl_defect_type_1",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                });

            // description is required. No foreign key targets this table, and the int group
            // columns in the other tables are not bound to it.
            migrationBuilder.CreateTable(
                name: "shl_group",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    description = table.Column<string>(maxLength: 80, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_group", x => x.id);
                });

            // id_schema_validator is an optional int with no foreign key. shl_input_type_1 below
            // has the same column set, and group is the only required column besides id.
            migrationBuilder.CreateTable(
                name: "shl_input_type",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    type = table.Column<string>(maxLength: 80, nullable: true),
                    description = table.Column<string>(maxLength: 80, nullable: true),
                    group = table.Column<int>(nullable: false),
                    icon = table.Column<string>(maxLength: 80, nullable: true),
                    visible = table.Column<int>(nullable: true),
                    id_schema_validator = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_input_type", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "shl_input_type_1",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    type = table.Column<string>(maxLength: 80, nullable: true),
                    description = table.Column<string>(maxLength: 80, nullable: true),
                    group = table.Column<int>(nullable: false),
                    icon = table.Column<string>(maxLength: 80, nullable: true),
                    visible = table.Column<int>(nullable: true),
                    id_schema_validator = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_input_type_1", x => x.id);
                });

            // measure_ICD is the only column besides id: an optional string of up to 80
            // characters.
            migrationBuilder.CreateTable(
                name: "shl_measure",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    measure_ICD = table.Column<string>(maxLength: 80, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_measure", x => x.id);
                });

            // measure_id and condition_id are required but have no constraint, so the database
            // accepts values with no matching shl_measure or shl_condition row.
            migrationBuilder.CreateTable(
                name: "shl_measure_condition",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    measure_id = table.Column<int>(nullable: false),
                    condition_id = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_measure_condition", x => x.id);
                });

            // description and culture_id are non-Unicode here and culture_id allows up to 10
            // characters. The defect and module text tables allow 8 or 80 and keep the default
            // encoding.
            migrationBuilder.CreateTable(
                name: "shl_measure_condition_text",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    description = table.Column<string>(unicode: false, maxLength: 80, nullable: true),
                    measure_condition_id = table.Column<int>(nullable: false),
                    culture_id = table.Column<string>(unicode: false, maxLength: 10, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_measure_condition_text", x => x.id);
                });

            // description allows 180 characters, more than the usual 80, and defect_type_id is
            // optional with no foreign key to either defect type table.
            migrationBuilder.CreateTable(
                name: "shl_measure_type_1",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    type = table.Column<string>(maxLength: 80, nullable: true),
                    description = table.Column<string>(maxLength: 180, nullable: true),
                    icon_name = table.Column<string>(maxLength: 80, nullable: true),
                    defect_type_id = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_measure_type_1", x => x.id);
                });

            // culture_id is required and capped at 8 characters, like shl_defect_type_text.
            // module_type is required but has no foreign key to shl_module_type or
            // shl_module_type_1.
            migrationBuilder.CreateTable(
                name: "shl_module_text",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    description = table.Column<string>(maxLength: 80, nullable: true),
                    module_type = table.Column<int>(nullable: false),
                    culture_id = table.Column<string>(maxLength: 8, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_module_text", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "shl_module_type",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    type = table.Column<string>(maxLength: 80, nullable: true),
                    description = table.Column<string>(maxLength: 80, nullable: true),
                    symbol_name = table.Column<string>(maxLength: 80, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_module_type", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "shl_module_type_1",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    type = table.Column<string>(maxLength: 80, nullable: true),
                    description = table.Column<string>(maxLength: 80, nullable: true),
                    symbol_name = table.Column<string>(maxLength: 80, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_module_type_1", x => x.id);
                });

            // value_min and value_max are double, so range bounds are stored as binary floating
            // point rather than as the exact decimal(65,30) of the device value tables.
            // description is capped at 178 characters and symbol_name at 180, and
            // device_value_id_maxi has no foreign key.
            migrationBuilder.CreateTable(
                name: "shl_range",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    description = table.Column<string>(maxLength: 178, nullable: true),
                    value_min = table.Column<double>(nullable: true),
                    value_max = table.Column<double>(nullable: true),
                    symbol_name = table.Column<string>(maxLength: 180, nullable: true),
                    device_value_id_maxi = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_range", x => x.id);
                });

            // description is required here and label is optional. shl_device_value_1.unit_type is
            // the only foreign key in this migration that points at this table.
            migrationBuilder.CreateTable(
                name: "shl_unit_type",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    description = table.Column<string>(maxLength: 80, nullable: false),
                    label = table.Column<string>(maxLength: 80, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_unit_type", x => x.id);
                });

            // No foreign key points at shl_unit_type_single_value. Its twin below differs only in
            // storing description as non-Unicode.
            migrationBuilder.CreateTable(
                name: "shl_unit_type_single_value",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    type = table.Column<string>(maxLength: 80, nullable: true),
                    description = table.Column<string>(maxLength: 80, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_unit_type_single_value", x => x.id);
                });

            // This table is the principal for
            // FK_shl_device_type_attribute_relation_1_shl_unit_type_single_value_1, which is
            // declared earlier in Down.
            migrationBuilder.CreateTable(
                name: "shl_unit_type_single_value_1",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Identity", "1, 1"),
                    type = table.Column<string>(maxLength: 80, nullable: true),
                    description = table.Column<string>(unicode: false, maxLength: 80, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_unit_type_single_value_1", x => x.id);
                });
        }
    }
}
