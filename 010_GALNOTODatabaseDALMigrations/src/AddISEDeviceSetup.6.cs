/*
 * Schema migration that adds five MySQL tables for reader and external I/O device setup, each
 * keyed by an auto-increment int column, and seeds four of them with a placeholder row given 0 as
 * its key. Up creates and seeds every table first, then builds indexes, and only at the end adds
 * three cascading foreign keys, so the seed rows are inserted while no constraint yet checks them.
 * Down reverses this by dropping the three foreign keys before any table, which lets the tables
 * then be dropped in an order that ignores their references.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddISEDeviceSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The two IPAddress columns are 64-bit bit fields read as ulong. Only the
            // communication interface reference gets a foreign key later; ID_tb_extIoCluster here
            // stays an unchecked int.
            migrationBuilder.CreateTable(
                name: "tb_iseReaderConfigSetting",
                columns: table => new
                {
                    ID_tb_iseReaderConfigSetting = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    NumReader = table.Column<int>(type: "int(11)", nullable: false),
                    IPAddress_NetworkMask = table.Column<ulong>(type: "bit(64)", nullable: true),
                    ID_tb_iseCommunicationInterface = table.Column<int>(type: "int(11)", nullable: false),
                    Enable = table.Column<bool>(type: "bit(1)", nullable: true),
                    ID_tb_extIoCluster = table.Column<int>(type: "int(11)", nullable: false),
                    LastEditTimestamp = table.Column<DateTime>(type: "datetime", nullable: true),
                    Description = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: false),
                    IPAddress_Gateway = table.Column<ulong>(type: "bit(64)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tb_iseReaderConfigSetting", x => x.ID_tb_iseReaderConfigSetting);
                })
                .Annotation("MySQL:CharSet", "utf8");

            // This inserts a default row with key 0. Only the five listed columns are given, so
            // the nullable columns stay NULL.
            migrationBuilder.InsertData(
                table: "tb_iseReaderConfigSetting",
                columns: new[] { "ID_tb_iseReaderConfigSetting", "NumReader", "ID_tb_iseCommunicationInterface", "ID_tb_extIoCluster", "Description" },
                values: new object[] { 0, 0, 0, 0, "Ohne Daten" });

            // ClusterType is a MySQL enum, so the database accepts only 'Input' or 'Output', even
            // though the EF side sees a string of up to 17 characters.
            migrationBuilder.CreateTable(
                name: "tb_extIoCluster",
                columns: table => new
                {
                    ID_tb_extIoCluster = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ID_tb_iseReaderConfigSetting = table.Column<int>(type: "int(11)", nullable: false),
                    Description = table.Column<string>(type: "varchar(411)", maxLength: 411, nullable: false),
                    ClusterNumber = table.Column<int>(type: "int(11)", nullable: false),
                    ClusterType = table.Column<string>(type: "enum('Input','Output')", maxLength: 17, nullable: false),
                    LastEditTimestamp = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tb_extIoCluster", x => x.ID_tb_extIoCluster);
                })
                .Annotation("MySQL:CharSet", "utf8");

            // The seed cluster points at configuration setting 0, which the insert above supplied,
            // so the cascade key added at the end finds a matching parent. LastEditTimestamp is
            // not listed and stays NULL.
            migrationBuilder.InsertData(
                table: "tb_extIoCluster",
                columns: new[] { "ClusterType", "ID_tb_extIoCluster", "ID_tb_iseReaderConfigSetting", "ClusterNumber", "Description" },
                values: new object[] { "Input", 0, 0, 0, "Input" });

            migrationBuilder.CreateTable(
                name: "tb_extIoCommunicationInterface",
                columns: table => new
                {
                    ID_tb_extIoCommunicationInterface = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    LastEditTimestamp = table.Column<DateTime>(type: "datetime", nullable: true),
                    Description = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tb_extIoCommunicationInterface", x => x.ID_tb_extIoCommunicationInterface);
                })
                .Annotation("MySQL:CharSet", "utf8");

            // Unlike the other seeds, this one also fills LastEditTimestamp, with a fixed value,
            // and it is the only row this migration puts into tb_extIoCommunicationInterface.
            migrationBuilder.InsertData(
                table: "tb_extIoCommunicationInterface",
                columns: new[] { "ID_tb_extIoCommunicationInterface", "LastEditTimestamp", "Description" },
                values: new object[] { 0, new DateTime(2023, 6, 22, 0, 0, 0, 0, DateTimeKind.Unspecified), "TCP Client" });

            migrationBuilder.CreateTable(
                name: "tb_iseCommunicationInterface",
                columns: table => new
                {
                    ID_tb_iseCommunicationInterface = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tb_iseCommunicationInterface", x => x.ID_tb_iseCommunicationInterface);
                })
                .Annotation("MySQL:CharSet", "utf8");

            // Key 0 here is the parent that the configuration setting row inserted earlier already
            // names in ID_tb_iseCommunicationInterface; that reference is only checked once the
            // foreign key at the end exists.
            migrationBuilder.InsertData(
                table: "tb_iseCommunicationInterface",
                columns: new[] { "ID_tb_iseCommunicationInterface", "Description" },
                values: new object[] { 0, "Ohne Daten" });

            // Each foreign key column gets an explicitly named index before its constraint is
            // added, so MySQL, which needs an index on a referencing column, uses this one instead
            // of creating its own.
            migrationBuilder.CreateIndex(
                name: "tb_extIoCluster_FK",
                table: "tb_extIoCluster",
                column: "ID_tb_iseReaderConfigSetting");

            // This is the only new table without a seed row, and ID_tb_device gets neither an
            // index nor a foreign key in this migration. Port is stored as int(10) and read as
            // uint; IPAddress is a plain varchar(45).
            migrationBuilder.CreateTable(
                name: "tb_extIoDevice",
                columns: table => new
                {
                    ID_tb_extIoDevice = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ID_tb_device = table.Column<int>(type: "int(11)", nullable: false),
                    LastEditTimestamp = table.Column<DateTime>(type: "datetime", nullable: true),
                    Description = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    IPAddress = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: true),
                    Port = table.Column<uint>(type: "int(10)", nullable: true),
                    ID_tb_extIoCommunicationInterface = table.Column<int>(type: "int(11)", nullable: false),
                    Enable = table.Column<bool>(type: "bit(1)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tb_extIoDevice", x => x.ID_tb_extIoDevice);
                })
                .Annotation("MySQL:CharSet", "utf8");

            migrationBuilder.CreateIndex(
                name: "tb_extIoDevice_FK",
                table: "tb_extIoDevice",
                column: "ID_tb_extIoCommunicationInterface");

            migrationBuilder.CreateIndex(
                name: "tb_iseReaderConfigSetting_FK",
                table: "tb_iseReaderConfigSetting",
                column: "ID_tb_iseCommunicationInterface");

            // All three keys cascade on delete, forming a chain: deleting a
            // tb_iseCommunicationInterface row removes the tb_iseReaderConfigSetting rows that
            // reference it, and through this key their tb_extIoCluster rows too. For example,
            // deleting interface 0 would take setting 0 and cluster 0 with it.
            migrationBuilder.AddForeignKey(
                name: "tb_extIoCluster_FK",
                table: "tb_extIoCluster",
                column: "ID_tb_iseReaderConfigSetting",
                principalTable: "tb_iseReaderConfigSetting",
                principalColumn: "ID_tb_iseReaderConfigSetting",
                onDelete: ReferentialAction.Cascade);

            // Deleting a tb_extIoCommunicationInterface row removes every tb_extIoDevice row that
            // uses it.
            migrationBuilder.AddForeignKey(
                name: "tb_extIoDevice_FK",
                table: "tb_extIoDevice",
                column: "ID_tb_extIoCommunicationInterface",
                principalTable: "tb_extIoCommunicationInterface",
                principalColumn: "ID_tb_extIoCommunicationInterface",
                onDelete: ReferentialAction.Cascade);

            // Added last, after interface 0 and setting 0 both exist, so the existing seed row
            // already satisfies this constraint when it is created.
            migrationBuilder.AddForeignKey(
                name: "tb_iseReaderConfigSetting_FK",
                table: "tb_iseReaderConfigSetting",
                column: "ID_tb_iseCommunicationInterface",
                principalTable: "tb_iseCommunicationInterface",
                principalColumn: "ID_tb_iseCommunicationInterface",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign keys must go first: tb_iseReaderConfigSetting is dropped below before
            // tb_extIoCluster, which would fail while tb_extIoCluster_FK still referenced it.
            migrationBuilder.DropForeignKey(
                name: "tb_extIoCluster_FK",
                table: "tb_extIoCluster");

            migrationBuilder.DropForeignKey(
                name: "tb_extIoDevice_FK",
                table: "tb_extIoDevice");

            migrationBuilder.DropForeignKey(
                name: "tb_iseReaderConfigSetting_FK",
                table: "tb_iseReaderConfigSetting");

            // Dropping each table also removes its seed row and its indexes, so no separate
            // DeleteData or DropIndex calls are needed.
            migrationBuilder.DropTable(
                name: "tb_iseReaderConfigSetting");

            migrationBuilder.DropTable(
                name: "tb_extIoCluster");

            migrationBuilder.DropTable(
                name: "tb_extIoCommunicationInterface");

            migrationBuilder.DropTable(
                name: "tb_iseCommunicationInterface");

            // tb_extIoDevice is dropped last; with its foreign key already gone, it no longer
            // depends on tb_extIoCommunicationInterface, which was dropped before it.
            migrationBuilder.DropTable(
                name: "tb_extIoDevice");
        }
    }
}
