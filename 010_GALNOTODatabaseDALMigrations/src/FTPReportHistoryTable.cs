/*
 * Creates the ReportSendHistory table and drops it on downgrade. Each row stores a timestamped
 * outcome for a report and customer ID, with a success flag and an optional message.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class FTPReportHistoryTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // IsSuccesful is declared as boolean, which MySQL stores as tinyint(1). Message is the
            // only nullable column, and ID is generated.
            migrationBuilder.CreateTable(
                name: "ReportSendHistory",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Timestamp = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    IsSuccesful = table.Column<bool>(type: "boolean", nullable: false),
                    Message = table.Column<string>(type: "longtext", nullable: true),
                    ReportID = table.Column<int>(type: "int", nullable: false),
                    CustomerID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // ID is the only key. ReportID and CustomerID are neither indexed nor checked
                    // against other tables.
                    table.PrimaryKey("PK_ReportSendHistory", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes the whole history.
            migrationBuilder.DropTable(
                name: "ReportSendHistory");
        }
    }
}
