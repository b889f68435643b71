/*
 * Adds three NOT NULL columns to periodic_protocol_generate and removes them in Down. Each column
 * carries a default, so every row that exists at upgrade time gets filled in: false for the two
 * flags and 7200 for db_long_time_limit.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230718133640_mod_PeriodicDateTimeTelegrams-add_Columns_for_qualityInvalid_and_longNotActive_Databaseevent")]
    public partial class mod_PeriodicDateTimeTelegrams_add_Columns_for_qualityInvalid_and_longNotActive_Databaseevent : Migration
    {
        protected override void Up(MigrationBuilder b)
        {
            // A NOT NULL flag with default false, so existing rows start with
            // set_quality_invalid_uninitialized off.
            b.AddColumn<bool>(
                name: "set_quality_invalid_uninitialized",
                table: "periodic_protocol_generate",
                type: "bit",
                nullable: false,
                defaultValue: false)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Same pattern for db_long_not_active: NOT NULL with false in every existing row.
            b.AddColumn<bool>(
                name: "db_long_not_active",
                table: "periodic_protocol_generate",
                type: "bit",
                nullable: false,
                defaultValue: false)
                .Annotation("MySql:CharSet", "utf8mb4");

            // db_long_time_limit is a signed int, so values from -2147483648 to 2147483647 fit.
            // Each row present at upgrade receives 7200.
            b.AddColumn<int>(
                name: "db_long_time_limit",
                table: "periodic_protocol_generate",
                type: "int",
                nullable: false,
                defaultValue: 7200)
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        protected override void Down(MigrationBuilder b)
        {
            // Dropping the columns discards their stored values. Applying Up again refills them
            // only with the defaults.
            b.DropColumn(
               name: "set_quality_invalid_uninitialized",
               table: "periodic_protocol_generate");

            b.DropColumn(
               name: "db_long_not_active",
               table: "periodic_protocol_generate");

            b.DropColumn(
               name: "db_long_time_limit",
               table: "periodic_protocol_generate");
        }
    }
}
