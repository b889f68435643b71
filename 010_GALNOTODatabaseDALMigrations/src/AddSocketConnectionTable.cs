/*
 * Creates SocketConnection, where each row holds connection settings as text (address, port, name,
 * key, password and protocol) plus an int Multicast and an optional Backup number. Each row
 * belongs to one KnxProject and one Functions row. Up adds the table with two cascading foreign
 * keys and an index on each foreign key column. Down drops the table, which removes those keys and
 * indexes as well.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddSocketConnectionTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SocketConnectionID auto-increments through the Pomelo IdentityColumn annotation.
            // IpAddress is a fixed char(40), so MySQL pads shorter values with spaces when storing
            // them and strips trailing spaces when reading them back. Port is stored as text
            // rather than as a number.
            migrationBuilder.CreateTable(
                name: "SocketConnection",
                columns: table => new
                {
                    SocketConnectionID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    IpAddress = table.Column<string>(type: "char(40)", fixedLength: true, maxLength: 40, nullable: true),
                    Port = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    SocketName = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    Key = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: true),
                    Password = table.Column<string>(type: "varchar(60)", maxLength: 60, nullable: true),
                    ProjectID = table.Column<int>(type: "int", nullable: false),
                    Protocol = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    Multicast = table.Column<int>(type: "int", nullable: false),
                    ContactPersonFunctionID = table.Column<int>(type: "int", nullable: false),
                    Backup = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SocketConnection", x => x.SocketConnectionID);
                    // Deleting the Functions row named by ContactPersonFunctionID also deletes
                    // this connection.
                    table.ForeignKey(
                        name: "FK_SocketConnection_Functions_ContactPersonFunctionID",
                        column: x => x.ContactPersonFunctionID,
                        principalTable: "Functions",
                        principalColumn: "FunctionID",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a KnxProject row deletes every connection with its ProjectID.
                    // Creating this key requires KnxProject.ProjectID to be indexed.
                    table.ForeignKey(
                        name: "FK_SocketConnection_KnxProject_ProjectID",
                        column: x => x.ProjectID,
                        principalTable: "KnxProject",
                        principalColumn: "ProjectID",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_SocketConnection_ContactPersonFunctionID",
                table: "SocketConnection",
                column: "ContactPersonFunctionID");

            migrationBuilder.CreateIndex(
                name: "IX_SocketConnection_ProjectID",
                table: "SocketConnection",
                column: "ProjectID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "SocketConnection");
        }
    }
}
