/*
 * Adds a nullable longtext Payload column to MQTTRules and creates the MessageLogs table.
 * Downgrade drops the table first and then the column, the reverse of Up.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class MessageLogAndMQTTRule : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Payload is nullable, so existing rules hold NULL and no default is needed.
            migrationBuilder.AddColumn<string>(
                name: "Payload",
                table: "MQTTRules",
                type: "longtext",
                nullable: true);

            // Message is a required varchar(1024), so longer text fails or is truncated depending
            // on the SQL mode. Topic and UserId are optional and hold at most 255 characters.
            // CommandType is required longtext.
            migrationBuilder.CreateTable(
                name: "MessageLogs",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Topic = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    Message = table.Column<string>(type: "varchar(1024)", nullable: false),
                    Timestamp = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    CommandType = table.Column<string>(type: "longtext", nullable: false),
                    UserId = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                },
                constraints: table =>
                {
                    // ID is the only key here. MessageLogMapping adds an index on Timestamp.
                    table.PrimaryKey("PK_MessageLogs", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The two Down steps touch different tables, so neither depends on the other's order.
            migrationBuilder.DropTable(
                name: "MessageLogs");

            migrationBuilder.DropColumn(
                name: "Payload",
                table: "MQTTRules");
        }
    }
}
