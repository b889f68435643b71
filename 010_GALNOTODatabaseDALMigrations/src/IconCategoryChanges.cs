/*
 * Reworks icon categories as an EF Core migration bound to the YouviEntities context. Up runs raw
 * SQL in the listed order: it re-points icon rows, deletes category rows, then rewrites category
 * descriptions by hard-coded id. It ends with one UpdateData call on category 1, and Down changes
 * only that same column back. The SQL uses backtick-quoted identifiers, MySQL style.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20260218134837_IconCategoryChanges")]
    public partial class IconCategoryChanges : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Runs before the delete below, so the icon rows are changed while the category rows
            // that the next statement removes still exist.
            migrationBuilder.Sql("UPDATE `icon` SET `icon_category_id` = `icon_new` WHERE `icon_category_id` = `icon_base`;");
            // Removes the category rows matched by this condition, and rolling back does not bring
            // them back.
            migrationBuilder.Sql("DELETE FROM `icon_category` WHERE `icon_category_id` = `icon_base`;");
            // Each statement from here on sets a German description on one category chosen by its
            // fixed id. An id with no matching row changes nothing and raises no error.
            migrationBuilder.Sql("UPDATE `icon_category` SET `description` = 'Alarm-Icons' WHERE `icon_category_id` = 1;");
            migrationBuilder.Sql("UPDATE `icon_category` SET `description` = 'Allgemeine Icons' WHERE `icon_category_id` = 15;");
            migrationBuilder.Sql("UPDATE `icon_category` SET `description` = 'Batterie-Icons' WHERE `icon_category_id` = 11;");
            migrationBuilder.Sql("UPDATE `icon_category` SET `description` = 'Beleuchtung' WHERE `icon_category_id` = 3;");
            migrationBuilder.Sql("UPDATE `icon_category` SET `description` = 'Ventilations-Icons' WHERE `icon_category_id` = 12;");
            migrationBuilder.Sql("UPDATE `icon_category` SET `description` = 'Fernbedienungs-Icons' WHERE `icon_category_id` = 13;");
            migrationBuilder.Sql("UPDATE `icon_category` SET `description` = 'Fenster-Icons' WHERE `icon_category_id` = 49;");
            migrationBuilder.Sql("UPDATE `icon_category` SET `description` = 'Feuerwehr-Icons' WHERE `icon_category_id` = 50;");
            migrationBuilder.Sql("UPDATE `icon_category` SET `description` = 'Fahrenheit-Icons' WHERE `icon_category_id` = 52;");
            migrationBuilder.Sql("UPDATE `icon_category` SET `description` = 'Feinstaub-Icons' WHERE `icon_category_id` = 8;");
            migrationBuilder.Sql("UPDATE `icon_category` SET `description` = 'Frost-Icons' WHERE `icon_category_id` = 53;");
            migrationBuilder.Sql("UPDATE `icon_category` SET `description` = 'Geschwindigkeits-Icons' WHERE `icon_category_id` = 51;");
            migrationBuilder.Sql("UPDATE `icon_category` SET `description` = 'Bewegungs-Icons' WHERE `icon_category_id` = 50;");
            migrationBuilder.Sql("UPDATE `icon_category` SET `description` = 'Tür-Icons' WHERE `icon_category_id` = 11;");
            migrationBuilder.Sql("UPDATE `icon_category` SET `description` = 'Ohr-Icons' WHERE `icon_category_id` = 10;");
            migrationBuilder.Sql("UPDATE `icon_category` SET `description` = 'Auge-Icons' WHERE `icon_category_id` = 48;");
            migrationBuilder.Sql("UPDATE `icon_category` SET `description` = 'Energie-Icons' WHERE `icon_category_id` = 9;");

            // Goes through EF Core's typed data-update API rather than raw SQL, so the provider
            // builds the UPDATE for the icon_category_id 1 row itself.
            migrationBuilder.UpdateData(
                table: "icon_category",
                keyColumn: "icon_category_id",
                keyValue: 1,
                column: "name",
                value: new DateTime(2026, 2, 18, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses only Up's UpdateData, so the icon changes, deleted categories and new
            // descriptions from Up's SQL stay in place after a rollback.
            migrationBuilder.UpdateData(
                table: "icon_category",
                keyColumn: "icon_category_id",
                keyValue: 1,
                column: "name",
                value: new DateTime(2024, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }
    }
}
