/*
 * Moves shl_device's primary key from the 16-byte Uuid to a new integer Id that the database
 * generates. A non-unique IX_Uuid index keeps Uuid lookups fast. The migration also widens
 * shelly_cities.CityName and CityNameUTF8 from 100 to 255 characters. Down removes the key, the
 * index and Id, makes Uuid a varbinary(16) primary key again, and narrows both city columns back
 * to 100. This class carries its own DbContext and Migration attributes.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200903070800_UpdateCityNameField")]
    public partial class UpdateCityNameField : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Uuid key has to go first, because a table holds only one primary key and
            // AddPrimaryKey on Id follows.
            migrationBuilder.DropPrimaryKey(
                name: "PRIMARY",
                table: "shl_device");

            // binary(16) is fixed-length, so a stored Uuid shorter than 16 bytes is right-padded
            // when converted from varbinary(16).
            migrationBuilder.AlterColumn<byte[]>(
                name: "Uuid",
                table: "shl_device",
                type: "binary(16)",
                maxLength: 16,
                nullable: false,
                oldClrType: typeof(byte[]),
                oldType: "varbinary(16)",
                oldMaxLength: 16);

            // The annotation asks the MySQL provider to generate Id values when rows are added. Id
            // becomes the primary key just below.
            migrationBuilder.AddColumn<int>(
                name: "Id",
                table: "shl_device",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySql:ValueGeneratedOnAdd", true);

            migrationBuilder.AddPrimaryKey(
                name: "PRIMARY",
                table: "shl_device",
                column: "Id");

            // No unique flag is set, so this index speeds up Uuid lookups but does not stop two
            // devices from sharing a Uuid.
            migrationBuilder.CreateIndex(
                name: "IX_Uuid",
                table: "shl_device",
                column: "Uuid");

            // Widening from varchar(100) to 255 keeps existing values intact. The new column type
            // is left for the provider to derive from maxLength.
            migrationBuilder.AlterColumn<string>(
                name: "CityName",
                table: "shelly_cities",
                maxLength: 255,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100);

            migrationBuilder.AlterColumn<string>(
                name: "CityNameUTF8",
                table: "shelly_cities",
                maxLength: 255,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100);
        }

        /// <summary>
        /// Undoes Up in an order that respects dependencies: the key on Id and the Uuid index go
        /// before Id is dropped and Uuid becomes the key again.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropPrimaryKey(
                name: "PRIMARY",
                table: "shl_device");

            migrationBuilder.DropIndex(
                name: "IX_Uuid",
                table: "shl_device");

            migrationBuilder.DropColumn(
                name: "Id",
                table: "shl_device");

            migrationBuilder.AlterColumn<byte[]>(
                name: "Uuid",
                table: "shl_device",
                type: "varbinary(16)",
                maxLength: 16,
                nullable: false,
                oldClrType: typeof(byte[]),
                oldType: "binary(16)",
                oldMaxLength: 16);

            // Making Uuid the primary key again requires every Uuid to be unique and non-null.
            // IX_Uuid did not enforce uniqueness while Id was the key.
            migrationBuilder.AddPrimaryKey(
                name: "PRIMARY",
                table: "shl_device",
                column: "Uuid");

            // Names longer than 100 characters that were stored after Up do not fit the narrowed
            // column. Depending on the server's SQL mode, they are truncated or the change is
            // rejected.
            migrationBuilder.AlterColumn<string>(
                name: "CityName",
                table: "shelly_cities",
                type: "varchar(100)",
                maxLength: 100,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 255);

            migrationBuilder.AlterColumn<string>(
                name: "CityNameUTF8",
                table: "shelly_cities",
                type: "varchar(100)",
                maxLength: 100,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 255);
        }
    }
}
