/*
 * Adds location settings to a MySQL schema through an EF Core migration that uses the Pomelo
 * provider. Up creates a lookup table of setting types, then a settings table in which each row
 * points to one type and one room, and indexes both foreign-key columns. Down removes the two
 * tables in reverse order. The room table must already exist when Up runs, because a foreign key
 * references it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddLocationSettings : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The type table is created first because the foreign key in location_setting needs
            // this primary key to exist. The id column is filled by the database on insert. Its
            // type and name columns are stored in latin1, while the table default is utf8mb4.
            migrationBuilder.CreateTable(
                name: "location_setting_type",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    type = table.Column<string>(nullable: false)
                        .Annotation("MySql:CharSet", "latin1"),
                    name = table.Column<string>(nullable: false)
                        .Annotation("MySql:CharSet", "latin1")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_location_setting_type", x => x.id);
                })

                .Annotation("MySql:CharSet", "utf8mb4");

            // Every column is non-nullable, so an insert must supply all values. Longitude,
            // latitude and timezone are kept as strings, not numbers.
            migrationBuilder.CreateTable(
                name: "location_setting",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    type_id = table.Column<int>(nullable: false),
                    room_id = table.Column<int>(nullable: false),
                    name = table.Column<string>(nullable: false)
                        .Annotation("MySql:CharSet", "latin1"),
                    ets_password = table.Column<string>(nullable: false)
                        .Annotation("MySql:CharSet", "latin1"),
                    use_utc = table.Column<bool>(nullable: false),
                    weather_api_key = table.Column<string>(nullable: false)
                        .Annotation("MySql:CharSet", "latin1"),
                    city = table.Column<string>(nullable: false)
                        .Annotation("MySql:CharSet", "latin1"),
                    longitude = table.Column<string>(nullable: false)
                        .Annotation("MySql:CharSet", "latin1"),
                    latitude = table.Column<string>(nullable: false)
                        .Annotation("MySql:CharSet", "latin1"),
                    timezone = table.Column<string>(nullable: false)
                        .Annotation("MySql:CharSet", "latin1"),
                    refresh_timeout = table.Column<int>(nullable: false),
                    idle_timeout = table.Column<int>(nullable: false),
                    is_ending_bright = table.Column<bool>(nullable: false),
                    sort_order = table.Column<int>(nullable: false),
                    connect_timeout = table.Column<long>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_location_setting", x => x.id);
                    // With Cascade, deleting a setting type also deletes every setting row that
                    // uses it.
                    table.ForeignKey(
                        name: "FK_location_setting_location_setting_type_type_id",
                        column: x => x.type_id,
                        principalTable: "location_setting_type",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // In the same way, deleting a room removes all of its location settings.
                    table.ForeignKey(
                        name: "FK_location_setting_room_room_id",
                        column: x => x.room_id,
                        principalTable: "room",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })

                .Annotation("MySql:CharSet", "utf8mb4");

            // Indexing type_id lets lookups by type, and the cascading deletes from
            // location_setting_type, find matching rows without scanning the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_location_setting_type_id",
                table: "location_setting",
                column: "type_id");

            migrationBuilder.CreateIndex(
                name: "IX_location_setting_room_id",
                table: "location_setting",
                column: "room_id");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The settings table is dropped first, because dropping location_setting_type while
            // rows still reference it through the foreign key would fail.
            migrationBuilder.DropTable(
                name: "location_setting");

            migrationBuilder.DropTable(
                name: "location_setting_type");
        }
    }
}
