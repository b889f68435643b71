/*
 * Schema migration that replaces the HistoryBufferEntry table with three periodic-telegram tables,
 * relaxes defaults on three Device columns, seeds two HistoryEntryType rows and adds lookup
 * indexes. Up applies these steps, and Down undoes them, finishing by recreating the buffer table
 * through raw MySQL. Neither direction copies rows between the old and new tables, so buffered
 * history is lost on Up and the recreated buffer table starts empty on Down. The attributes bind
 * the class to the YouviEntities context and give it its migration identifier.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(Models.YouviEntities))]
    [Migration("20231204152148_OptimizeHistoryData")]
    public partial class OptimizeHistoryData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table is dropped without copying its rows, so any buffered entries are gone
            // after Up; Down recreates the table empty.
            migrationBuilder.DropTable(
                name: "HistoryBufferEntry");

            // Header row for periodic data; the identity annotation makes MySQL fill
            // PeriodicDataTelegramId by AUTO_INCREMENT, and EntryTypeId may be NULL here, unlike
            // in PeriodicDateTimeTelegrams.
            migrationBuilder.CreateTable(
                name: "PeriodicDataTelegrams",
                columns: table => new
                {
                    PeriodicDataTelegramId = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    EntryTypeId = table.Column<int>(type: "int(11)", nullable: true),
                    TimestampUTC = table.Column<DateTime>(type: "DATETIME", nullable: false),
                    YouV21No = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PeriodicDataTelegrams", x => x.PeriodicDataTelegramId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each row holds one named record time; Name is limited to 180 characters and is kept
            // unique by the Name_UNIQUE index created below.
            migrationBuilder.CreateTable(
                name: "PeriodicDateTimeTelegrams",
                columns: table => new
                {
                    PeriodicDateTimeTelegramId = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    EntryTypeId = table.Column<int>(type: "int(11)", nullable: false),
                    RecordTime = table.Column<DateTime>(type: "DATETIME", nullable: false),
                    Name = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    YouV21No = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PeriodicDateTimeTelegrams", x => x.PeriodicDateTimeTelegramId);
                },
                comment: "Define date and time of periodic telegrams in youV21")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Values refer to PeriodicDataTelegrams only through PeriodicDataTelegramId and an
            // index, and no foreign key constraint is declared here, so the database neither
            // rejects orphan values nor cascades deletes. Value is unsigned 64-bit, so negative
            // numbers cannot be stored, and the C# property TextValue maps to the column
            // Text_Value.
            migrationBuilder.CreateTable(
                name: "PeriodicValues",
                columns: table => new
                {
                    PeriodicDataValueId = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    PeriodicDataTelegramId = table.Column<int>(type: "int(11)", nullable: false),
                    ValueId = table.Column<int>(type: "int(11)", maxLength: 180, nullable: false),
                    Value = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    TextValue = table.Column<string>(name: "Text_Value", type: "varchar(180)", maxLength: 180, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PeriodicValues", x => x.PeriodicDataValueId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Removes the default of 42 but keeps the column nullable and its comment, so an
            // insert that omits YouPictureNo now stores NULL instead of 42; Down puts the default
            // back.
            migrationBuilder.AlterColumn<int>(
                name: "YouPictureNo",
                table: "Device",
                type: "int(11)",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int(11)",
                oldDefaultValue: 42,
                comment: "Not needed for VirtualDevice",
                oldComment: "Not needed for VirtualDevice");

            // Removes the default of 0 and, because no comment argument is given, also clears the
            // column comment; Down restores both.
            migrationBuilder.AlterColumn<sbyte>(
                name: "Installed",
                table: "Device",
                type: "tinyint(1)",
                nullable: true,
                oldClrType: typeof(sbyte),
                oldType: "tinyint(1)",
                oldDefaultValue: (sbyte)0,
                oldComment: "Not needed for VirtualDevice");

            // Adds a database default written as the SQL bit literal b'0', so a row inserted
            // without HasError gets 0, which reads as false.
            migrationBuilder.AlterColumn<bool>(
                name: "HasError",
                table: "Device",
                type: "tinyint(1)",
                nullable: true,
                defaultValueSql: "b'0'",
                oldClrType: typeof(bool),
                oldType: "tinyint(1)");

            // Seeds entry types 6 and 7; Down deletes them again one key at a time.
            migrationBuilder.InsertData(
                table: "HistoryEntryType",
                columns: new[] { "HistoryEntryTypeId", "Name" },
                values: new object[,]
                {
                    { 6, "Virtual device" },
                    { 7, "Database event" }
                });

            // These indexes speed joins and lookups on the referencing columns; despite the
            // FK-style names, an index alone enforces no relationship.
            migrationBuilder.CreateIndex(
                name: "FK_HistoryEntry_EntryTypeId_idx",
                table: "HistoryEntry",
                column: "EntryTypeId");

            migrationBuilder.CreateIndex(
                name: "historydata_historyentryid_fk_idx",
                table: "HistoryData",
                column: "HistoryEntryId");

            migrationBuilder.CreateIndex(
                name: "FK_PeriodicDataTelegrams_EntryTypeId_idx",
                table: "PeriodicDataTelegrams",
                column: "EntryTypeId");

            migrationBuilder.CreateIndex(
                name: "FK_PeriodicDateTimeTelegrams_EntryTypeId_idx",
                table: "PeriodicDateTimeTelegrams",
                column: "EntryTypeId");

            // Because the index is unique, inserting a second row with the same Name fails with a
            // duplicate-key error.
            migrationBuilder.CreateIndex(
                name: "Name_UNIQUE",
                table: "PeriodicDateTimeTelegrams",
                column: "Name",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "FK_PeriodicValues_PeriodicDataTelegramId_idx",
                table: "PeriodicValues",
                column: "PeriodicDataTelegramId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping each new table also drops its own indexes, which is why Down removes only
            // the two indexes that belong to pre-existing tables.
            migrationBuilder.DropTable(
                name: "PeriodicDataTelegrams");

            migrationBuilder.DropTable(
                name: "PeriodicDateTimeTelegrams");

            migrationBuilder.DropTable(
                name: "PeriodicValues");

            migrationBuilder.DropIndex(
                name: "FK_HistoryEntry_EntryTypeId_idx",
                table: "HistoryEntry");

            migrationBuilder.DropIndex(
                name: "historydata_historyentryid_fk_idx",
                table: "HistoryData");

            migrationBuilder.DeleteData(
                table: "HistoryEntryType",
                keyColumn: "HistoryEntryTypeId",
                keyValue: 6);

            migrationBuilder.DeleteData(
                table: "HistoryEntryType",
                keyColumn: "HistoryEntryTypeId",
                keyValue: 7);

            // Restores the default of 42 for new rows while leaving the column nullable, so
            // existing NULL values stay NULL.
            migrationBuilder.AlterColumn<int>(
                name: "YouPictureNo",
                table: "Device",
                type: "int(11)",
                nullable: true,
                defaultValue: 42,
                comment: "Not needed for VirtualDevice",
                oldClrType: typeof(int),
                oldType: "int(11)",
                oldNullable: true,
                oldComment: "Not needed for VirtualDevice");

            migrationBuilder.AlterColumn<sbyte>(
                name: "Installed",
                table: "Device",
                type: "tinyint(1)",
                nullable: true,
                defaultValue: (sbyte)0,
                comment: "Not needed for VirtualDevice",
                oldClrType: typeof(sbyte),
                oldType: "tinyint(1)",
                oldNullable: true);

            // Drops the b'0' default added by Up, so an insert that omits HasError again stores
            // NULL.
            migrationBuilder.AlterColumn<bool>(
                name: "HasError",
                table: "Device",
                type: "tinyint(1)",
                nullable: true,
                oldClrType: typeof(bool),
                oldType: "tinyint(1)",
                oldDefaultValueSql: "b'0'");

            // Raw SQL recreates the buffer table with InnoDB and explicit utf8mb4 collation, and
            // IF NOT EXISTS keeps Down from failing when the table is already present. The table
            // comes back empty, and Value is a double column rather than the unsigned bigint used
            // in PeriodicValues.
            migrationBuilder.Sql(@$"
                                    CREATE TABLE IF NOT EXISTS `HistoryBufferEntry`(
                                      `HistoryBufferEntryId` int(11) NOT NULL AUTO_INCREMENT,
                                      `HistoryEntryTypeId` int(11) NOT NULL,
                                      `RecordTime` datetime NOT NULL,
                                      `Name` varchar(180) NOT NULL COLLATE 'utf8mb4_general_ci',
                                      `YouV21No` int(11) NOT NULL,
                                      `Value` double,
                                      `Text_Value` varchar(180) COLLATE 'utf8mb4_general_ci',
                                      `DataHistoryEntryType` varchar(45) NOT NULL COLLATE 'utf8mb4_general_ci',
                                      PRIMARY KEY(`HistoryBufferEntryId`))ENGINE = InnoDB AUTO_INCREMENT = 1 DEFAULT CHARSET = utf8mb4 COLLATE = utf8mb4_general_ci;
                                  ");
        }
    }
}
