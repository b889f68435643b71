/*
 * Reversible EF Core migration for the MySQL provider. Up creates the DeviceValueChange_20231225
 * table, with eight required columns, a primary key on Id and a utf8mb4 character set, then seeds
 * four rows into it. The seeding has to follow the table creation. Down drops the table, which
 * undoes both steps.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20231204152148_OptimizeHistoryData")]
    public partial class OptimizeHistoryData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Column types are MySQL type strings, so this table definition applies only to that
            // provider.
            migrationBuilder.CreateTable(
                name: "DeviceValueChange_20231225",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false),
                    Description = table.Column<string>(type: "varchar(256) CHARACTER SET utf8mb4", maxLength: 256, nullable: false),
                    Shl = table.Column<int>(type: "int(11)", nullable: false),
                    Device = table.Column<int>(type: "int(11)", nullable: false),
                    MessageName = table.Column<int>(type: "int(11)", nullable: false),
                    TimeStamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    StatusKey = table.Column<int>(type: "int(11)", nullable: false),
                    Type = table.Column<string>(type: "varchar(50) CHARACTER SET utf8mb4", maxLength: 50, nullable: false)
                },
                constraints: table =>
                {
                    // The key is Id alone and carries no auto-increment annotation, so every
                    // inserted row must give a distinct Id itself.
                    table.PrimaryKey("PK_DeviceValueChange_20231225", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each value row is matched by position to the columns array, not to the table's
            // column order. The first row therefore sets Device 1, MessageName 172, Shl 4 and
            // StatusKey 148.
            migrationBuilder.InsertData(
                table: "DeviceValueChange_20231225",
                columns: new[] { "Id", "Description", "Device", "MessageName", "Shl", "StatusKey", "TimeStamp", "Type" },
                values: new object[,]
                {
                    { 1, "Change Operating mode", 1, 172, 4, 148, new DateTime(2009, 6, 15, 13, 45, 30, 0, DateTimeKind.Unspecified), "HistoryData" },
                    { 2, "Set operation mode", 2, 126, 4, 148, new DateTime(2009, 6, 15, 13, 45, 35, 0, DateTimeKind.Unspecified), "HistoryData" },
                    { 3, "Csg telegram answer", 2, 249, 4, 148, new DateTime(2009, 6, 15, 13, 45, 40, 0, DateTimeKind.Unspecified), "HistoryData" },
                    { 4, "Sig telegram answer", 2, 250, 4, 148, new DateTime(2009, 6, 15, 13, 45, 50, 0, DateTimeKind.Unspecified), "HistoryData" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes the seeded rows, so no separate DeleteData is
            // needed.
            migrationBuilder.DropTable(
                name: "DeviceValueChange_20231225");
        }
    }
}
