/*
 * Creates the device_value_change table and indexes it by CreatedAt; each row holds one recorded
 * value with its device, a 16-byte Machinekey, raw value bytes of up to 255, two timestamps and a
 * status byte, and Down drops the table together with its rows.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddDeviceValueChange : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ID is a MySQL auto-increment bigint, so inserts leave it unset; every other column
            // is non-nullable, so each row must supply all of them.
            migrationBuilder.CreateTable(
                name: "device_value_change",
                columns: table => new
                {
                    ID = table.Column<long>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceId = table.Column<int>(nullable: false),
                    Machinekey = table.Column<byte[]>(maxLength: 16, nullable: false),
                    ValueType = table.Column<int>(nullable: false),
                    ValueRawData = table.Column<byte[]>(maxLength: 255, nullable: false),
                    ValueIndex = table.Column<int>(nullable: false),
                    CreatedAt = table.Column<DateTime>(nullable: false),
                    LocalCreatedAt = table.Column<DateTime>(nullable: false),
                    DateTimeEncoding = table.Column<int>(nullable: false),
                    Status = table.Column<byte>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device_value_change", x => x.ID);
                });

            // The CreatedAt index supports filtering or ordering rows by creation time without
            // scanning the whole table.
            migrationBuilder.CreateIndex(
                name: "ix_device_value_change_CreatedAt",
                table: "device_value_change",
                column: "CreatedAt");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "device_value_change");
        }
    }
}
