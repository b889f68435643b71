/*
 * Creates two tables on Up: ShlDevices, keyed by an auto-incremented ShlDeviceId, and
 * TelegramStates, keyed by an auto-incremented ID.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddHasErrorToShlDevice : Migration
    {
        /// <summary>
        /// Both tables are built from nothing, so Up fails if either name is already taken. MySQL
        /// commits each CREATE TABLE on its own, so ShlDevices stays in place even when creating
        /// TelegramStates fails. HasError is a non-nullable tinyint mapped to sbyte.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Location and State store their enum names as varchar(100).
            migrationBuilder.CreateTable(
                name: "ShlDevices",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Identifier = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true),
                    Name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    Description = table.Column<string>(type: "longtext", nullable: true),
                    LocationId = table.Column<int>(type: "int", nullable: false),
                    Location = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false),
                    DeviceStorageIndex = table.Column<int>(type: "int", nullable: false),
                    State = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false),
                    HasError = table.Column<sbyte>(type: "tinyint", nullable: false)
                },
                constraints: table =>
                {
                    // Only ShlDeviceId is unique; Identifier, Name and the other columns may
                    // repeat across rows.
                    table.PrimaryKey("PK_ShlDevices", x => x.ShlDeviceId);
                });

            // The text fields are nullable longtext. IsRead and IsReadResponseSent (tinyint as
            // sbyte), ReadResponseValue and SeqNo (int) are non-nullable with no default, so
            // inserts supply all four; the seed rows in AddInitialDataToTelegramStates set them to
            // zero.
            migrationBuilder.CreateTable(
                name: "TelegramStates",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Destination = table.Column<string>(type: "longtext", nullable: true),
                    Direction = table.Column<string>(type: "longtext", nullable: true),
                    Group = table.Column<string>(type: "longtext", nullable: true),
                    Initialized = table.Column<string>(type: "longtext", nullable: true),
                    IsReadResponseSent = table.Column<sbyte>(type: "tinyint", nullable: false),
                    IsRead = table.Column<sbyte>(type: "tinyint", nullable: false),
                    ReadResponseValue = table.Column<int>(type: "int", nullable: false),
                    ReadTelegram = table.Column<string>(type: "longtext", nullable: true),
                    SeqNo = table.Column<int>(type: "int", nullable: false),
                    Source = table.Column<string>(type: "longtext", nullable: true),
                    Timestamp = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    // ID is the only key here; none of the text columns gets an index.
                    table.PrimaryKey("PK_TelegramStates", x => x.ID);
                });
        }
    }
}
