using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20191203132552_Initial")]
    public partial class Initial : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "DeviceValueChange",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(nullable: false),
                    ShlWindSpeedUnitId = table.Column<int>(nullable: false),
                    ParameterId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_dbo.DeviceValueChange", x => x.ShlDeviceId);
                    table.ForeignKey(
                        name: "FK_dbo.DeviceValueChange_dbo.Device_DeviceId",
                        x => x.ShlDeviceId,
                        principalTable: "Device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetDefault);
                    table.ForeignKey(
                        name: "FK_dbo.DeviceValueChange_dbo.Parameter_ParameterId",
                        x => x.ParameterId,
                        principalTable: "Parameter",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetDefault);
                });

            migrationBuilder.CreateTable(
                name: "DeviceWindSpeedUnit",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(nullable: false),
                    ShlWindSpeedUnitId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_dbo.DeviceWindSpeedUnit", x => x.ShlDeviceId);
                    table.ForeignKey(
                        name: "FK_dbo.DeviceWindSpeedUnit_dbo.Device_ShlDeviceId",
                        x => x.ShlDeviceId,
                        principalTable: "Device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetDefault);
                    table.ForeignKey(
                        name: "FK_dbo.DeviceWindSpeedUnit_dbo.WindSpeedUnit_ShlWindSpeedUnitId",
                        x => x.ShlWindSpeedUnitId,
                        principalTable: "WindSpeedUnit",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetDefault);
                });

            migrationBuilder.CreateTable(
                name: "DeviceValue",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(nullable: false),
                    Value = table.Column<short>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_dbo.DeviceValue", x => x.ShlDeviceId);
                    table.ForeignKey(
                        name: "FK_dbo.DeviceValue_dbo.Device_ShlDeviceId",
                        x => x.ShlDeviceId,
                        principalTable: "Device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetDefault);
                });
        }
    }
}
