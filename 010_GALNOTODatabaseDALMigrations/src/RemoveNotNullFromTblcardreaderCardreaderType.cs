/*
 * Allows NULL in CardreaderType on tblcardreader while keeping the tinyint unsigned type. Down
 * makes the column NOT NULL again.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;


#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RemoveNotNullFromTblcardreaderCardreaderType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing values are untouched; only the NOT NULL constraint is lifted.
            migrationBuilder.AlterColumn<byte>(
                name: "CardreaderType",
                table: "tblcardreader",
                type: "tinyint unsigned",
                nullable: true,
                oldClrType: typeof(byte),
                oldType: "tinyint unsigned");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Going back to NOT NULL needs every row to hold a value. From then on, the default of
            // 0 fills inserts that omit the column.
            migrationBuilder.AlterColumn<byte>(
                name: "CardreaderType",
                table: "tblcardreader",
                type: "tinyint unsigned",
                nullable: false,
                defaultValue: (byte)0,
                oldClrType: typeof(byte),
                oldType: "tinyint unsigned",
                oldNullable: true);
        }
    }
}
