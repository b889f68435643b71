/*
 * Adds a MaxUnsuccessfulCallDurationTimespan to IhuDevice and creates TetrisSiteImage, whose rows
 * belong to a CntSite.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddTetrisFloorImages : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is not-null time(6) with a zero default, so existing devices read
            // 00:00:00.
            migrationBuilder.AddColumn<TimeSpan>(
                name: "MaxUnsuccessfulCallDurationTimespan",
                table: "IhuDevice",
                type: "time(6)",
                nullable: false,
                defaultValue: new TimeSpan(0, 0, 0, 0, 0));

            // Id is AUTO_INCREMENT. Description holds up to 177 characters and ImagePath up to
            // 256, and both may be NULL.
            migrationBuilder.CreateTable(
                name: "TetrisSiteImage",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    SiteId = table.Column<int>(nullable: false),
                    Description = table.Column<string>(maxLength: 177, nullable: true),
                    ImagePath = table.Column<string>(maxLength: 256, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TetrisSiteImage", x => x.Id);
                    // Cascade means deleting a CntSite also deletes all of its site images.
                    // CntSite must exist with an Id key when this runs.
                    table.ForeignKey(
                        name: "FK_TetrisSiteImage_CntSite_SiteId",
                        column: x => x.SiteId,
                        principalTable: "CntSite",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // The index on SiteId serves loading one site's images and finding the rows for the
            // cascade delete.
            migrationBuilder.CreateIndex(
                name: "IX_TetrisSiteImage_SiteId",
                table: "TetrisSiteImage",
                column: "SiteId");
        }
    }
}
