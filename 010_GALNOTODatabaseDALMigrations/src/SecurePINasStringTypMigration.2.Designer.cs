using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240215163359_SecurePINasStringTypMigration")]
    public partial class SecurePINasStringTypMigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropPrimaryKey(
                name: "PK_SiEsh_PIN",
                table: "SiEsh_PIN");

            migrationBuilder.AlterColumn<string>(
                name: "SecurePIN",
                table: "SiEsh_PIN",
                type: "varchar(177) CHARACTER SET utf8mb4",
                maxLength: 177,
                nullable: false,
                oldClrType: typeof(uint),
                oldType: "int unsigned");

            migrationBuilder.AddPrimaryKey(
                name: "PK_SiEsh_PIN",
                table: "SiEsh_PIN",
                columns: new[] { "EtPId", "SecurePIN" });

            migrationBuilder.CreateIndex(
                name: "SecurePIN",
                table: "SiEsh_PIN",
                column: "SecurePIN",
                unique: true);

            migrationBuilder.UpdateData(
                table: "HubTypes",
                keyColumn: "Id",
                keyValue: 0,
                column: "Discovery",
                value: "");

            migrationBuilder.UpdateData(
                table: "HubTypes",
                keyColumn: "Id",
                keyValue: 1,
                column: "Discovery",
                value: "");

            migrationBuilder.InsertData(
                table: "HubTypes",
                columns: new[] { "Id", "Caption", "Discovery" },
                values: new object[,]
                {
                    { 13, "BridgeTest", "_tcp" },
                    { 16, "HomeKitBridge", "_hap._tcp" },
                    { 17, "CameraBridge", "_hap._tcp" },
                    { 18, "Cubic", "_http._tcp" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropPrimaryKey(
                name: "PK_SiEsh_PIN",
                table: "SiEsh_PIN");

            migrationBuilder.DropIndex(
                name: "SecurePIN",
                table: "SiEsh_PIN");

            migrationBuilder.DeleteData(
                table: "HubTypes",
                keyColumn: "Id",
                keyValue: 13);

            migrationBuilder.DeleteData(
                table: "HubTypes",
                keyColumn: "Id",
                keyValue: 16);

            migrationBuilder.DeleteData(
                table: "HubTypes",
                keyColumn: "Id",
                keyValue: 17);

            migrationBuilder.DeleteData(
                table: "HubTypes",
                keyColumn: "Id",
                keyValue: 18);

            migrationBuilder.AlterColumn<uint>(
                name: "SecurePIN",
                table: "SiEsh_PIN",
                type: "int unsigned",
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(177) CHARACTER SET utf8mb4",
                oldMaxLength: 177);

            migrationBuilder.AddPrimaryKey(
                name: "PK_SiEsh_PIN",
                table: "SiEsh_PIN",
                columns: new[] { "EtPId", "SecurePIN" });

            migrationBuilder.UpdateData(
                table: "HubTypes",
                keyColumn: "Id",
                keyValue: 0,
                column: "Discovery",
                value: "mmrp");

            migrationBuilder.UpdateData(
                table: "HubTypes",
                keyColumn: "Id",
                keyValue: 1,
                column: "Discovery",
                value: "_osc._udp");
        }
    }
}
