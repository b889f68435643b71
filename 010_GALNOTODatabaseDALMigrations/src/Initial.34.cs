/*
 * Entity Framework Core migration for the YouviEntities context that creates the DeviceValueChange
 * table and ties each row to KnxDataPointType through two cascading foreign keys.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20191203132552_Initial")]
    public partial class Initial : Migration
    {
        /// <summary>
        /// Both foreign keys point at KnxDataPointType, so that table must already exist when this
        /// runs.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id comes from MySQL auto-increment, and NewValue is the only nullable column,
            // holding up to 1000 characters.
            migrationBuilder.CreateTable(
                name: "DeviceValueChange",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:AutoIncrement", true),
                    KnxDeviceId = table.Column<int>(nullable: false),
                    KnxDataPointTypeId = table.Column<int>(nullable: false),
                    ChangeTimestamp = table.Column<long>(nullable: false),
                    NewValue = table.Column<string>(type: "NVARCHAR(1000)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceValueChange", x => x.Id);
                    // With cascade delete, removing a KnxDataPointType row also removes every
                    // DeviceValueChange whose KnxDeviceId matches its KnxDeviceId.
                    table.ForeignKey(
                        name: "FK_DeviceValueChange_KnxDataPointType_KnxDeviceId_KnxDataPoint~",
                        column: x => x.KnxDeviceId,
                        principalTable: "KnxDataPointType",
                        principalColumn: "KnxDeviceId",
                        onDelete: ReferentialAction.Cascade);
                    // This key is on the same principal table but matches KnxDataPointTypeId
                    // column to column, and its name differs from the first only by the trailing
                    // 1.
                    table.ForeignKey(
                        name: "FK_DeviceValueChange_KnxDataPointType_KnxDeviceId_KnxDataPoint~1",
                        column: x => x.KnxDataPointTypeId,
                        principalTable: "KnxDataPointType",
                        principalColumn: "KnxDataPointTypeId",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
