/*
 * Creates the TaldaLorInstance table, where each row holds a service instance's start and
 * heartbeat times, version, process ID, host details and network addresses. It also adds a
 * TaldaLorInstanceID column to TaldaLorHeartbeatOutage that can refer to an instance. Down drops
 * the table and then the column.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class TbTaldaLorInstance : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table is created before the column is added, but with no foreign key the two
            // steps do not depend on each other. The four string columns are non-null
            // varchar(255), so every insert must give each of them a value.
            migrationBuilder.CreateTable(
                name: "TaldaLorInstance",
                columns: table => new
                {
                    TaldaLorInstanceID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    UTCDateTime = table.Column<DateTime>(type: "datetime", nullable: false),
                    Version = table.Column<int>(type: "int", nullable: false),
                    ProcessId = table.Column<int>(type: "int", nullable: false),
                    ServiceName = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    HostName = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    IPAddress = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    MACAddress = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    HeartBeatTimestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    StartTimestamp = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    // TaldaLorInstanceID is an identity column, so MySQL assigns it on insert.
                    table.PrimaryKey("PK_TaldaLorInstance", x => x.TaldaLorInstanceID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
            // Existing outage rows get TaldaLorInstanceID 0, which matches no instance because the
            // identity starts at 1. There is no foreign key to enforce the link.
            migrationBuilder.AddColumn<int>(
                name: "TaldaLorInstanceID",
                table: "TaldaLorHeartbeatOutage",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping TaldaLorInstance deletes every instance row. The TaldaLorInstanceID values
            // in outage rows then match nothing until the next step drops that column too.
            migrationBuilder.DropTable(
                name: "TaldaLorInstance");

            migrationBuilder.DropColumn(
                name: "TaldaLorInstanceID",
                table: "TaldaLorHeartbeatOutage");
        }
    }
}
