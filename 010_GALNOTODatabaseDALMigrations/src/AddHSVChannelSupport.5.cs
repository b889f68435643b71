/*
 * Up creates three MySQL tables in utf8mb4. Each has an auto-increment int key and a required
 * varchar(128) name, and the third also has a required int hsvGroupId. Down drops the same three
 * tables in reverse order. No foreign keys are declared, so no constraint forces either order.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddHSVChannelSupport : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // IdentityColumn makes hsvGroupId AUTO_INCREMENT. The table-level charset covers the
            // name column, so varchar(128) in utf8mb4 can take up to 512 bytes.
            migrationBuilder.CreateTable(
                name: "youvi_hsv_group",
                columns: table => new
                {
                    hsvGroupId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // The key constraint is named PK_youvi_hsv_group and is dropped together with
                    // the table in Down.
                    table.PrimaryKey("PK_youvi_hsv_group", x => x.hsvGroupId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table has the same shape as youvi_hsv_group: an identity key plus a required
            // name of at most 128 characters.
            migrationBuilder.CreateTable(
                name: "youvi_hsv_convert",
                columns: table => new
                {
                    hsvConvertId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // The primary key is on hsvConvertId alone, so two rows may share the same
                    // name.
                    table.PrimaryKey("PK_youvi_hsv_convert", x => x.hsvConvertId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table declares a primary key on hsvId but no index on hsvGroupId. Lookups by
            // hsvGroupId therefore scan the table.
            migrationBuilder.CreateTable(
                name: "youvi_hsv",
                columns: table => new
                {
                    hsvId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    hsvGroupId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // hsvGroupId is a plain NOT NULL int with no foreign key, so any int value is
                    // stored, whether or not a youvi_hsv_group row has that id.
                    table.PrimaryKey("PK_youvi_hsv", x => x.hsvId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops youvi_hsv first, which is the reverse of the order in which Up creates
            // the tables.
            migrationBuilder.DropTable(
                name: "youvi_hsv");

            // No other table references youvi_hsv_convert, so dropping it cannot fail on a
            // dependent constraint.
            migrationBuilder.DropTable(
                name: "youvi_hsv_convert");

            // Dropping the group table last leaves the database as it was before Up ran, and the
            // data in all three tables is lost.
            migrationBuilder.DropTable(
                name: "youvi_hsv_group");
        }
    }
}
