/*
 * Creates the DeviceSubType lookup table and gives Device a nullable DeviceSubTypeID column. It
 * also widens Device.DeviceTypeID from smallint to int. No foreign key links DeviceSubTypeID to
 * the new table, so the database does not check its values.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20211028150729_AddDeviceSubType")]
    public partial class AddDeviceSubType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "DeviceSubType",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false),
                    DeviceSubTypeName = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DeviceSubTypeDescription = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ResourceFileName = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceSubType", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Every smallint value fits in int, so existing DeviceTypeID values survive the
            // widening unchanged.
            migrationBuilder.AlterColumn<int>(
                name: "DeviceTypeID",
                table: "Device",
                type: "int",
                nullable: false,
                oldClrType: typeof(short),
                oldType: "smallint");

            // The column is nullable and has no default, so every existing device gets NULL until
            // a sub type is assigned.
            migrationBuilder.AddColumn<int>(
                name: "DeviceSubTypeID",
                table: "Device",
                type: "int",
                nullable: true);
        }
    }
}
