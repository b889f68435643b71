/*
 * Creates helios_connectionToServers, which holds a serverId and an integer typeOfConnection per
 * row, and helios_serverAdresses. Each helios_serverAdresses row holds an adress, port, priority
 * and reachability fields for a server, tied to a connection through connectionId. Up creates the
 * connections table first because the addresses table references it, then adds the indexes. Down
 * drops the tables in reverse order, which also removes their indexes.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210629065204_AddTablesForHelios")]
    public partial class AddTablesForHelios : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Id key autoincrements. serverId and typeOfConnection are both required integers.
            migrationBuilder.CreateTable(
                name: "helios_connectionToServers",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    serverId = table.Column<int>(nullable: false),
                    typeOfConnection = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_helios_connectionToServers", x => x.Id);
                });

            // lastTimeReachable and IsReachable are nullable, so an address row can be inserted
            // before any reachability value is known.
            migrationBuilder.CreateTable(
                name: "helios_serverAdresses",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    serverId = table.Column<int>(nullable: false),
                    connectionId = table.Column<int>(nullable: false),
                    priority = table.Column<int>(nullable: false),
                    adress = table.Column<string>(maxLength: -1, nullable: false),
                    port = table.Column<int>(nullable: false),
                    lastTimeReachable = table.Column<DateTime>(nullable: true),
                    IsReachable = table.Column<bool>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_helios_serverAdresses", x => x.Id);
                    // Restrict: a connection row cannot be deleted while any address row still
                    // points at it.
                    table.ForeignKey(
                        name: "FK_helios_serverAdresses_helios_connectionToServers_connectionId",
                        column: x => x.connectionId,
                        principalTable: "helios_connectionToServers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateIndex(
                name: "IX_helios_connectionToServers_Id",
                table: "helios_connectionToServers",
                column: "Id");

            // These single-column indexes on the connections table serve filtering by server or by
            // connection type.
            migrationBuilder.CreateIndex(
                name: "IX_helios_connectionToServers_serverId",
                table: "helios_connectionToServers",
                column: "serverId");

            migrationBuilder.CreateIndex(
                name: "IX_helios_connectionToServers_typeOfConnection",
                table: "helios_connectionToServers",
                column: "typeOfConnection");

            // With this unique key, a second row with the same adress, port and serverId is
            // rejected even if it has a different connectionId.
            migrationBuilder.CreateIndex(
                name: "IX_helios_serverAdresses_adress_port_serverId",
                table: "helios_serverAdresses",
                columns: new[] { "adress", "port", "serverId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_helios_serverAdresses_Id",
                table: "helios_serverAdresses",
                column: "Id");

            // The indexes on IsReachable, lastTimeReachable and priority serve filtering and
            // ordering by reachability and priority.
            migrationBuilder.CreateIndex(
                name: "IX_helios_serverAdresses_IsReachable",
                table: "helios_serverAdresses",
                column: "IsReachable");

            migrationBuilder.CreateIndex(
                name: "IX_helios_serverAdresses_lastTimeReachable",
                table: "helios_serverAdresses",
                column: "lastTimeReachable");

            migrationBuilder.CreateIndex(
                name: "IX_helios_serverAdresses_priority",
                table: "helios_serverAdresses",
                column: "priority");

            // Despite the index name, the last key column is adress. Within one server and
            // connection, a given address may appear only once at each priority.
            migrationBuilder.CreateIndex(
                name: "IX_helios_serverAdresses_serverId_connectionId_priority_type",
                table: "helios_serverAdresses",
                columns: new[] { "serverId", "connectionId", "priority", "adress" },
                unique: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The addresses table is dropped first because its foreign key references
            // helios_connectionToServers.
            migrationBuilder.DropTable(
                name: "helios_serverAdresses");

            migrationBuilder.DropTable(
                name: "helios_connectionToServers");
        }
    }
}
