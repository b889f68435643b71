/*
 * Creates the location setting tables and the four flatten tables in one migration, then seeds the
 * setting names. tblu_locationsettingvalue points at tblu_locationsetting through a cascading
 * foreign key, so the setting table is created first, while the flatten tables carry only plain
 * int references and no constraints. Three of the flatten tables get a table comment and
 * tblu_flattenvalueparam does not. The seed is the last step and uses the InsertData form that
 * also takes column store types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200902100048_CreateTableFlatten_FlattenValue_FlattenValueLocation")]
    public partial class CreateTableFlatten_FlattenValue_FlattenValueLocation_V4 : Migration
    {
        /// <summary>
        /// Runs the seven operations in the order written when the migration is applied; EF Core
        /// then records its id and does not run it again on the same database.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Setting names: an AUTO_INCREMENT id, a required title of up to 177 characters, and a
            // required fir_settingtype with no default, so each seeded row must give all three.
            migrationBuilder.CreateTable(
                name: "tblu_locationsetting",
                columns: table => new
                {
                    fiu_locationsetting = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    fivc_settingtitle = table.Column<string>(maxLength: 177, nullable: false),
                    fir_settingtype = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // The ids seeded at the end of Up must be distinct to fit this key.
                    table.PrimaryKey("PK_tblu_locationsetting", x => x.fiu_locationsetting);
                });
            // Setting values: fivc_value may be NULL, fib_approved must be given on every insert,
            // and fir_locationsetting must match an existing setting id.
            migrationBuilder.CreateTable(
                name: "tblu_locationsettingvalue",
                columns: table => new
                {
                    fiu_locationsettingvalue = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    fir_locationsetting = table.Column<int>(nullable: false),
                    fivc_value = table.Column<string>(maxLength: 177, nullable: true),
                    fib_approved = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    // A generated id per value row, so one setting can have any number of values.
                    table.PrimaryKey("PK_tblu_locationsettingvalue", x => x.fiu_locationsettingvalue);
                    // Cascade means deleting a setting row also deletes each value row pointing at
                    // it. Inserting a value whose fir_locationsetting is not an existing setting
                    // id is rejected by MySQL.
                    table.ForeignKey(
                        name: "PK_tblu_locationsettingvalue_tblu_locationsettingvalue",
                        column: x => x.fir_locationsetting,
                        principalTable: "tblu_locationsetting",
                        principalColumn: "fiu_locationsetting",
                        onDelete: ReferentialAction.Cascade);
                });

            // Same columns and nullability as in the other flatten value tables: fit_lastchange is
            // a nullable 64-bit integer, fivc_location a nullable string, and every other column
            // is required with no default.
            migrationBuilder.CreateTable(
                name: "tblu_flattenvalue",
                columns: table => new
                {
                    fiu_flattenvalue = table.Column<int>(nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    fir_flatten = table.Column<int>(nullable: false),
                    fiu_device = table.Column<int>(nullable: false),
                    fiu_instance = table.Column<int>(nullable: false),
                    fiu_deviceinstancelocation = table.Column<int>(nullable: false),
                    fivc_description = table.Column<string>(maxLength: 177, nullable: false),
                    fivc_location = table.Column<string>(maxLength: 177, nullable: true),
                    fit_lastchange = table.Column<long>(nullable: true)
                },

                constraints: table =>
                {
                    // The comment argument after the constraints only sets the MySQL table comment
                    // and does not affect the data.
                    table.PrimaryKey("PK_tblu_flattenvalue", x => x.fiu_flattenvalue);
                },
                 comment: "YOUVI");

            // All columns are required; fivc_description has no length limit and fivc_value is
            // capped at 177 characters.
            migrationBuilder.CreateTable(
                name: "tblu_flattenvalueparam",
                columns: table => new
                {
                    fiu_flattenvalueparam = table.Column<int>(nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    fir_flatten = table.Column<int>(nullable: false),
                    fiu_device = table.Column<int>(nullable: false),
                    fiu_instance = table.Column<int>(nullable: false),
                    fiu_deviceinstancelocation = table.Column<int>(nullable: false),
                    fir_valuetype = table.Column<int>(nullable: false),
                    fivc_value = table.Column<string>(maxLength: 177, nullable: false),
                    fivc_description = table.Column<string>(nullable: false)
                },

                constraints: table =>
                {
                    // Key on the generated id. No table comment is passed for this table, unlike
                    // the other three flatten tables.
                    table.PrimaryKey("PK_tblu_flattenvalueparam", x => x.fiu_flattenvalueparam);
                });

            // fir_flattenvalueparam, fivc_ini, fin_ref and fin_map may be NULL. fiu_template,
            // fiu_device, the type and name strings, fiu_level, fiu_order and the five flags are
            // required.
            migrationBuilder.CreateTable(
                name: "tblu_flatten",
                columns: table => new
                {
                    fiu_flatten = table.Column<int>(nullable: false)
                            .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    fir_flattenvalueparam = table.Column<int>(nullable: true),
                    fiu_template = table.Column<int>(nullable: false),
                    fiu_device = table.Column<int>(nullable: false),
                    fivc_type = table.Column<string>(maxLength: 77, nullable: false),
                    fivc_name = table.Column<string>(maxLength: 177, nullable: false),
                    fivc_ini = table.Column<string>(maxLength: 177, nullable: true),
                    fin_ref = table.Column<int>(nullable: true),
                    fiu_level = table.Column<int>(nullable: false),
                    fiu_order = table.Column<int>(nullable: false),
                    fin_map = table.Column<int>(nullable: true),
                    fib_base = table.Column<bool>(nullable: false),
                    fib_read = table.Column<bool>(nullable: false),
                    fib_set = table.Column<bool>(nullable: false),
                    fib_out = table.Column<bool>(nullable: false),
                    fib_in = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    // Key on the generated flatten id, which the other tables refer to through
                    // fir_flatten or fiu_flatten as plain ints.
                    table.PrimaryKey("PK_tblu_flatten", x => x.fiu_flatten);
                },
                 comment: "YOUVI");

            // No generated id; rows are found by the four-column key below.
            migrationBuilder.CreateTable(
                name: "tblu_flattenvaluelocation",
                columns: table => new
                {
                    fiu_flatten = table.Column<int>(nullable: false),
                    fiu_device = table.Column<int>(nullable: false),
                    fiu_instance = table.Column<int>(nullable: false),
                    fiu_deviceinstancelocation = table.Column<int>(nullable: false),
                    fiu_locationsettingvalue = table.Column<int>(nullable: false),
                    fivc_value = table.Column<string>(maxLength: 177, nullable: true),
                    fir_valuetype = table.Column<int>(nullable: false),
                    fiu_position = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // One row per combination of flatten, device, instance and location. Inserting
                    // a second row with the same four values is rejected even if
                    // fiu_locationsettingvalue or fiu_position differ.
                    table.PrimaryKey("PK_tblu_flattenvaluelocation", x => new { x.fiu_flatten, x.fiu_device, x.fiu_instance, x.fiu_deviceinstancelocation });
                },
                 comment: "YOUVI");

            // Seeds 35 settings, all with fir_settingtype 0, with explicit ids between 1 and 180
            // in no particular order. The second array gives the store type of each column, in the
            // same order as the column names, so values are written using those types instead of
            // types looked up in the model. MySQL keeps the given ids and moves the AUTO_INCREMENT
            // counter above the highest, so the next setting without an id gets 181. Ids such as 5
            // to 12, 14 and 26 to 135 remain unused.
            migrationBuilder.InsertData("tblu_locationsetting",
                new string[]{
                    "fiu_locationsetting",
                    "fivc_settingtitle",
                    "fir_settingtype"},
                new string[]{ "int", "varchar(177)", "int" },
                new object[,]
                {
                    {
                        1,
                        "City",
                        0
                     },
                    {
                        2,
                        "Country",
                        0
                    },
                    {
                        3,
                        "Street",
                        0
                    },
                    {
                        4,
                        "Street number",
                        0
                    },
                    {
                        13,
                        "Time zone",
                        0
                    },
                    {
                        16,
                        "Opening hours of mon",
                        0
                    },
                    {
                        17,
                        "Opening hours of tue",
                        0
                    },
                    {
                        18,
                        "Opening hours of wed",
                        0
                    },
                    {
                        19,
                        "Opening hours of thu",
                        0
                    },
                    {
                        20,
                        "Opening hours of fri",
                        0
                    },
                    {
                        21,
                        "Opening hours of sat",
                        0
                    },
                    {
                        22,
                        "Opening hours of sun",
                        0
                    },
                    {
                        23,
                        "General opening hours",
                        0
                    },
                    {
                        24,
                        "Contact center opening hours of mon",
                        0
                    },
                    {
                        25,
                        "Contact center opening hours of tue",
                        0
                    },
                    {
                        15,
                        "Contact center opening hours of wed",
                        0
                    },
                    {
                        174,
                        "Contact center opening hours of thu",
                        0
                    },
                    {
                        173,
                        "Contact center opening hours of fri",
                        0
                    },
                    {
                        172,
                        "Contact center opening hours of sat",
                        0
                    },
                    {
                        171,
                        "Contact center opening hours of sun",
                        0
                    },
                    {
                        144,
                        "Contact center details",
                        0
                    },
                    {
                        170,
                        "Senior Center Name",
                        0
                    },
                    {
                        169,
                        "Senior Center Address",
                        0
                    },
                    {
                        168,
                        "Org1 main location Name",
                        0
                    },
                    {
                        145,
                        "Org1 main location Address",
                        0
                    },
                    {
                        143,
                        "Org1 main location Opening Hours",
                        0
                    },
                    {
                        136,
                        "Org1 main location Food location",
                        0
                    },
                    {
                        152,
                        "Org1 2nd location Name",
                        0
                    },
                    {
                        139,
                        "Org1 2nd location Address",
                        0
                    },
                    {
                        151,
                        "Org1 2nd location Opening Hours",
                        0
                    },
                    {
                        158,
                        "Org1 2nd location Food location",
                        0
                    },
                    {
                        175,
                        "Org2 Announce page",
                        0
                    },
                    {
                        176,
                        "Directions to senior center",
                        0
                    },
                    {
                        177,
                        "Org1 main location Homepage",
                        0
                    },
                    {
                        180,
                        "Org1 2nd location Homepage",
                        0
                    }
                });
        }
    }
}
