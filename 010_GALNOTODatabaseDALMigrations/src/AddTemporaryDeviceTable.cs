/*
 * Migration that creates the TemporaryDevice table and its per-day TemporaryDeviceValue child
 * table, seeds Interface rows and their folder relations, and renames Interface row 3. Up creates
 * the parent before the child so the child's foreign key has a target, then inserts the seed data.
 * Down drops the child before the parent, deletes each seeded row by its key and restores the old
 * name of row 3.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20211222125526_AddTemporaryDeviceTable")]
    public partial class AddTemporaryDeviceTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {


            // Each temporary device gets a database-generated integer id. SerialNumber and
            // DeviceType are required, while CommunicationChannelConfiguration and TypeInfo may be
            // NULL.
            migrationBuilder.CreateTable(
                name: "TemporaryDevice",
                columns: table => new
                {
                    TemporaryDeviceId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    SerialNumber = table.Column<string>(type: "varchar(99)", maxLength: 99, nullable: false, comment: "Seriennummer")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DeviceType = table.Column<string>(type: "varchar(99)", maxLength: 99, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CommunicationChannelConfiguration = table.Column<string>(type: "varchar(199)", maxLength: 199, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TypeInfo = table.Column<string>(type: "varchar(299)", maxLength: 299, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TemporaryDevice", x => x.TemporaryDeviceId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each value row points to one TemporaryDevice. Max is a tinyint unsigned, so it holds
            // 0 to 255. Values is stored as a json column mapping DateTime keys to arbitrary
            // objects.
            migrationBuilder.CreateTable(
                name: "TemporaryDeviceValue",
                columns: table => new
                {
                    TemporaryDeviceValueId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    TemporaryDeviceId = table.Column<int>(type: "int", nullable: false),
                    DayTimestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    Max = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    Values = table.Column<Dictionary<DateTime, object>>(type: "json", nullable: true)
                },
                constraints: table =>
                {
                    // TemporaryDeviceValueId alone is the key, so several value rows may share the
                    // same device and DayTimestamp.
                    table.PrimaryKey("PK_TemporaryDeviceValue", x => x.TemporaryDeviceValueId);
                    // Cascade means deleting a TemporaryDevice also deletes all of its
                    // TemporaryDeviceValue rows.
                    table.ForeignKey(
                        name: "FK_TemporaryDeviceValue_TemporaryDevice_TemporaryDeviceId",
                        column: x => x.TemporaryDeviceId,
                        principalTable: "TemporaryDevice",
                        principalColumn: "TemporaryDeviceId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Seeds six Interface rows with fixed ids. Only 140001 has IsParam set, and none is
            // marked as a context.
            migrationBuilder.InsertData(
                table: "Interface",
                columns: new[] { "InterfaceId", "FriendlyName", "InternalName", "IsContext", "IsParam" },
                values: new object[,]
                {
                    { 40001, "Temporary Device", "temporaryDevice", false, false },
                    { 140001, "string", "stringName", false, true },
                    { 140002, "integer", "integerName", false, false },
                    { 140003, "Hours on", "hourOn", false, false },
                    { 140004, "Energy on", "energyOn", false, false },
                    { 140005, "???", "userChannel", false, false }
                });

            // Links five of the six new interfaces to folder 2 under block 27001; 140002 gets no
            // relation row.
            migrationBuilder.InsertData(
                table: "InterfaceGroupFolderRelation",
                columns: new[] { "BlockId", "InterfaceGroupFolderId", "InterfaceId" },
                values: new object[,]
                {
                    { 27001, 2, 40001 },
                    { 27001, 2, 140001 },
                    { 27001, 2, 140003 },
                    { 27001, 2, 140004 },
                    { 27001, 2, 140005 }
                });

            // Renames the existing Interface row 3; Down restores "operationStatus".
            migrationBuilder.UpdateData(
                table: "Interface",
                keyColumn: "InterfaceId",
                keyValue: 3,
                column: "InternalName",
                value: "temporaryDeviceValues");

            // Indexes TemporaryDeviceValue.TemporaryDeviceId so a device's value rows can be found
            // through the index.
            migrationBuilder.CreateIndex(
                name: "FK_TemporaryDeviceValue_TemporaryDevice",
                table: "TemporaryDeviceValue",
                column: "TemporaryDeviceId");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {

            // The child table goes first because its foreign key references TemporaryDevice, and
            // MySQL rejects dropping a table that a foreign key still references.
            migrationBuilder.DropTable(
                name: "TemporaryDeviceValue");

            migrationBuilder.DropTable(
                name: "TemporaryDevice");

            // Each seeded Interface row is deleted by its single-column key, with one call per id
            // from 40001 to 140005.
            migrationBuilder.DeleteData(
                table: "Interface",
                keyColumn: "InterfaceId",
                keyValue: 40001);

            migrationBuilder.DeleteData(
                table: "Interface",
                keyColumn: "InterfaceId",
                keyValue: 140001);

            migrationBuilder.DeleteData(
                table: "Interface",
                keyColumn: "InterfaceId",
                keyValue: 140002);

            migrationBuilder.DeleteData(
                table: "Interface",
                keyColumn: "InterfaceId",
                keyValue: 140003);

            migrationBuilder.DeleteData(
                table: "Interface",
                keyColumn: "InterfaceId",
                keyValue: 140004);

            migrationBuilder.DeleteData(
                table: "Interface",
                keyColumn: "InterfaceId",
                keyValue: 140005);

            // Relation rows have a three-column key, so each delete names BlockId,
            // InterfaceGroupFolderId and InterfaceId together.
            migrationBuilder.DeleteData(
                table: "InterfaceGroupFolderRelation",
                keyColumns: new[] { "BlockId", "InterfaceGroupFolderId", "InterfaceId" },
                keyValues: new object[] { 27001, 2, 40001 });

            migrationBuilder.DeleteData(
                table: "InterfaceGroupFolderRelation",
                keyColumns: new[] { "BlockId", "InterfaceGroupFolderId", "InterfaceId" },
                keyValues: new object[] { 27001, 2, 140001 });

            migrationBuilder.DeleteData(
                table: "InterfaceGroupFolderRelation",
                keyColumns: new[] { "BlockId", "InterfaceGroupFolderId", "InterfaceId" },
                keyValues: new object[] { 27001, 2, 140003 });

            migrationBuilder.DeleteData(
                table: "InterfaceGroupFolderRelation",
                keyColumns: new[] { "BlockId", "InterfaceGroupFolderId", "InterfaceId" },
                keyValues: new object[] { 27001, 2, 140004 });

            migrationBuilder.DeleteData(
                table: "InterfaceGroupFolderRelation",
                keyColumns: new[] { "BlockId", "InterfaceGroupFolderId", "InterfaceId" },
                keyValues: new object[] { 27001, 2, 140005 });

            // Puts back the name that Up replaced, leaving row 3 as it was before the migration.
            migrationBuilder.UpdateData(
                table: "Interface",
                keyColumn: "InterfaceId",
                keyValue: 3,
                column: "InternalName",
                value: "operationStatus");
        }
    }
}
