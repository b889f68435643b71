/*
 * Applies one schema step to a MySQL database through Entity Framework Core migrations. Up creates
 * a Platform lookup table and fills both it and the existing QuantityTypes table with fixed rows,
 * and Down reverses each of those changes. The attributes tie the class to the YouviEntities
 * context and give the key under which the migrations history records it. Up and Down must stay
 * mirror images: every row Up inserts has a matching delete by key in Down, and the table Up
 * creates is dropped there.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210812134409_AddUnitForNoiseSensor")]
    public partial class AddUnitForNoiseSensor : Migration
    {
        /// <summary>
        /// Runs when the database is migrated forward past this step. The table is created before
        /// the Platform inserts because inserting into a missing table would fail. QuantityTypes
        /// must already exist, since nothing here creates it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is an auto-increment int through the MySQL identity strategy annotation. Name is
            // required and holds at most 32 characters, so the column definition rejects a null or
            // longer name.
            migrationBuilder.CreateTable(
                name: "Platform",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on Id keeps each seeded Id unique, so re-running these
                    // inserts on an already seeded table would fail with a duplicate key.
                    table.PrimaryKey("PK_Platform", x => x.Id);
                });

            migrationBuilder.InsertData(
                table: "Platform",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 1, "Digital" },
                    { 2, "Extern" },
                    { 3, "Multi Analog" }
                });

            // Seeds 28 rows with Ids 1 to 7 and 15 to 35, and inserts nothing for 8 to 14. If the
            // table already holds a row with any of these Ids, the insert fails, so none of them
            // may be present beforehand.
            migrationBuilder.InsertData(
                table: "QuantityTypes",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 1, "Digital" },
                    { 2, "Color" },
                    { 3, "Light" },
                    { 4, "Noise" },
                    { 5, "CO2" },
                    { 6, "Humidity" },
                    { 7, "Temperature" },
                    { 15, "DoorContact" },
                    { 16, "Relais" },
                    { 17, "PowerSocket" },
                    { 18, "MotionDetector" },
                    { 19, "Air Pressure" },
                    { 20, "ActorControl" },
                    { 21, "ActorStatus" },
                    { 22, "Wettersensor" },
                    { 23, "Daylight" },
                    { 24, "Luxsensor" },
                    { 25, "Oberlichtensemble" },
                    { 26, "PIR" },
                    { 27, "MotionSensor" },
                    { 28, "Global Radiation" },
                    { 29, "Diffuse Radiation" },
                    { 30, "Wind Speed" },
                    { 31, "Wind Dircetion" },
                    { 32, "Brightness East" },
                    { 33, "Brightness West" },
                    { 34, "Brightness South" },
                    { 35, "Brightness North" }
                });
        }

        /// <summary>
        /// Runs on rollback and undoes Up. Dropping Platform removes its three seeded rows along
        /// with the table, so they need no separate deletes.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "Platform");

            // Each DeleteData removes one row by its Id alone, whatever its Name has become since.
            // There is one call for each Id inserted in Up, 28 in total. Adding or removing a seed
            // Id in Up needs the matching change here.
            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 3);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 5);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 6);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 7);

            // After Id 7 the deletes jump to 15, mirroring the gap in the Up seed list.
            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 15);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 16);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 17);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 18);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 19);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 20);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 21);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 22);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 23);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 24);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 25);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 26);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 27);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 28);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 29);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 30);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 31);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 32);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 33);

            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 34);

            // This is the last of the deletes. Once it runs, QuantityTypes holds none of the rows
            // Up added, and rows with any other Id are left untouched.
            migrationBuilder.DeleteData(
                table: "QuantityTypes",
                keyColumn: "Id",
                keyValue: 35);
        }
    }
}
