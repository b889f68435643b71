/*
 * Creates shldesiredlocalias, which stores one required alias string per device and is tied to
 * shldevice. It also rewrites shldevicevaluechange rows whose Timestamp equals a fixed key value.
 * Down drops the table and runs the same kind of update with a different target value.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class DesiredLocationAlias : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "shldesiredlocalias",
                columns: table => new
                {
                    DeviceId = table.Column<Guid>(type: "char(36)", nullable: false),
                    Alias = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // DeviceId is both the primary key and the foreign key, so each device can
                    // have at most one alias row.
                    table.PrimaryKey("P0_DeviceId", x => x.DeviceId);
                    // Because of the cascade, deleting a shldevice row also deletes its alias row.
                    table.ForeignKey(
                        name: "shldesiredlocalias_ibfk_1",
                        column: x => x.DeviceId,
                        principalTable: "shldevice",
                        principalColumn: "DeviceId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "latin1");

            // Only rows whose Timestamp exactly equals keyValue are changed. AddTicks adds
            // sub-millisecond precision to the value written.
            migrationBuilder.UpdateData(
                table: "shldevicevaluechange",
                keyColumn: "Timestamp",
                keyValue: new DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                column: "Timestamp",
                value: new DateTime(2025, 2, 7, 10, 5, 27, 470, DateTimeKind.Utc).AddTicks(8494));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "shldesiredlocalias");

            // This matches on the same keyValue as Up, so it only changes rows that still hold
            // that value.
            migrationBuilder.UpdateData(
                table: "shldevicevaluechange",
                keyColumn: "Timestamp",
                keyValue: new DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                column: "Timestamp",
                value: new DateTime(2024, 8, 16, 8, 14, 51, 53, DateTimeKind.Utc).AddTicks(6262));
        }
    }
}
