/*
 * Adds DateTime and State columns to DeviceTelegrams and seeds two TelegramStates rows, IDs 0 and
 * 1, with empty text and zero numbers. Down deletes the two rows by ID and drops the columns.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddInitialDataToTelegramStates : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so existing DeviceTelegrams rows receive the fixed
            // default given here, with an unspecified DateTimeKind.
            migrationBuilder.AddColumn<DateTime>(
                name: "DateTime",
                table: "DeviceTelegrams",
                type: "datetime(6)",
                nullable: false,
                defaultValue: new DateTime(1990, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

            // Existing DeviceTelegrams rows get State 0.
            migrationBuilder.AddColumn<short>(
                name: "State",
                table: "DeviceTelegrams",
                type: "smallint",
                nullable: false,
                defaultValue: (short)0);

            // The tinyint columns get (sbyte)0 so that each value matches the CLR type those
            // columns were created with. Each inner row pairs with the column list by position.
            migrationBuilder.InsertData(
                table: "TelegramStates",
                columns: new[] { "ID", "Destination", "Direction", "Group", "Initialized", "IsRead", "IsReadResponseSent", "ReadResponseValue", "ReadTelegram", "SeqNo", "Source", "Timestamp" },
                values: new object[,]
                {
                    { 0, "", "", "", "", (sbyte)0, (sbyte)0, 0, "", 0, "", "" },
                    { 1, "", "", "", "", (sbyte)0, (sbyte)0, 0, "", 0, "", "" }
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "TelegramStates",
                keyColumn: "ID",
                keyValue: 0);

            migrationBuilder.DeleteData(
                table: "TelegramStates",
                keyColumn: "ID",
                keyValue: 1);

            migrationBuilder.DropColumn(
                name: "DateTime",
                table: "DeviceTelegrams");

            migrationBuilder.DropColumn(
                name: "State",
                table: "DeviceTelegrams");
        }
    }
}
