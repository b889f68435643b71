/*
 * Defines an Entity Framework Core migration for a MySQL database. Up creates nine tables, each
 * with a single-column primary key, then seeds three of them with fixed rows, and finally adds a
 * unique index on the name column of peaknxtype. Down drops the same nine tables, which also
 * removes their seeded rows and the index, so it needs no separate data or index steps. The
 * migrations runner calls Up when applying and Down when reverting, and it records the applied
 * state under the identifier in the Migration attribute.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// DbContext binds this migration to YouviEntities, so tooling only applies it when migrating
    /// that context. Migrations are ordered by the Migration identifier string.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20221031102328_RemoveNetatmoConnectionData2")]
    public class RemoveNetatmoConnectionData2 : Migration
    {
        /// <summary>
        /// All CreateTable calls must run before the InsertData calls, because each insert targets
        /// a table created here. The unique index on peaknxtype is added after that table is
        /// seeded.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The IdentityColumn annotation makes id auto-increment in MySQL, but the seeded rows
            // below still give explicit ids. The type column is smallint, which matches the short
            // value inserted for it.
            migrationBuilder.CreateTable(
                name: "connections",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    type = table.Column<short>(type: "smallint", nullable: false),
                    name = table.Column<string>(maxLength: 159, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_connections", x => x.id);
                });

            // created is non-null with a fixed default, so an insert that omits it still succeeds.
            // The name column and the three colormapping columns are required strings with length
            // caps.
            migrationBuilder.CreateTable(
                name: "devicetilecolorschemes",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    created = table.Column<DateTime>(nullable: false, defaultValue: new DateTime(2022, 1, 1, 0, 0, 0, 0, DateTimeKind.Local)),
                    name = table.Column<string>(maxLength: 177, nullable: false),
                    isdefault = table.Column<bool>(nullable: false),
                    isfactorydefault = table.Column<bool>(nullable: false),
                    colormappingchannel = table.Column<string>(maxLength: 170, nullable: false),
                    colormappingkaco = table.Column<string>(maxLength: 177, nullable: false),
                    colormappingnetatmo = table.Column<string>(maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_devicetilecolorschemes", x => x.id);
                });

            // This table has no generated id. Its key is the string name itself, so each name must
            // be present and unique. Neither column sets a maxLength, so the provider's default
            // string column type is used.
            migrationBuilder.CreateTable(
                name: "diyefetechproducerdataparameterfilters",
                columns: table => new
                {
                    name = table.Column<string>(nullable: false),
                    parameterfilters = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_diyefetechproducerdataparameterfilters", x => x.name);
                });

            migrationBuilder.CreateTable(
                name: "diyhardwaresource",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(maxLength: 177, nullable: false),
                    hardware = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_diyhardwaresource", x => x.id);
                });

            // emergencysupply, optimizationmode and powerlimit share one shape: an auto-increment
            // id, a capped name and a required int value. None of them has seed data or an index
            // beyond its key.
            migrationBuilder.CreateTable(
                name: "emergencysupply",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(maxLength: 177, nullable: false),
                    emergencysupplyvalue = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_emergencysupply", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "optimizationmode",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(maxLength: 177, nullable: false),
                    optimizationmodevalue = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_optimizationmode", x => x.id);
                });

            // peaknxtype here is a plain int column with no foreign key to the peaknxtype table.
            // The database therefore does not check that its values match any row there.
            migrationBuilder.CreateTable(
                name: "peaknxdatatypes",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(maxLength: 177, nullable: false),
                    peaknxtype = table.Column<int>(nullable: false),
                    datatype = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_peaknxdatatypes", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "peaknxtype",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(maxLength: 177, nullable: false),
                    peaknxtypevalue = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_peaknxtype", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "powerlimit",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(maxLength: 177, nullable: false),
                    powerlimitvalue = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_powerlimit", x => x.id);
                });

            // The columns array sets the order of values, so name comes before type here. The
            // single row gets id 1, name Netatmo and type 0.
            migrationBuilder.InsertData(
                table: "connections",
                columns: new[] { "id", "name", "type" },
                values: new object[] { 1, "Netatmo", (short)0 });

            // Each inner array is one row, read in the order id, datatype, name, peaknxtype. For
            // example, the row {7, 1, "DATA 8 BIT", 0} stores id 7, datatype 1 and peaknxtype 0.
            // Rows 1 to 6 repeat the name BINARY, which is allowed because this table has no
            // unique index on name.
            migrationBuilder.InsertData(
                table: "peaknxdatatypes",
                columns: new[] { "id", "datatype", "name", "peaknxtype" },
                values: new object[,]
                {
                    { 1, 0, "BINARY", 0 },
                    { 2, 0, "BINARY", 1 },
                    { 3, 0, "BINARY", 2 },
                    { 4, 0, "BINARY", 3 },
                    { 5, 0, "BINARY", 4 },
                    { 6, 0, "BINARY", 5 },
                    { 7, 1, "DATA 8 BIT", 0 }
                });

            // Two rows with peaknxtypevalue 0 and 1 are seeded. These are the same values that the
            // peaknxtype column of peaknxdatatypes uses in the rows above.
            migrationBuilder.InsertData(
                table: "peaknxtype",
                columns: new[] { "id", "name", "peaknxtypevalue" },
                values: new object[,]
                {
                    { 1, "ACTUAL PRODUCTION", 0 },
                    { 2, "ACTUAL CONSUMPTION", 1 }
                });

            // The index is created after seeding, and the two seeded names differ, so it builds
            // without conflict. From then on, any insert or update that repeats an existing name
            // in peaknxtype fails.
            migrationBuilder.CreateIndex(
                name: "name_UNIQUE",
                table: "peaknxtype",
                column: "name",
                unique: true);
        }

        /// <summary>
        /// Tables are dropped in the order they were created. No foreign keys link them, so no drop
        /// is blocked by another table still existing.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "connections");

            migrationBuilder.DropTable(
                name: "devicetilecolorschemes");

            migrationBuilder.DropTable(
                name: "diyefetechproducerdataparameterfilters");

            migrationBuilder.DropTable(
                name: "diyhardwaresource");

            migrationBuilder.DropTable(
                name: "emergencysupply");

            migrationBuilder.DropTable(
                name: "optimizationmode");

            migrationBuilder.DropTable(
                name: "peaknxdatatypes");

            migrationBuilder.DropTable(
                name: "peaknxtype");

            migrationBuilder.DropTable(
                name: "powerlimit");
        }
    }
}
