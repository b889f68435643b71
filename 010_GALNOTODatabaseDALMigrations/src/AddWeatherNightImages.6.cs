/*
 * Defines one Entity Framework Core migration for the MySQL schema behind the GalnotoEntities
 * context. Up creates the weather_zones table with a nullable metadata link to device_values,
 * turns the enabled flag off on 53 listed string_groups rows, and then indexes
 * weather_zones.metadata. Down drops weather_zones and writes enabled back to true on the same 53
 * rows. The migration tooling runs Up when the database moves forward past this migration and Down
 * when it is rolled back below it, and records the result in its history table. Both methods only
 * queue operations on the MigrationBuilder, and nothing reaches the database until the tooling
 * executes them in the order they were added.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(GalnotoEntities))]
[Migration("20251219134530_AddWeatherNightImages")]
public partial class AddWeatherNightImages : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
#pragma warning disable CA1861 // Avoid constant arrays as arguments
        // Column types are given as literal MySQL type strings, so the generated DDL follows them
        // exactly. id is an unsigned int whose IdentityColumn strategy becomes AUTO_INCREMENT, so
        // inserts leave it out. name is required and capped at 191 characters; under the table's
        // utf8mb4 charset, at up to 4 bytes per character, that is at most 764 bytes. enabled is
        // tinyint(1), which stores false as 0 and true as 1. begin_datetime is required while
        // end_datetime may be NULL, and plain datetime keeps whole seconds only. metadata has to
        // stay nullable because the foreign key below sets it to NULL.
        migrationBuilder.CreateTable(
            name: "weather_zones",
            columns: table => new
            {
                id = table.Column<int>(type: "int unsigned", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                name = table.Column<string>(type: "varchar(191)", maxLength: 191, nullable: false),
                zone_image_day = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                zone_image_day_text = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                zone_image_night = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                zone_image_night_text = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                enabled = table.Column<bool>(type: "tinyint(1)", nullable: false),
                description = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: true),
                begin_datetime = table.Column<DateTime>(type: "datetime", nullable: false),
                end_datetime = table.Column<DateTime>(type: "datetime", nullable: true),
                altitude_min = table.Column<int>(type: "int", nullable: false),
                altitude_max = table.Column<int>(type: "int", nullable: false),
                img_headline_delimiters = table.Column<int>(type: "int", nullable: true),
                comment = table.Column<string>(type: "nvarchar(4000)", maxLength: 4000, nullable: true),
                metadata = table.Column<int>(type: "int", nullable: true)
            },
            constraints: table =>
            {
                // The key PK_weather_zones covers id alone. MySQL requires an AUTO_INCREMENT
                // column to be indexed, and this key supplies that index.
                table.PrimaryKey("PK_weather_zones", x => x.id);
                // Links metadata to device_values.id. A NULL metadata means no linked row and
                // passes the check. A non-null value must match an existing device_values id when
                // it is inserted or updated, or MySQL rejects the write. Deleting a referenced
                // device_values row does not fail: SetNull clears metadata on every zone that
                // pointed at it, so zones outlive their linked value. The utf8mb4 charset
                // annotation right after this block sets the default for text columns that name no
                // charset of their own.
                table.ForeignKey(
                    name: "FK_weather_zones_device_values_metadata",
                    column: x => x.metadata,
                    principalTable: "device_values",
                    principalColumn: "id",
                    onDelete: ReferentialAction.SetNull);
            })
            .Annotation("MySql:CharSet", "utf8mb4");

        // Starts a run of updates on string_groups, one statement per id, each setting enabled to
        // false. Every call becomes an UPDATE filtered on id equal to keyValue. The ids covered
        // are 1 through 25, then 136, 137, 139, 142 through 145, 151 through 155, 158, 159, 168
        // through 176 and 186 through 190, which is 53 in all. Ids outside this list, such as 26
        // to 135 or 138, keep whatever enabled value they hold. Down lists the same ids, so adding
        // or removing an id here needs the matching edit there.
        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 1,
            column: "enabled",
            value: false);

        // Same pattern as the update above, and only keyValue changes from call to call. No call
        // reads another row, so their order among themselves has no effect on the final data.
        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 2,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 3,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 4,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 5,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 6,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 7,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 8,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 9,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 10,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 11,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 12,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 13,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 14,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 15,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 16,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 17,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 18,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 19,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 20,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 21,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 22,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 23,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 24,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 25,
            column: "enabled",
            value: false);

        // The contiguous block ends at 25. From here the ids jump to 136, so rows 26 through 135
        // are not changed by this migration.
        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 136,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 137,
            column: "enabled",
            value: false);

        // 138 is not listed, so that row keeps its current flag, and 139 stands alone.
        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 139,
            column: "enabled",
            value: false);

        // 142 through 145 form a four-row block, after 140 and 141 are skipped.
        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 142,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 143,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 144,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 145,
            column: "enabled",
            value: false);

        // The next block is 151 to 155, and rows 146 to 150 are left as they are.
        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 151,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 152,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 153,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 154,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 155,
            column: "enabled",
            value: false);

        // 158 and 159 follow as a pair, and 156 and 157 are not listed.
        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 158,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 159,
            column: "enabled",
            value: false);

        // 168 to 176 form a nine-row block, the longest after the opening run of 1 to 25.
        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 168,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 169,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 170,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 171,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 172,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 173,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 174,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 175,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 176,
            column: "enabled",
            value: false);

        // The last block runs from 186 to 190, and rows 177 to 185 stay as they are.
        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 186,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 187,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 188,
            column: "enabled",
            value: false);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 189,
            column: "enabled",
            value: false);

        // This is the final string_groups update. The index below is created after all the data
        // changes, although none of those updates reads or writes weather_zones.
        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 190,
            column: "enabled",
            value: false);

        // Adds a non-unique index on weather_zones.metadata, so many zones may share one
        // device_values id. Lookups by metadata can use it instead of scanning the table,
        // including the search for zones to clear when a referenced device_values row is deleted
        // and SetNull applies.
        migrationBuilder.CreateIndex(
            name: "IX_weather_zones_metadata",
            table: "weather_zones",
            column: "metadata");
#pragma warning restore CA1861 // Avoid constant arrays as arguments
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropping weather_zones removes its rows, its foreign key and its metadata index
        // together, so Down needs no separate DropForeignKey or DropIndex. Any zone data is lost
        // at this point, and running Up again recreates an empty table.
        migrationBuilder.DropTable(
            name: "weather_zones");

#pragma warning disable CA1861 // Avoid constant arrays as arguments
        // Sets enabled to true for the same 53 ids that Up cleared. It writes a fixed true, not
        // the value each row held before Up. For example, if id 5 started as false, Up leaves it
        // false and Down then makes it true.
        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 1,
            column: "enabled",
            value: true);

        // Each restoring call is a plain UPDATE on one id that does not read the row first, so
        // running it on a row that is already true leaves the stored value unchanged.
        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 2,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 3,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 4,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 5,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 6,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 7,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 8,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 9,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 10,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 11,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 12,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 13,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 14,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 15,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 16,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 17,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 18,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 19,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 20,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 21,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 22,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 23,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 24,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 25,
            column: "enabled",
            value: true);

        // Same jump as in Up, from 25 to 136. This list must mirror Up's list exactly so that a
        // rollback touches the same rows that Up changed.
        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 136,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 137,
            column: "enabled",
            value: true);

        // 139 again stands alone, between the skipped ids 138 and 140, just as in Up.
        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 139,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 142,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 143,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 144,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 145,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 151,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 152,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 153,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 154,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 155,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 158,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 159,
            column: "enabled",
            value: true);

        // Restores the nine-row block 168 to 176, which ends at 176 before the jump to 186.
        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 168,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 169,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 170,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 171,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 172,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 173,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 174,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 175,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 176,
            column: "enabled",
            value: true);

        // Ids 177 to 185 are not restored here, since Up never changed them.
        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 186,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 187,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 188,
            column: "enabled",
            value: true);

        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 189,
            column: "enabled",
            value: true);

        // The last restoring update. Id 190 closes the list in both methods, so the two lists line
        // up one to one.
        migrationBuilder.UpdateData(
            table: "string_groups",
            keyColumn: "id",
            keyValue: 190,
            column: "enabled",
            value: true);
#pragma warning restore CA1861 // Avoid constant arrays as arguments
    }
}
