/*
 * Adds three required longtext columns (Alarms, Data, Order) to plugin and five columns to
 * pluginstyle, seeds adminpanel row 1, and puts a unique index on pluginstyle.NgIf. Down deletes
 * the seeded row first and then drops all eight added columns; the index on NgIf goes with its
 * column.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedVisibilityStylesAndAlarmsStylesModel : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Alarms, Data and Order are NOT NULL, so from here on every plugin insert must supply
            // all three.
            migrationBuilder.AddColumn<string>(
                name: "Alarms",
                table: "plugin",
                type: "longtext",
                nullable: false)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "Data",
                table: "plugin",
                type: "longtext",
                nullable: false)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "Order",
                table: "plugin",
                type: "longtext",
                nullable: false)
                .Annotation("MySql:CharSet", "utf8mb4");

            // This column and the next two are nullable, so existing pluginstyle rows keep working
            // with NULL in them.
            migrationBuilder.AddColumn<string>(
                name: "DefaultAlarmsStyleVariables",
                table: "pluginstyle",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "DefaultGraphStyleVariables",
                table: "pluginstyle",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "HandlerType",
                table: "pluginstyle",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // varchar(79) rather than longtext, because MySQL can index a varchar column in full,
            // which the unique index created below needs.
            migrationBuilder.AddColumn<string>(
                name: "NgIf",
                table: "pluginstyle",
                type: "varchar(79)",
                maxLength: 79,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // StyleType is NOT NULL, unlike the three columns added just before NgIf.
            migrationBuilder.AddColumn<string>(
                name: "StyleType",
                table: "pluginstyle",
                type: "longtext",
                nullable: false)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Fails with a duplicate key error if a row with AdminPanelID 1 already exists.
            migrationBuilder.InsertData(
                table: "adminpanel",
                columns: new[] { "AdminPanelID", "AdminPanelUserRightLevel", "AdminPanelUsername", "AdminPassword", "CreatedAt", "UpdatedAt", "UniqueID", "MobileNumber", "Email" },
                values: new object[] { 1, 0, "", "", 0ul, 0ul, "", null, null });

            // Created only after the NgIf column exists. Being unique, it stops two pluginstyle
            // rows from sharing a non-NULL NgIf, while any number of rows may leave it NULL.
            migrationBuilder.CreateIndex(
                name: "NgIf_UNIQUE",
                table: "pluginstyle",
                column: "NgIf",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The seeded row is removed before the columns, the reverse of Up, where it was
            // inserted after them.
            migrationBuilder.DeleteData(
                table: "adminpanel",
                keyColumn: "AdminPanelID",
                keyValue: 1);

            migrationBuilder.DropColumn(
                name: "Alarms",
                table: "plugin");

            migrationBuilder.DropColumn(
                name: "Data",
                table: "plugin");

            migrationBuilder.DropColumn(
                name: "Order",
                table: "plugin");

            migrationBuilder.DropColumn(
                name: "DefaultAlarmsStyleVariables",
                table: "pluginstyle");

            migrationBuilder.DropColumn(
                name: "DefaultGraphStyleVariables",
                table: "pluginstyle");

            migrationBuilder.DropColumn(
                name: "HandlerType",
                table: "pluginstyle");

            // Dropping NgIf also removes NgIf_UNIQUE, since that index covers only this column, so
            // Down needs no separate DropIndex.
            migrationBuilder.DropColumn(
                name: "NgIf",
                table: "pluginstyle");

            migrationBuilder.DropColumn(
                name: "StyleType",
                table: "pluginstyle");
        }
    }
}
