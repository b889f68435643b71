/*
 * Creates YuBoardDefinition, keyed by BusId, and fills it with five fixed rows that map a bus id
 * to a board group. Down drops the table together with those rows.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210912130509_AddDeviceParameterDefinition")]
    public class AddDeviceParameterDefinition : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // BusId has no identity strategy, so every row must give its own id, as the seed rows
            // below do.
            migrationBuilder.CreateTable(name: "YuBoardDefinition", columns: table => new
            {
                BusId = table.Column<short>(type: "SMALLINT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                BoardGroup = table.Column<int>(type: "INT(6)", nullable: false)
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_YuBoardDefinition", x => x.BusId);
            }).Annotation("MySql:CharSet", "utf8mb4");

            // Each pair is { BusId, BoardGroup }: buses 7 and 1 get group 1, and buses 10, 6 and
            // 11 get group 0. Adding a bus id that is already present would violate the primary
            // key.
            migrationBuilder.InsertData(table: "YuBoardDefinition", columns: new[] { "BusId", "BoardGroup" }, values: new object[,]
            {
                { 7, 1 },
                { 10, 0 },
                { 6, 0 },
                { 1, 1 },
                { 11, 0 }
            });
        }

        protected override void Down(MigrationBuilder migrationBuilder) => migrationBuilder.DropTable(name: "YuBoardDefinition");
    }
}
