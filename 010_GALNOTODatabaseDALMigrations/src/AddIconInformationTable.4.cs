/*
 * Creates the icon_information table with a unique index on its key, seeds view_content with
 * eleven rows, and makes several text columns nullable while dropping their latin1 charset
 * annotation. Down reverses each group: it drops the table, deletes the eleven seeded rows by key,
 * and restores the old VARCHAR types, NOT NULL settings and latin1 charset. Up and Down stay
 * paired, so a row or column change added to one needs its counterpart in the other.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIconInformationTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // All six columns are NOT NULL; icon_width and icon_height are SMALLINT UNSIGNED in
            // the database, 0 to 65535, while their CLR type short holds up to 32767.
            migrationBuilder.CreateTable(
                name: "icon_information",
                columns: table => new
                {
                    idicon_information = table.Column<int>(nullable: false),
                    icon_file_path = table.Column<string>(maxLength: 256, nullable: false),
                    icon_width = table.Column<short>(type: "SMALLINT UNSIGNED", nullable: false),
                    icon_height = table.Column<short>(type: "SMALLINT UNSIGNED", nullable: false),
                    create_date = table.Column<DateTime>(nullable: false),
                    last_update_date = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    // idicon_information is the key that device.icon_file_id refers to once
                    // AddForeignKeyIconFileToDevice runs.
                    table.PrimaryKey("PK_icon_information", x => x.idicon_information);
                })
                .Annotation("MySQL:Charset", "latin1");

            // Each row repeats its key in view_index, for example 13 and 13 for LogDataView; keys
            // 2, 3, 5 to 12, 14 and 15 are left free, and a key already present makes the insert
            // fail.
            migrationBuilder.InsertData(
                table: "view_content",
                columns: new[] { "idview_content", "view_index", "view_name" },
                values: new object[,]
                {
                    { 0, 0, "SiteInfoView" },
                    { 1, 1, "DeviceOverView" },
                    { 4, 4, "TelegramsView" },
                    { 13, 13, "LogDataView" },
                    { 16, 16, "DeviceManagementView" },
                    { 17, 17, "GatewayPortsView" },
                    { 18, 18, "LoggingView" },
                    { 19, 19, "NumbericValueView" },
                    { 20, 20, "EnumerationValuesView" },
                    { 21, 21, "BinaryValuesView" },
                    { 22, 22, "FullAccessView" }
                });

            // satellite_view_controls keeps length 256 and becomes nullable; OldAnnotation only
            // records the previous latin1 charset, the new definition carries none.
            migrationBuilder.AlterColumn<string>(
                name: "satellite_view_controls",
                table: "datapoint",
                maxLength: 256,
                nullable: true,
                oldClrType: typeof(string),
                oldMaxLength: 256)
                .OldAnnotation("MySQL:Charset", "latin1");

            // host_name_pattern was already nullable with length 256, so only the charset
            // annotation changes.
            migrationBuilder.AlterColumn<string>(
                name: "host_name_pattern",
                table: "bus_system",
                maxLength: 256,
                nullable: true,
                oldClrType: typeof(string),
                oldMaxLength: 256,
                oldNullable: true)
                .OldAnnotation("MySQL:Charset", "latin1");

            // The top, mid and bottom view control columns of view are changed the same way:
            // nullable, length 256, latin1 annotation dropped.
            migrationBuilder.AlterColumn<string>(
                name: "top_view_controls",
                table: "view",
                maxLength: 256,
                nullable: true,
                oldClrType: typeof(string),
                oldMaxLength: 256)
                .OldAnnotation("MySQL:Charset", "latin1");

            migrationBuilder.AlterColumn<string>(
                name: "mid_view_controls",
                table: "view",
                maxLength: 256,
                nullable: true,
                oldClrType: typeof(string),
                oldMaxLength: 256)
                .OldAnnotation("MySQL:Charset", "latin1");

            migrationBuilder.AlterColumn<string>(
                name: "bottom_view_controls",
                table: "view",
                maxLength: 256,
                nullable: true,
                oldClrType: typeof(string),
                oldMaxLength: 256)
                .OldAnnotation("MySQL:Charset", "latin1");

            // description loses its 19-character limit and becomes nullable; with no maxLength the
            // provider picks its default string type, matching the TEXT type in the model
            // snapshot.
            migrationBuilder.AlterColumn<string>(
                name: "description",
                table: "translation_string",
                nullable: true,
                oldClrType: typeof(string),
                oldMaxLength: 19)
                .OldAnnotation("MySQL:Charset", "latin1");

            // translation_string_key stays NOT NULL at length 256; only the charset annotation
            // changes.
            migrationBuilder.AlterColumn<string>(
                name: "translation_string_key",
                table: "translation_string",
                maxLength: 256,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 256)
                .OldAnnotation("MySQL:Charset", "latin1");

            // translation becomes nullable, keeping length 256.
            migrationBuilder.AlterColumn<string>(
                name: "translation",
                table: "translation_string",
                maxLength: 256,
                nullable: true,
                oldClrType: typeof(string),
                oldMaxLength: 256)
                .OldAnnotation("MySQL:Charset", "latin1");

            // Comes after CreateTable because the table must exist before an index can be placed
            // on it.
            migrationBuilder.CreateIndex(
                name: "idicon_information_UNIQUE",
                table: "icon_information",
                column: "idicon_information",
                unique: true);
        }

        /// <summary>
        /// Undoes Up group by group: the table, then the seeded rows, then the column definitions.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes idicon_information_UNIQUE, so no separate DropIndex
            // is needed.
            migrationBuilder.DropTable(
                name: "icon_information");

            // One DeleteData per seeded key; the keys 0, 1, 4, 13 and 16 to 22 must match the
            // eleven rows inserted in Up.
            migrationBuilder.DeleteData(
                table: "view_content",
                keyColumn: "idview_content",
                keyValue: 0);

            migrationBuilder.DeleteData(
                table: "view_content",
                keyColumn: "idview_content",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "view_content",
                keyColumn: "idview_content",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "view_content",
                keyColumn: "idview_content",
                keyValue: 13);

            migrationBuilder.DeleteData(
                table: "view_content",
                keyColumn: "idview_content",
                keyValue: 16);

            migrationBuilder.DeleteData(
                table: "view_content",
                keyColumn: "idview_content",
                keyValue: 17);

            migrationBuilder.DeleteData(
                table: "view_content",
                keyColumn: "idview_content",
                keyValue: 18);

            migrationBuilder.DeleteData(
                table: "view_content",
                keyColumn: "idview_content",
                keyValue: 19);

            migrationBuilder.DeleteData(
                table: "view_content",
                keyColumn: "idview_content",
                keyValue: 20);

            migrationBuilder.DeleteData(
                table: "view_content",
                keyColumn: "idview_content",
                keyValue: 21);

            migrationBuilder.DeleteData(
                table: "view_content",
                keyColumn: "idview_content",
                keyValue: 22);

            // satellite_view_controls returns to VARCHAR(256) NOT NULL, so rows that hold NULL in
            // it conflict with this step and must be given a value before Down runs.
            migrationBuilder.AlterColumn<string>(
                name: "satellite_view_controls",
                table: "datapoint",
                type: "VARCHAR(256)",
                maxLength: 256,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 256,
                oldNullable: true)
                .Annotation("MySQL:Charset", "latin1");

            // host_name_pattern stays nullable; only its VARCHAR(256) type and latin1 charset are
            // reapplied.
            migrationBuilder.AlterColumn<string>(
                name: "host_name_pattern",
                table: "bus_system",
                type: "VARCHAR(256)",
                maxLength: 256,
                nullable: true,
                oldClrType: typeof(string),
                oldMaxLength: 256,
                oldNullable: true)
                .Annotation("MySQL:Charset", "latin1");

            // The three view control columns return to NOT NULL, with the same precondition on
            // NULL values as satellite_view_controls.
            migrationBuilder.AlterColumn<string>(
                name: "top_view_controls",
                table: "view",
                type: "VARCHAR(256)",
                maxLength: 256,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 256,
                oldNullable: true)
                .Annotation("MySQL:Charset", "latin1");

            migrationBuilder.AlterColumn<string>(
                name: "mid_view_controls",
                table: "view",
                type: "VARCHAR(256)",
                maxLength: 256,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 256,
                oldNullable: true)
                .Annotation("MySQL:Charset", "latin1");

            migrationBuilder.AlterColumn<string>(
                name: "bottom_view_controls",
                table: "view",
                type: "VARCHAR(256)",
                maxLength: 256,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 256,
                oldNullable: true)
                .Annotation("MySQL:Charset", "latin1");

            // description narrows to VARCHAR(19) NOT NULL; a NULL value or text longer than 19
            // characters, for example a 20-character description, does not fit the restored
            // column.
            migrationBuilder.AlterColumn<string>(
                name: "description",
                table: "translation_string",
                type: "VARCHAR(19)",
                maxLength: 19,
                nullable: false,
                oldClrType: typeof(string),
                oldNullable: true)
                .Annotation("MySQL:Charset", "latin1");

            // Only the explicit VARCHAR(256) type and latin1 charset are restored; nullability is
            // unchanged.
            migrationBuilder.AlterColumn<string>(
                name: "translation_string_key",
                table: "translation_string",
                type: "VARCHAR(256)",
                maxLength: 256,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 256)
                .Annotation("MySQL:Charset", "latin1");

            // translation returns to NOT NULL, so any NULL translations conflict with this step.
            migrationBuilder.AlterColumn<string>(
                name: "translation",
                table: "translation_string",
                type: "VARCHAR(256)",
                maxLength: 256,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 256,
                oldNullable: true)
                .Annotation("MySQL:Charset", "latin1");
        }
    }
}
