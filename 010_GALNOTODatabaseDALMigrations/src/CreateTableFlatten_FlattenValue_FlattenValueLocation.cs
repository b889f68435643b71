/*
 * Creates the four flatten tables in MySQL without seeding any rows. tblu_flatten,
 * tblu_flattenvalue and tblu_flattenvalueparam each have an AUTO_INCREMENT key, while
 * tblu_flattenvaluelocation is keyed by four columns together. The tables refer to each other and
 * to devices only through plain int columns such as fir_flatten, fiu_device and fiu_instance. No
 * foreign keys are declared, so the order of creation among them does not matter and the database
 * does not check those references.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200204122200_CreateTableFlatten_FlattenValue_FlattenValueLocation")]
    public partial class CreateTableFlatten_FlattenValue_FlattenValueLocation : Migration
    {
        /// <summary>
        /// Applies the four CreateTable operations in order; each one gives an error if its table
        /// name already exists.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // fit_lastchange is a nullable 64-bit integer and fivc_location a nullable string. The
            // other columns are required with no defaults.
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
                    table.PrimaryKey("PK_tblu_flattenvalue", x => x.fiu_flattenvalue);
                });

            // fivc_description has no length limit, while fivc_value is capped at 177 characters.
            // Like every other column here, both must be given on insert.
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
                    table.PrimaryKey("PK_tblu_flattenvalueparam", x => x.fiu_flattenvalueparam);
                });

            // fir_flattenvalueparam, fivc_ini, fin_ref and fin_map are the nullable columns. The
            // five fib_ flags, fiu_level and fiu_order are required with no default.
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
                    table.PrimaryKey("PK_tblu_flatten", x => x.fiu_flatten);
                });

            // This table has no generated id. Rows are identified only by the key set below, and
            // fiu_locationsettingvalue, fivc_value, fir_valuetype and fiu_position are data
            // carried alongside it.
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
                    // Composite key on flatten, device, instance and location, so at most one row
                    // exists for each such combination. For example, a second insert for flatten
                    // 5, device 2, instance 1 and location 3 is rejected even if it has a
                    // different fiu_position.
                    table.PrimaryKey("PK_tblu_flattenvaluelocation", x => new { x.fiu_flatten, x.fiu_device, x.fiu_instance, x.fiu_deviceinstancelocation });
                });
        }
    }
}
