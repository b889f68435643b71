/*
 * Creates the data schema lookup table, seeds type names into it, and then gives tblu_deviceconfig
 * a required fiu_ds column defaulting to 1. The add-column step comes last, so when existing
 * device configuration rows are filled with 1, the row with id 1 already exists in
 * tblu_dataschema. No foreign key ties the two tables, so that match rests only on the values
 * written.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20201216100049_CreateTableDataSchema")]
    public partial class CreateTableDataSchema : Migration
    {
        /// <summary>
        /// Runs once when the migration is applied; its three steps depend on each other only
        /// through id values, not through constraints.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // fiu_ds is the AUTO_INCREMENT key and fivc_ds a required name of up to 177
            // characters. fir_ds, fir_ot and fib_state are required with no defaults, so every
            // insert must give all of them.
            migrationBuilder.CreateTable(
                    name: "tblu_dataschema",
                    columns: table => new
                    {
                        fiu_ds = table.Column<int>(nullable: false)
                            .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                        fivc_ds = table.Column<string>(maxLength: 177, nullable: false),
                        fir_ds = table.Column<int>(nullable: false),
                        fir_ot = table.Column<int>(nullable: false),
                        fib_state = table.Column<bool>(nullable: false)
                    },
                    constraints: table =>
                    {
                        // After the seed below, MySQL moves the AUTO_INCREMENT counter above the
                        // highest inserted id, so the next type added without an id gets 18, and
                        // reusing an existing id is rejected by this key.
                        table.PrimaryKey("PK__tblu_dataschema", x => x.fiu_ds);
                    });
            // Seeds ids 1 to 17, and in every row fir_ds and fir_ot are equal to the id. fib_state
            // is given explicitly as false in every row.
            migrationBuilder.InsertData("tblu_dataschema",
                new string[]{
                    "fiu_ds",
                    "fivc_ds",
                    "fir_ds",
                    "fir_ot",
                    "fib_state"},
                new object[,]
                {
                    {
                        1,
                        "TEXT",
                        1,
                        1,
                        false
                     },
                    {
                        2,
                        "BLOG",
                        2,
                        2,
                        false
                    },
                    {
                        3,
                        "WETB",
                        3,
                        3,
                        false
                    },
                    {
                        4,
                        "NUM",
                        4,
                        4,
                        false
                    },
                    {
                        5,
                        "BOOL",
                        5,
                        5,
                        false
                    },
                    {
                        6,
                        "CNUM",
                        6,
                        6,
                        false
                    },
                    {
                        7,
                        "RNUM",
                        7,
                        7,
                        false
                    },
                    {
                        8,
                        "CBOOL",
                        8,
                        8,
                        false
                    },
                    {
                        9,
                        "ENUM",
                        9,
                        9,
                        false
                    },
                    {
                        10,
                        "BFLD",
                        10,
                        10,
                        false
                    },
                    {
                        11,
                        "NFLD",
                        11,
                        11,
                        false
                    },
                    {
                        12,
                        "RFLD",
                        12,
                        12,
                        false
                    },
                    {
                        13,
                        "TFLD",
                        13,
                        13,
                        false
                    },
                    {
                        14,
                        "IP",
                        14,
                        14,
                        false
                    },
                    {
                        15,
                        "BLOB",
                        15,
                        15,
                        false
                    },
                    {
                        16,
                        "QRCODE",
                        16,
                        16,
                        false
                    },
                    {
                        17,
                        "IG",
                        17,
                        17,
                        false
                    }
                });
            // Required with default 1, so every existing tblu_deviceconfig row is set to 1, the id
            // of the TEXT row seeded above. New rows that leave out fiu_ds also get 1.
            migrationBuilder.AddColumn<int>(
                name: "fiu_ds",
                table: "tblu_deviceconfig",
                nullable: false,
                defaultValue: 1);
        }
    }
}
