/*
 * An Entity Framework Core migration for MySQL that turns yur_Rights.Id into an auto-increment
 * identity column, creates the yac_YouviEventHistory table and rearranges the yur_Rights seed
 * descriptions while adding a third row. Up changes the key column between dropping and re-adding
 * its primary key and the foreign key that references it. Down undoes the same steps in mirrored
 * order.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220614114243_AddedYouviEventHistory")]
    public partial class AddedYouviEventHistory : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The yur_UserRights foreign key references PK_yur_Rights, so it is dropped before
            // that key is dropped and re-added once the key exists again.
            migrationBuilder.DropForeignKey(
                name: "FK_yur_UserRights_yur_Rights",
                table: "yur_UserRights");

            migrationBuilder.DropPrimaryKey(
                name: "PK_yur_Rights",
                table: "yur_Rights");

            // Type and nullability stay int and not null; only the identity annotation is added,
            // so MySQL generates Id values from now on.
            migrationBuilder.AlterColumn<int>(
                name: "Id",
                table: "yur_Rights",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            migrationBuilder.AddPrimaryKey(
                name: "PK_yur_Rights",
                table: "yur_Rights",
                column: "Id");

            // Recreated with NoAction, so deleting a right no longer removes its yur_UserRights
            // rows; Down brings back Cascade.
            migrationBuilder.AddForeignKey(
                name: "FK_yur_UserRights_yur_Rights",
                table: "yur_UserRights",
                column: "RightsId",
                principalTable: "yur_Rights",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);

            // The history table has no foreign keys and only the Id primary key. timestamp
            // defaults to the current time, deviceGuid is a fixed 38-character column defaulting
            // to an empty string, and old_value and new_value may be null.
            migrationBuilder.CreateTable(
                name: "yac_YouviEventHistory",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    youviUser = table.Column<string>(type: "varchar(142)", maxLength: 142, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    timestamp = table.Column<DateTimeOffset>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    deviceGuid = table.Column<string>(type: "char(38)", fixedLength: true, maxLength: 38, nullable: false, defaultValueSql: "''")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    old_value = table.Column<string>(type: "text", nullable: true),
                    new_value = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_yac_YouviEventHistory", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // With the Down values, the descriptions shift one place: Id 1 goes from
            // "Administrator" to "User with limitations", Id 2 from "User with limitations" to the
            // full administration text, and the new Id 3 takes "Administrator".
            migrationBuilder.UpdateData(
                table: "yur_Rights",
                keyColumn: "Id",
                keyValue: 1,
                column: "Description",
                value: "User with limitations");

            migrationBuilder.UpdateData(
                table: "yur_Rights",
                keyColumn: "Id",
                keyValue: 2,
                column: "Description",
                value: "User with full administration rights");

            // Id 3 is given explicitly rather than taken from the new identity column, so the seed
            // keys stay 1, 2 and 3.
            migrationBuilder.InsertData(
                table: "yur_Rights",
                columns: new[] { "Id", "Description" },
                values: new object[] { 3, "Administrator" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped first for the same reason as in Up, because the primary key it references is
            // dropped and rebuilt below.
            migrationBuilder.DropForeignKey(
                name: "FK_yur_UserRights_yur_Rights",
                table: "yur_UserRights");

            migrationBuilder.DropTable(
                name: "yac_YouviEventHistory");

            migrationBuilder.DropPrimaryKey(
                name: "PK_yur_Rights",
                table: "yur_Rights");

            // Only OldAnnotation is set, so the identity strategy is removed and Id values must be
            // supplied again.
            migrationBuilder.AlterColumn<int>(
                name: "Id",
                table: "yur_Rights",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            migrationBuilder.AddPrimaryKey(
                name: "PK_yur_Rights",
                table: "yur_Rights",
                column: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_yur_UserRights_yur_Rights",
                table: "yur_UserRights",
                column: "RightsId",
                principalTable: "yur_Rights",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // This runs after the foreign key is restored with Cascade, so any yur_UserRights rows
            // that point at right 3 are deleted along with it.
            migrationBuilder.DeleteData(
                table: "yur_Rights",
                keyColumn: "Id",
                keyValue: 3);

            migrationBuilder.UpdateData(
                table: "yur_Rights",
                keyColumn: "Id",
                keyValue: 1,
                column: "Description",
                value: "Administrator");

            migrationBuilder.UpdateData(
                table: "yur_Rights",
                keyColumn: "Id",
                keyValue: 2,
                column: "Description",
                value: "User with limitations");
        }
    }
}
