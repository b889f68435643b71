/*
 * Entity Framework Core migration that adds a nullable integer ImageId column to the BP and
 * YElement tables on Up and removes both on Down, so the two methods mirror each other.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;
 /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240103132637_ExtendBPandDeviceWithImageId")]
    public partial class ExtendBPandDeviceWithImageId : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable so rows already in BP take NULL without needing a default value.
            migrationBuilder.AddColumn<int>(
                name: "ImageId",
                table: "BP",
                type: "int",
                nullable: true);

            // Same nullable column on YElement, so existing rows there also get NULL.
            migrationBuilder.AddColumn<int>(
                name: "ImageId",
                table: "YElement",
                type: "int",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any ImageId values stored since Up ran.
            migrationBuilder.DropColumn(
                name: "ImageId",
                table: "BP");

            migrationBuilder.DropColumn(
                name: "ImageId",
                table: "YElement");
        }
    }
