/*
 * Applies a schema migration for the YouviEntities context that adds two tables tied to device
 * rows: AppInfo, holding at most one platform and app name per device, and LifecycleEvent, holding
 * any number of event records per device. Both foreign keys point at ShlDevice.Id, so that table
 * must already exist when Up runs.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20191203132552_Initial")]
    // ReSharper disable once InconsistentNaming
    public partial class Initial : Migration
    {
        /// <summary>
        /// Creates the two tables in sequence; neither references the other, so their order only
        /// matters relative to ShlDevice.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "AppInfo",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(nullable: false),
                    MplPlatform = table.Column<string>(maxLength: 177, nullable: true),
                    StrAppName = table.Column<string>(maxLength: 177, nullable: true)
                },
                constraints: table =>
                {
                    // Using the foreign key column as the primary key allows only one AppInfo row
                    // per device.
                    table.PrimaryKey("PK_AppInfo", x => x.ShlDeviceId);
                    // With SetDefault, deleting a device asks the database to reset ShlDeviceId to
                    // its column default instead of removing this row.
                    table.ForeignKey(
                        name: "FK_AppInfo_ShlDevice",
                        column: x => x.ShlDeviceId,
                        principalTable: "ShlDevice",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetDefault);
                });

            // Unlike AppInfo, this table gets its own auto-incremented Id from the MySQL identity
            // annotation, so one device can own many events.
            migrationBuilder.CreateTable(
                name: "LifecycleEvent",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    strEvent = table.Column<string>(maxLength: 142, nullable: true),
                    ShlDeviceId = table.Column<int>(nullable: false),
                    strDetails = table.Column<string>(maxLength: 177, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LifecycleEvent", x => x.Id);
                    table.ForeignKey(
                        name: "FK_LifecycleEvent_ShlDevice",
                        column: x => x.ShlDeviceId,
                        principalTable: "ShlDevice",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetDefault);
                });
        }
    }
}
