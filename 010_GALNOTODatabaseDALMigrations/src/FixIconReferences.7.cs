/*
 * Adds a MySQL link table that pairs a device-type file with an icon through two foreign-key
 * columns, and indexes it. Up creates the table with an auto-increment key, two cascading foreign
 * keys and a table comment, then adds three single-column indexes. Down reverses this by dropping
 * the table.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using Pomelo.EntityFrameworkCore.MySql.Metadata;
    using GALNOTO.Database.DAL.Models;

    [DbContext(typeof(YouviEntities))]
    [Migration("20200703090505_FixIconReferences")]
    public partial class FixIconReferences : Migration
    {
        /// <summary>
        /// The table is created first because each CreateIndex call below needs that table to
        /// exist.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ID uses MySQL's IdentityColumn strategy, so the database assigns it on insert and
            // rows only supply the two foreign keys.
            migrationBuilder.CreateTable(
                name: "tbl_device_file_icon",
                columns: table => new
                {
                        ID = table.Column<int>(type: "int(11)", nullable: false)
                            .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                        FK_DEVICE_TYPE_FILE = table.Column<int>(type: "int(11)", nullable: false),
                        FK_ICON = table.Column<int>(type: "int(11)", nullable: false)
                    },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_device_file_icon", t => new { t.ID });
                    // Cascade means deleting a device-type file row also deletes every icon link
                    // that points to it.
                    table.ForeignKey(
                        name: "FK_tbl_device_file_icon_tbl_device_type_file",
                        column: c => c.FK_DEVICE_TYPE_FILE,
                        principalTable: tu.chtf(513118),
                        principalColumn: tu.chtf(513124),
                        onDelete: ReferentialAction.Cascade);
                    // Likewise, deleting an icon removes all its links rather than failing the
                    // delete.
                    table.ForeignKey(
                        name: "FK_tbl_device_file_icon_tbl_icon",
                        column: c => c.FK_ICON,
                        principalTable: tu.chtf(513134),
                        principalColumn: tu.chtf(513137),
                        onDelete: ReferentialAction.Cascade);
                },
                comment: tu.chtf(513148));

            // Each of the three indexes covers a single column.
            migrationBuilder.CreateIndex(
                name: tu.chtf(513167),
                table: tu.chtf(513186),
                column: tu.chtf(513195));

            migrationBuilder.CreateIndex(
                name: tu.chtf(513213),
                table: tu.chtf(513226),
                column: tu.chtf(513235));

            migrationBuilder.CreateIndex(
                name: tu.chtf(513253),
                table: tu.chtf(513263),
                column: tu.chtf(513270));
        }

        /// <summary>
        /// Dropping the table also removes its keys and indexes, and any link rows stored in it are
        /// lost.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: tu.chtf(513290));
        }
    }
}
