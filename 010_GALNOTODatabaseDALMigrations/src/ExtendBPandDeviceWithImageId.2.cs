/*
 * Adds an integer picture reference to every Devices row and creates the CS_DevicePictures table,
 * where each picture row holds a description and six 600-character text fields. Up applies both
 * changes and Down removes them, which discards any stored picture rows and device references.
 */
#pragma warning disable CS3021
#pragma warning restore CS3021
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20240103132637_ExtendBPandDeviceWithImageId")]
    public partial class ExtendBPandDeviceWithImageId : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so existing Devices rows need this default and receive
            // 0. This migration declares no foreign key, so 0 needs no matching picture row.
            migrationBuilder.AddColumn<int>(
                name: "CsDevicePictureId",
                table: "Devices",
                type: "int(11)",
                nullable: false,
                defaultValue: 0);

            // The identity annotation lets MySQL generate CS_DevicePictureID on insert. Every text
            // column is non-nullable, so an insert must supply all seven strings.
            migrationBuilder.CreateTable(
                name: "CS_DevicePictures",
                columns: table => new
                {
                    CS_DevicePictureID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = table.Column<string>(type: "nvarchar(400)", maxLength: 400, nullable: false),
                    FileContentPer = table.Column<string>(type: "nvarchar(600)", maxLength: 600, nullable: false),
                    FileContentDay = table.Column<string>(type: "nvarchar(600)", maxLength: 600, nullable: false),
                    FileContentHorizon12 = table.Column<string>(type: "nvarchar(600)", maxLength: 600, nullable: false),
                    FileContentHorizon24 = table.Column<string>(type: "nvarchar(600)", maxLength: 600, nullable: false),
                    FileContentWeek = table.Column<string>(type: "nvarchar(600)", maxLength: 600, nullable: false),
                    FileContentYear = table.Column<string>(type: "nvarchar(600)", maxLength: 600, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_CS_DevicePictures", x => x.CS_DevicePictureID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Because no constraint links the column to the table, the column and the table can be
            // dropped in either order.
            migrationBuilder.DropColumn(
                name: "CsDevicePictureId",
                table: "Devices");

            migrationBuilder.DropTable(
                name: "CS_DevicePictures");
        }
    }
}
