/*
 * Creates the TaldaLorHeartbeatOutage table and gives each log_HeartbeatOutages row a
 * TaldaLorHeartbeatOutageID column that can refer to it. Down removes the column and then the
 * table, so both the outage rows and the links stored in log rows are lost.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddTaldaLorHeartbeatOutage : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing log rows get 0. The identity in TaldaLorHeartbeatOutage starts at 1, so 0
            // refers to no outage row, and no foreign key enforces the link.
            migrationBuilder.AddColumn<int>(
                name: "TaldaLorHeartbeatOutageID",
                table: "log_HeartbeatOutages",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Each outage row holds two non-null datetime values. MySQL datetime stores no time
            // zone, so UTCDateTimeCreated holds UTC only if the code that writes it supplies UTC.
            migrationBuilder.CreateTable(
                name: "TaldaLorHeartbeatOutage",
                columns: table => new
                {
                    TaldaLorHeartbeatOutageID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Timestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    UTCDateTimeCreated = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    // The key is an identity, so inserts must omit TaldaLorHeartbeatOutageID.
                    table.PrimaryKey("PK_TaldaLorHeartbeatOutage", x => x.TaldaLorHeartbeatOutageID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "TaldaLorHeartbeatOutageID",
                table: "log_HeartbeatOutages");

            // No foreign key ties the log column to this table, so the table can be dropped
            // regardless of what the column holds.
            migrationBuilder.DropTable(
                name: "TaldaLorHeartbeatOutage");
        }
    }
}
