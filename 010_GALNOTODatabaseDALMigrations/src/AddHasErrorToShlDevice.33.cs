/*
 * Creates three tables: Users_Shls and Usages pairing user and device identifiers, and
 * VersionDatabases holding version records. Up also seeds four DeviceValueChanges rows and one
 * VersionDatabases row. Down drops the three tables and deletes the four seeded rows by key.
 * Tables are created before any data is inserted, so the VersionDatabases seed and its unique
 * index are in place when the row arrives.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddHasErrorToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The AccessRule collation utf8mb4_0900_ai_ci compares values without regard to case
            // or accents. The only constraint is the primary key, so UserIdent and ShlIdent are
            // neither indexed nor checked against other tables.
            migrationBuilder.CreateTable(
                name: "Users_Shls",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    UserIdent = table.Column<int>(type: "int", nullable: false),
                    ShlIdent = table.Column<int>(type: "int", nullable: false),
                    AccessRule = table.Column<string>(type: "varchar(35)", maxLength: 35, nullable: false, collation: "utf8mb4_0900_ai_ci")
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Id is an auto-increment identity, so inserts normally leave it out and MySQL
                    // assigns it.
                    table.PrimaryKey("PK_Users_Shls", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Like Users_Shls, Usages has only a primary key, but its text columns use the utf8mb3
            // character set.
            migrationBuilder.CreateTable(
                name: "Usages",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlIdent = table.Column<int>(type: "int", nullable: false),
                    UserIdent = table.Column<int>(type: "int", nullable: false),
                    CreatedByTimestamp = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "NOW()"),
                    LastChangedTimestamp = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "NOW()")
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("Relational:ColumnType", "datetime"),
                    UsageType = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3"),
                    AccessRule = table.Column<string>(type: "varchar(35)", maxLength: 35, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("Relational:ColumnType", "varchar(35)")
                },
                constraints: table =>
                {
                    // Both timestamps default to NOW() when a row is inserted. The migration gives
                    // LastChangedTimestamp only that insert default, so later changes must set it
                    // explicitly.
                    table.PrimaryKey("PK_Usages", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // VersionNumber is limited to 15 characters, and DatabaseType defaults to 0 when not
            // given.
            migrationBuilder.CreateTable(
                name: "VersionDatabases",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    CreatedByTimestamp = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "NOW()"),
                    LastChangedTimestamp = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "NOW()")
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("Relational:ColumnType", "datetime"),
                    VersionNumber = table.Column<string>(type: "varchar(15)", maxLength: 15, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("Relational:ColumnType", "varchar(15)"),
                    DatabaseType = table.Column<int>(type: "int", nullable: false, defaultValueSql: "0"),
                    TransferName = table.Column<string>(type: "varchar(25)", maxLength: 25, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // TransferName is the only nullable column here.
                    table.PrimaryKey("PK_VersionDatabases", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // The unique index rejects a second row with the same VersionNumber. For example,
            // inserting "1.0.0" again after the seed below would fail.
            migrationBuilder.CreateIndex(
                name: "VersionNumber_UNIQUE",
                table: "VersionDatabases",
                column: "VersionNumber",
                unique: true);

            // Only Id and the English and French names are supplied, so every other
            // DeviceValueChanges column must accept a default or null for these inserts to
            // succeed. The keys are not contiguous (0, 1, 4, 13), and Down deletes exactly these
            // four.
            migrationBuilder.InsertData(
                table: "DeviceValueChanges",
                columns: new[] { "Id", "ConditionNameEn", "ConditionNameFr" },
                values: new object[,]
                {
                    { 0, "No change", "Pas de changement" },
                    { 1, "Door", "Porte" },
                    { 4, "Chassis Intrusion", "Intrusion du chŰssis" },
                    { 13, "Out of service", "Hors service" }
                });

            // CreatedByTimestamp is not listed, so it takes NOW() at insert time, and DatabaseType
            // takes its default of 0. Id 1 is given explicitly even though the column
            // auto-increments.
            migrationBuilder.InsertData(
                table: "VersionDatabases",
                columns: new[] { "Id", "LastChangedTimestamp", "TransferName", "VersionNumber" },
                values: new object[] { 1, new DateTime(2023, 11, 7, 6, 26, 27, 0, DateTimeKind.Unspecified), "Mobile", "1.0.0" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the three tables also discards their rows, including the seeded
            // VersionDatabases row, so that row needs no separate delete.
            migrationBuilder.DropTable(
                name: "Users_Shls");

            migrationBuilder.DropTable(
                name: "Usages");

            // The VersionNumber_UNIQUE index goes away together with its table.
            migrationBuilder.DropTable(
                name: "VersionDatabases");

            // DeviceValueChanges itself stays; only the four rows seeded in Up are removed, one
            // key per call.
            migrationBuilder.DeleteData(
                table: "DeviceValueChanges",
                keyColumn: "Id",
                keyValue: 0);

            migrationBuilder.DeleteData(
                table: "DeviceValueChanges",
                keyColumn: "Id",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "DeviceValueChanges",
                keyColumn: "Id",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "DeviceValueChanges",
                keyColumn: "Id",
                keyValue: 13);
        }
    }
}
