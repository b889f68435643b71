/*
 * Creates the _log_migration table that the other migrations insert into, and seeds it with rows 1
 * and 2. The attributes bind this migration to the YouviEntities context and give it the
 * identifier EF Core uses to order and track applied migrations. Down drops the table together
 * with all its rows.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230621082214_AddedShlDeviceGuidToHistoryDataTables")]
    public partial class AddedShlDeviceGuidToHistoryDataTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row holds an identity id, an integer type, a text payload in JSON form, and two
            // integer stamps, created and updated; other migrations insert with explicit ids, so
            // those ids must not clash with 1 and 2.
            migrationBuilder.CreateTable(
                name: "_log_migration",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    type = table.Column<int>(type: "int", nullable: false),
                    data = table.Column<string>(type: "text", nullable: false)
                        .Annotation("MySQL:CharSet", "utf8mb3")
                        .Annotation("Npgsql:TsVectorConfig", "english"),
                    created = table.Column<int>(type: "int", nullable: false),
                    updated = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK__log_migr__3213E83FA5BCCED8", x => x.id);
                })
                .Annotation("MySQL:CharSet", "utf8mb3")
                .Annotation("Npgsql:TsVectorConfig", "english");

            // The two-dimensional array seeds both rows in one call, with one array row per
            // inserted record.
            migrationBuilder.InsertData(
                table: "_log_migration",
                columns: new[] { "id", "created", "data", "type", "updated" },
                values: new object[,]
                {
                    { 1, 1623679868, "{\"classname\":\"AddedShlDeviceGuidToHistoryDataTables\"}", 2, 0 },
                    { 2, 1633333355, "{\"classname\":\"AddedShlDeviceGuidToHistoryDataTables\"}", 2, 0 }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes every log row, including rows inserted by other
            // migrations, whose own Down steps delete from this table and so need it to still
            // exist when they run.
            migrationBuilder.DropTable(
                name: "_log_migration");
        }
    }
}
