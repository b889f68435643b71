/*
 * Creates five MySQL tables with the utf8mb4 character set, seeds one of them with fixed rows and
 * adds indexes, as one Entity Framework Core migration bound to the YouviEntities context. Up runs
 * its steps in order: each table is created before its seed rows or indexes refer to it, and the
 * indexes are built only after every table exists. Down drops the same five tables, which also
 * removes their indexes and the seeded rows. EF Core applies migrations in the order of the id in
 * the Migration attribute and records that id once Up completes.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210728131141_AddSoundZoneIcon")]
    public partial class AddSoundZoneIcon : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each table here has an int Id with MySQL's identity strategy, so the column is
            // AUTO_INCREMENT and serves as the primary key. Varchar lengths count characters, so
            // under utf8mb4 a varchar(255) can take up to 1020 bytes.
            migrationBuilder.CreateTable(
                name: "podDlIjc",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    GroupAddress = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    Name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false),
                    IsVisuOnlyGroup = table.Column<short>(type: "smallint", nullable: false)
                },
                constraints: table =>
                {
                    // The key constraint is named explicitly, so later migrations that drop or
                    // rename it must use this name.
                    table.PrimaryKey("PK_sbcQzfnx", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

                // Rows carry explicit Id values that are neither contiguous nor ordered, e.g. 1,
                // 3, 4, 13, then 174 down to 133. MySQL accepts explicit values in an
                // AUTO_INCREMENT column and moves its counter past the largest one inserted, here
                // 192, so generated ids start at 193 or above. No unique index is created on
                // GroupAddress or Name, so neither is checked for uniqueness. Every row sets
                // IsVisuOnlyGroup to 0.
                migrationBuilder.InsertData(
                table: "podDlIjc",
                columns: new[] { "Id", "GroupAddress", "Name", "IsVisuOnlyGroup" },
                values: new object[,]
                {
                    { 1, "0/1/0", "All Lights Switch", 0 },
                    { 3, "0/1/10", "Balkon Licht u LED", 0 },
                    { 4, "0/1/11", "WC Licht", 0 },
                    { 13, "0/1/20", "Licht Vorraum", 0 },
                    { 16, "0/1/3", "Licht Wohnzimmer", 0 },
                    { 17, "0/1/30", "Licht Geräteraum", 0 },
                    { 18, "0/1/31", "Strip Gartenfassade", 0 },
                    { 19, "0/1/32", "Licht Nischen Bad/Eingang", 0 },
                    { 20, "0/1/33", "Dachboden Licht", 0 },
                    { 21, "0/1/34", "Licht LED VR/WC", 0 },
                    { 22, "0/1/35", "Licht Außendeckenleuchte", 0 },
                    { 23, "0/1/36", "Sensoren Licht Aussen", 0 },
                    { 24, "0/1/38", "Dimmaktor Stiege 3.OG Stiege 1", 0 },
                    { 25, "0/1/39", "Licht Vorraum 3.OG", 0 },
                    { 15, "0/1/40", "Licht KĂĽche", 0 },
                    { 174, "0/1/41", "Licht Pendel Links", 0 },
                    { 173, "0/1/42", "Licht Pendel Rechts", 0 },
                    { 172, "0/1/43", "Licht KĂĽche Weiblich", 0 },
                    { 171, "0/1/45", "Licht Pendel Links", 0 },
                    { 144, "0/1/46", "Licht Pendel Rechts", 0 },
                    { 170, "0/1/48", "Licht Stiege 1.OG Weiblich", 0 },
                    { 169, "0/1/49", "Licht Stiege 1.OG Weiblich", 0 },
                    { 168, "0/1/5", "Licht Wohzimmer LED", 0 },
                    { 145, "0/1/50", "Licht Schlafzimmer Links", 0 },
                    { 175, "0/1/51", "Licht Schlafzimmer Links", 0 },
                    { 143, "0/1/52", "Licht Schlafzimmer Rechts", 0 },
                    { 136, "0/1/53", "Licht Schlafzimmer Rechts", 0 },
                    { 152, "0/1/54", "Licht Flur OG Weiblich", 0 },
                    { 139, "0/1/55", "Licht Flur OG Weiblich", 0 },
                    { 151, "0/1/56", "Licht Schrank HofseiteWeiblich", 0 },
                    { 158, "0/1/57", "Licht Strip HofseiteWeiblich", 0 },
                    { 153, "0/1/58", "Licht Toilette OG Weiblich", 0 },
                    { 176, "0/1/59", "Licht Toilette OG Weiblich", 0 },
                    { 155, "0/1/7", "Licht Vorraum OG Weiblich", 0 },
                    { 154, "0/1/8", "Licht Vorraum", 0 },
                    { 137, "0/1/9", "Licht KĂĽche Weiblich", 0 },
                    { 142, "0/2/10", "Licht Tisch", 0 },
                    { 189, "0/2/11", "Sensor Eingang", 0 },
                    { 188, "0/2/12", "Sensor Garagentor", 0 },
                    { 187, "0/2/13", "Licht Garen", 0 },
                    { 159, "0/2/16", "Bruno-Licht", 0 },
                    { 190, "0/2/17", "Licht Doorsteps", 0 },
                    { 186, "0/2/18", "Entree Led-Stripe", 0 },
                    { 165, "0/2/19", "Terrasse Licht am Vordach", 0 },
                    { 184, "0/2/20", "Terrasse Steckdose", 0 },
                    { 132, "0/2/21", "Outdoor Licht", 0 },
                    { 166, "0/2/22", "Licht Garten 2", 0 },
                    { 141, "0/2/23", "Licht Garten Light-Prune", 0 },
                    { 183, "0/2/24", "Licht Garten", 0 },
                    { 157, "0/2/25", "Licht Garten", 0 },
                    { 178, "0/2/26", "Licht Garten Strahler rechts", 0 },
                    { 140, "0/2/27", "Terrasse Licht außen", 0 },
                    { 185, "0/2/28", "Terrassenbeleuchtung", 0 },
                    { 191, "0/2/29", "Licht Garten", 0 },
                    { 192, "0/2/30", "Gartenlicht Darm", 0 },
                    { 133, "0/2/4", "Licht Terrasse", 0 }
                });

            // DeviceGroupId, DeviceId and Connection are required ints with no database default,
            // while DeviceDescription (up to 45 characters) and DisplayNumber may be null.
            migrationBuilder.CreateTable(
                name: "JtmPa",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceGroupId = table.Column<int>(type: "int", nullable: false),
                    DeviceId = table.Column<int>(type: "int", nullable: false),
                    DeviceDescription = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: true),
                    DisplayNumber = table.Column<int>(type: "int", nullable: true),
                    Connection = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YpyodEPhx", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Value holds up to 1000 characters, and Timestamp uses MySQL datetime with no
            // fractional-second precision and no time zone. DeviceId may be null, so rows can
            // exist without one.
            migrationBuilder.CreateTable(
                name: "OLXUJ",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceId = table.Column<int>(type: "int", nullable: true),
                    Value = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: false),
                    Timestamp = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_pSdOh", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "DqLQKryOKgFq",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_fJoZOq", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
            

            // ZoneId is optional. IconBase64 holds at most 1000 characters, which as Base64
            // decodes to at most 750 bytes (1000 / 4 × 3). IsPinned is a bool stored as
            // tinyint(1).
            migrationBuilder.CreateTable(
                name: "Group",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ZoneId = table.Column<int>(type: "int", nullable: true),
                    Name = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: false),
                    IconBase64 = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true),
                    IsPinned = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Group", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // These are plain non-unique indexes. This migration declares no foreign key
            // constraints, so the database does not check that DeviceGroupId or DeviceId values
            // exist anywhere.
            migrationBuilder.CreateIndex(
                name: "FkIdxICoZ",
                table: "JtmPa",
                column: "DeviceGroupId");

            migrationBuilder.CreateIndex(
                name: "FkIdxlpOw",
                table: "JtmPa",
                column: "DeviceId");

            migrationBuilder.CreateIndex(
                name: "FkIdxMejY",
                table: "Group",
                column: "ZoneId");

            // Value can reach 1000 × 4 = 4000 bytes in utf8mb4, beyond InnoDB's 3072-byte index
            // key limit. A 768-character prefix caps the key at 768 × 4 = 3072 bytes, so the index
            // compares only the first 768 characters and the full value is checked in the row.
            migrationBuilder.CreateIndex(
                name: "IXjWSs",
                table: "OLXUJ",
                column: "Value")
                .Annotation("MySql:IndexPrefixLength", new[] { 768 });

            // A plain index on the nullable DeviceId; MySQL stores NULL entries in it too, so
            // filters on IS NULL can use it.
            migrationBuilder.CreateIndex(
                name: "IX_Zone_TemplateId",
                table: "OLXUJ",
                column: "DeviceId");

            migrationBuilder.CreateIndex(
                name: "FkIdxGLso",
                table: "Group",
                column: "ZoneId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // No foreign keys link these tables, so they can be dropped in any order. Dropping
            // podDlIjc also discards its seeded rows, which Up inserts again when reapplied.
            migrationBuilder.DropTable(
                name: "podDlIjc");

            migrationBuilder.DropTable(
                name: "DqLQKryOKgFq");

            migrationBuilder.DropTable(
                name: "JtmPa");

            migrationBuilder.DropTable(
                name: "OLXUJ");

            // After Down completes, EF Core removes this migration's id from its history table, so
            // Up can run again later.
            migrationBuilder.DropTable(
                name: "Group");
        }
    }
}
