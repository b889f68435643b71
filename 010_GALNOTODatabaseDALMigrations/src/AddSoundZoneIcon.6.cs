/*
 * Creates an Icon table and a SoundZone table in which every row must point at an icon, then seeds
 * icon id 1 and indexes both foreign-key columns. Up creates Icon first because SoundZone's
 * foreign key needs it, and Down drops the tables in the opposite order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210728131141_AddSoundZoneIcon")]
    public partial class AddSoundZoneIcon : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The URL, the binary image data of up to 1028 bytes and the extension may all be
            // null; only the file type is required.
            migrationBuilder.CreateTable(name: "Icon", columns: table => new
            {
                IconId = table.Column<int>(type: "INT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4").Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                Url = table.Column<string>(type: "VARCHAR(220)", maxLength: 220, nullable: true).Annotation("MySql:CharSet", "utf8mb4"),
                Icon = table.Column<byte[]>(type: "VARBINARY(1028)", maxLength: 1028, nullable: true),
                Extension = table.Column<string>(type: "VARCHAR(10)", maxLength: 10, nullable: true).Annotation("MySql:CharSet", "utf8mb4"),
                IconFileTypeId = table.Column<short>(type: "SMALLINT(6)", nullable: false)
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_Icon", x => x.IconId);
                // An icon can only be inserted if its IconFileTypeId exists in IconFileType.
                _ = table.ForeignKey(name: "FK_Icon_IconFileType_IconFileTypeId", column: x => x.IconFileTypeId, principalTable: "IconFileType", principalColumn: "IconFileTypeId", onDelete: ReferentialAction.Cascade);
            }).Annotation("MySql:CharSet", "utf8mb4");

            // SoundZoneId is a SMALLINT identity column, so generated ids go up to 32767.
            migrationBuilder.CreateTable(name: "SoundZone", columns: table => new
            {
                SoundZoneId = table.Column<short>(type: "SMALLINT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4").Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                SoundZoneName = table.Column<string>(type: "VARCHAR(50)", maxLength: 50, nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                SoundZoneDescription = table.Column<string>(type: "VARCHAR(200)", maxLength: 200, nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                IconId = table.Column<int>(type: "INT(6)", nullable: false)
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_SoundZone", x => x.SoundZoneId);
                // Cascade: deleting an icon deletes every sound zone that uses it.
                _ = table.ForeignKey(name: "FK_SoundZone_Icon_IconId", column: x => x.IconId, principalTable: "Icon", principalColumn: "IconId", onDelete: ReferentialAction.Cascade);
            }).Annotation("MySql:CharSet", "utf8mb4");

            // IconFileType must already contain id 0, or this insert fails the foreign key above.
            migrationBuilder.InsertData(table: "Icon", columns: new[] { "IconId", "Extension", "Icon", "IconFileTypeId", "Url" }, values: new object[] { 1, "", null, (short)0, "" });

            migrationBuilder.CreateIndex(name: "IX_Icon_IconFileTypeId", table: "Icon", column: "IconFileTypeId");

            migrationBuilder.CreateIndex(name: "IX_SoundZone_IconId", table: "SoundZone", column: "IconId");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // SoundZone goes first because its foreign key references Icon.
            migrationBuilder.DropTable(name: "SoundZone");

            migrationBuilder.DropTable(name: "Icon");
        }
    }
}
