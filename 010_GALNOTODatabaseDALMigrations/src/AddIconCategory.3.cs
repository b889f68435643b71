/*
 * Creates the schema for icon categories and the links between categories and images, seeds three
 * configuration rows, and indexes the link table by image; Down undoes all of it. Up must create
 * IconCategory before IconCategoryImage because the link table's foreign key points at it, and
 * Down drops the tables in the opposite order. The seeded rows are later removed one at a time by
 * their Key.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200911080756_AddIconCategory")]
    public partial class AddIconCategory : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is an auto-increment identity column, and the unique constraint on Name rejects a
            // second category with the same name.
            migrationBuilder.CreateTable(
                name: "IconCategory",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(maxLength: 141, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_IconCategory", x => x.Id);
                    table.UniqueConstraint("AK_IconCategory_Name", x => x.Name);
                });

            migrationBuilder.CreateTable(
                name: "IconCategoryImage",
                columns: table => new
                {
                    IconCategory = table.Column<int>(nullable: false),
                    Image = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // The composite key on (IconCategory, Image) allows each image to be linked to
                    // a given category at most once.
                    table.PrimaryKey("PK_IconCategoryImage", x => new { x.IconCategory, x.Image });
                    // Restrict blocks deleting a category while link rows still reference it.
                    table.ForeignKey(
                        name: "FK_IconCategoryImage_IconCategory_IconCategory",
                        column: x => x.IconCategory,
                        principalTable: "IconCategory",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Likewise, an image cannot be deleted while any category still links to it.
                    table.ForeignKey(
                        name: "FK_IconCategoryImage_Image_Image",
                        column: x => x.Image,
                        principalTable: "Image",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Down deletes these rows by Key, so any key added here needs a matching DeleteData
            // call there.
            migrationBuilder.InsertData(
                table: "SystemConfiguration",
                columns: new[] { "Key", "Value" },
                values: new object[,]
                {
                    { "SHELLY_DEVICE_SUBMIT_VALUE_CHANGES", "true" },
                    { "CLEANUP_REMOVE_DEVICE_VALUE_CHANGES_OLDER_THAN_DAYS", "7" },
                    { "CLEANUP_REMOVE_CALENDAR_ACTIONS_OLDER_THAN_DAYS", "14" }
                });

            // The primary key leads with IconCategory, so finding the categories of one image
            // needs this separate index on Image.
            migrationBuilder.CreateIndex(
                name: "IX_IconCategoryImage_Image",
                table: "IconCategoryImage",
                column: "Image");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The link table goes first because its foreign keys reference IconCategory.
            migrationBuilder.DropTable(
                name: "IconCategoryImage");

            migrationBuilder.DropTable(
                name: "IconCategory");

            // Together with the two calls below, this removes exactly the three keys seeded in Up.
            migrationBuilder.DeleteData(
                table: "SystemConfiguration",
                keyColumn: "Key",
                keyValue: "CLEANUP_REMOVE_CALENDAR_ACTIONS_OLDER_THAN_DAYS");

            migrationBuilder.DeleteData(
                table: "SystemConfiguration",
                keyColumn: "Key",
                keyValue: "CLEANUP_REMOVE_DEVICE_VALUE_CHANGES_OLDER_THAN_DAYS");

            migrationBuilder.DeleteData(
                table: "SystemConfiguration",
                keyColumn: "Key",
                keyValue: "SHELLY_DEVICE_SUBMIT_VALUE_CHANGES");
        }
    }
}
