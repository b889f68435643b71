/*
 * Adds two NOT NULL flags, send_empty_quality_invalid_uninitialized and
 * send_empty_db_long_not_active, to periodic_protocol_generate, and Down drops them again. Both
 * default to false, so every row present at upgrade gets false, and inserts that omit them do too.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20235000000001_mod_PeriodicDateTimeTelegrams-add_Columns_for_send_empty_mail_for_QualityInvalid_and_DbLongNotActive")]
    public partial class mod_PeriodicDateTimeTelegrams_add_Columns_for_send_empty_mail_for_QualityInvalid_and_DbLongNotActive : Migration
    {
        protected override void Up(MigrationBuilder b)
        {
            // The false default is what lets a NOT NULL column be added to a table that already
            // has rows, since each of those rows needs a value.
            b.AddColumn<bool>(
                name: "send_empty_quality_invalid_uninitialized",
                table: "periodic_protocol_generate",
                type: "bit",
                nullable: false,
                defaultValue: false)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Same shape as the flag above: bit, NOT NULL, default false.
            b.AddColumn<bool>(
                name: "send_empty_db_long_not_active",
                table: "periodic_protocol_generate",
                type: "bit",
                nullable: false,
                defaultValue: false)
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        protected override void Down(MigrationBuilder b)
        {
            // Dropping the columns loses their per-row values; applying Up again restores only the
            // false default.
            b.DropColumn(
               name: "send_empty_quality_invalid_uninitialized",
               table: "periodic_protocol_generate");

            b.DropColumn(
               name: "send_empty_db_long_not_active",
               table: "periodic_protocol_generate");
        }
    }
}
