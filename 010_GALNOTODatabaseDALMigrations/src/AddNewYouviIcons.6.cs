/*
 * Creates two MySQL tables with Entity Framework Core migrations, and removes them when the
 * migration is reverted. One table holds icon metadata and the other holds binary icon contents.
 * Up creates the metadata table first, then the contents table with a foreign key and index
 * pointing back to it. Down drops them in the opposite order so the foreign key never refers to a
 * missing table.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20250204213542_AddNewYouviIcons")]
    public partial class AddNewYouviIcons : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Metadata table: the key is auto-incremented through the MySQL identity strategy, and
            // sha256_value is sized to 32 bytes, the exact length of a SHA-256 digest.
            migrationBuilder.CreateTable(
                name: "youviicons",
                columns: table => new
                {
                    pk_icon_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    filename = table.Column<string>(type: "varchar(142)", maxLength: 142, nullable: true),
                    filename_hover = table.Column<string>(type: "varchar(220)", maxLength: 220, nullable: true),
                    icon_file_size = table.Column<int>(type: "int", nullable: false),
                    icon_width = table.Column<int>(type: "int", nullable: true),
                    icon_height = table.Column<int>(type: "int", nullable: true),
                    sha256_value = table.Column<byte[]>(type: "varbinary(32)", maxLength: 32, nullable: false),
                    icon_created_at = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    icon_last_modified_at = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // The single-column key pk_icon_id is what YouviIconContents.fk_youviicons_id
                    // references below.
                    table.PrimaryKey("PK_youviicons", x => x.pk_icon_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Must run after youviicons exists, because its foreign key names that table. The icon
            // and icon_hover bytes are nullable longblobs, but each row must carry a content type.
            migrationBuilder.CreateTable(
                name: "YouviIconContents",
                columns: table => new
                {
                    pk_icon_content_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    fk_youviicons_id = table.Column<int>(type: "int", nullable: false),
                    youviicon_content_type = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false),
                    icon = table.Column<byte[]>(type: "longblob", nullable: true),
                    icon_hover = table.Column<byte[]>(type: "longblob", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YouviIconContents", x => x.pk_icon_content_id);
                    // Restrict means deleting a youviicons row that still has content rows fails,
                    // so content rows must be removed first.
                    table.ForeignKey(
                        name: "FK_YouviIconContents_youviicons_fk_youviicons_id",
                        column: x => x.fk_youviicons_id,
                        principalTable: "youviicons",
                        principalColumn: "pk_icon_id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Indexes the foreign key column so content rows can be looked up by icon without a
            // full table scan.
            migrationBuilder.CreateIndex(
                name: "IX_YouviIconContents_fk_youviicons_id",
                table: "YouviIconContents",
                column: "fk_youviicons_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The child table goes first, because dropping youviicons while this foreign key still
            // references it would fail.
            migrationBuilder.DropTable(
                name: "YouviIconContents");

            migrationBuilder.DropTable(
                name: "youviicons");
        }
    }
}
