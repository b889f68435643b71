/*
 * Creates the location setting table and its value table in MySQL, with no seed data. Each value
 * row refers to one setting through a foreign key that cascades deletes, so the setting table is
 * created first.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200123100048_CreateTableLocationsettingvalue")]
    public partial class CreateTableLocationsettingvalue : Migration
    {
        /// <summary>
        /// Runs the two CreateTable operations in order; swapping them would fail because the
        /// foreign key's target table would not exist yet.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // An AUTO_INCREMENT id, a required title of at most 177 characters, and a required int
            // type with no default.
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
                    table.PrimaryKey("PK_tblu_locationsetting", x => x.fiu_locationsetting);
                });

            // fivc_value may be NULL; fib_approved and fir_locationsetting must be given on every
            // insert.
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
                    // An insert naming a missing setting id is rejected, and deleting a setting
                    // removes its value rows.
                    table.ForeignKey(
                        name: "PK_tblu_locationsettingvalue_tblu_locationsettingvalue",
                        column: x => x.fir_locationsetting,
                        principalTable: "tblu_locationsetting",
                        principalColumn: "fiu_locationsetting",
                        onDelete: ReferentialAction.Cascade);
                });

        }
    }
}
