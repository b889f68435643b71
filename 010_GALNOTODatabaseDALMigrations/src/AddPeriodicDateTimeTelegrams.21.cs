/*
 * Up narrows devices_setup.setup_tag from a nullable varchar(128) to a non-null varchar(45) and
 * seeds one devices_setup row tagged DT.2022. Down undoes these steps in reverse order, removing
 * the row first and then widening the column back.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // After this change, values longer than 45 characters no longer fit. The column also
            // becomes non-null, with an empty string as its default.
            migrationBuilder.AlterColumn<string>(
                name: "setup_tag",
                table: "devices_setup",
                type: "varchar(45)",
                maxLength: 45,
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "varchar(128)",
                oldMaxLength: 128)
                .OldAnnotation("MySql:CharSet", "utf8mb3");

            // The id 145 is supplied explicitly, so this insert fails if devices_setup already
            // holds a row with that id.
            migrationBuilder.InsertData(
                table: "devices_setup",
                columns: new[] { "id", "device_id", "is_setup_relais_coupling", "radar_setup_enabled", "setup_tag" },
                values: new object[] { 145, "008421", false, false, "DT.2022" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The seeded row is deleted before the column is altered, which mirrors Up step for
            // step.
            migrationBuilder.DeleteData(
                table: "devices_setup",
                keyColumn: "id",
                keyValue: 145);

            // This restores the 128-character length and allows null again.
            migrationBuilder.AlterColumn<string>(
                name: "setup_tag",
                table: "devices_setup",
                type: "varchar(128)",
                maxLength: 128,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(45)",
                oldMaxLength: 45)
                .OldAnnotation("MySql:CharSet", "utf8mb3");
        }
    }
}
