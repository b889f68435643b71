/*
 * Creates the heartbeatoutages table, where each row holds an outage's heartbeat time, its
 * creation time and two service identifiers. Down drops the table along with every row in it.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class HeartbeatOutageToDatabase : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ID is an identity column, so MySQL assigns it on insert and inserts leave it unset.
            migrationBuilder.CreateTable(
                name: "heartbeatoutages",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    HeartbeatTimestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    UTCDateTimeCreated = table.Column<DateTime>(type: "datetime", nullable: false),
                    TaldaLorServiceID = table.Column<int>(type: "int", nullable: false),
                    TaldaLorServiceInstanceID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key covers ID alone. TaldaLorServiceID and
                    // TaldaLorServiceInstanceID have no unique index or foreign key, so repeated
                    // pairs and IDs with no matching row are accepted.
                    table.PrimaryKey("PK_heartbeatoutages", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "heartbeatoutages");
        }
    }
}
