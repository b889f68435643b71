/*
 * Widens DevicePID.D2Default from varchar(52) to varchar(256) and keeps it NOT NULL. It then sets
 * that column to an empty string on the rows with ID 99 and 100.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class Update_Table_Device_PID_99_And_100 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterColumn<string>(
                name: "D2Default",
                table: "DevicePID",
                type: "varchar(256)",
                maxLength: 256,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(52)",
                oldMaxLength: 52)
                .Annotation("MySql:CharSet", "utf8mb4");

            // An empty string meets the NOT NULL rule kept above, which null would break. Each
            // call updates only the single row matched by its key.
            migrationBuilder.UpdateData(
                table: "DevicePID",
                keyColumn: "ID",
                keyValue: 99,
                column: "D2Default",
                value: "");

            migrationBuilder.UpdateData(
                table: "DevicePID",
                keyColumn: "ID",
                keyValue: 100,
                column: "D2Default",
                value: "");
        }
    }
}
