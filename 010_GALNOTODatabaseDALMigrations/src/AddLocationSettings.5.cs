/*
 * Creates the location setting tables in MySQL and seeds the list of setting names.
 * tblu_locationsetting holds one row per named setting, and tblu_locationsettingvalue holds values
 * that each point at a setting through a foreign key with cascading delete. The setting table is
 * created first because the foreign key needs its target to exist. Only the setting table is
 * seeded; value rows are left to later inserts.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200109100048_AddLocationSettings")]
    public partial class AddLocationSettings : Migration
    {
        /// <summary>
        /// Runs once when the migration is applied, with its three operations in the order written;
        /// EF Core then records the migration id so it is not applied again.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // fiu_locationsetting is an AUTO_INCREMENT key through the MySQL value generation
            // annotation. fivc_settingtitle is a required string of at most 177 characters, and
            // fir_settingtype is a required int with no default.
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
                    // Primary key on the setting id; the explicit ids seeded below must all be
                    // distinct, or the insert is rejected on this key.
                    table.PrimaryKey("PK_tblu_locationsetting", x => x.fiu_locationsetting);
                });

            // Value table. fivc_value is nullable, so a value row can exist without text, while
            // fib_approved is required with no default and must be given on every insert. The
            // generated key lets one setting have many value rows.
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
                    table.PrimaryKey("PK_tblu_locationsettingvalue", x => x.fiu_locationsettingvalue);
                    // Every value row must name an existing fiu_locationsetting, or MySQL rejects
                    // the insert. With Cascade, deleting a setting removes all of its values; for
                    // example, deleting setting 13 removes every value whose fir_locationsetting
                    // is 13.
                    table.ForeignKey(
                        name: "PK_tblu_locationsettingvalue_tblu_locationsettingvalue",
                        column: x => x.fir_locationsetting,
                        principalTable: "tblu_locationsetting",
                        principalColumn: "fiu_locationsetting",
                        onDelete: ReferentialAction.Cascade);
                });

            // Seeds 32 settings with explicit, unordered ids between 1 and 175, all with
            // fir_settingtype 0. MySQL keeps the given ids and sets the AUTO_INCREMENT counter
            // above the highest, so the next setting inserted without an id gets 176. Gaps such as
            // 5 to 12, 14 and 26 to 135 stay unused unless a later insert names those ids.
            migrationBuilder.InsertData("tblu_locationsetting",
                new string[]{
                    "fiu_locationsetting",
                    "fivc_settingtitle",
                    "fir_settingtype"},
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
                        "Senior Center Contact",
                        0
                    },
                    {
                        145,
                        "Senior Center Opening Hours",
                        0
                    },
                    {
                        143,
                        "Senior Center Home Page",
                        0
                    },
                    {
                        136,
                        "Senior Center Food Info",
                        0
                    },
                    {
                        152,
                        "Food location1",
                        0
                    },
                    {
                        139,
                        "Food location2",
                        0
                    },
                    {
                        151,
                        "Food location Address",
                        0
                    },
                    {
                        158,
                        "Location Homepage",
                        0
                    },
                    {
                        175,
                        "Junior Events Page",
                        0
                    }
                });
        }
    }
}
