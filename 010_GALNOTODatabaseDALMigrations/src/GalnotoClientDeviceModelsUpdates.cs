/*
 * Changes the schema and seed data of the GalnotoEntities context. Up restates three Device column
 * definitions, gives three DeviceType rows the same door images, seeds two floor-group device
 * types and adds three optional numeric columns to ClosedLoop. Down undoes only the two inserts
 * and the three added columns. Entity Framework Core runs Up or Down depending on migration
 * direction and records applied migrations by the id in the Migration attribute.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210126143136_GalnotoClientDeviceModelsUpdates")]
    public partial class GalnotoClientDeviceModelsUpdates : Migration
    {
        /// <summary>
        /// Steps run in the order listed. The DeviceType updates match rows by DeviceTypeName
        /// value, so every row whose name equals a key is affected.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {

            // The new and old definitions here have the same type, length and nullability, so the
            // column stays non-null varchar(40).
            migrationBuilder.AlterColumn<string>(
                name: "DeviceTypeName",
                table: "Device",
                type: "varchar(40)",
                maxLength: 40,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(40)",
                oldMaxLength: 40);

            // This call and the next follow the same pattern, leaving both brightness columns as
            // nullable varchar(20).
            migrationBuilder.AlterColumn<string>(
                name: "BrightnessDark",
                table: "Device",
                type: "varchar(20)",
                maxLength: 20,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(20)",
                oldMaxLength: 20,
                oldNullable: true);

            migrationBuilder.AlterColumn<string>(
                name: "BrightnessBright",
                table: "Device",
                type: "varchar(20)",
                maxLength: 20,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(20)",
                oldMaxLength: 20,
                oldNullable: true);

            // Each of the three device types below, including the license plate detector, receives
            // the same pair of door images.
            migrationBuilder.UpdateData(
                table: "DeviceType",
                keyColumn: "DeviceTypeName",
                keyValue: "GALNOTO.Device.SSO.DoorBell",
                columns: new[] { "UiResourcesImageActive", "UiResourcesImageInactive" },
                values: new object[] { "/DeviceSSODoorActive.png", "/DeviceSSODoorInactive.png" });

            migrationBuilder.UpdateData(
                table: "DeviceType",
                keyColumn: "DeviceTypeName",
                keyValue: "GALNOTO.Device.SSO.DoorLock",
                columns: new[] { "UiResourcesImageActive", "UiResourcesImageInactive" },
                values: new object[] { "/DeviceSSODoorActive.png", "/DeviceSSODoorInactive.png" });

            migrationBuilder.UpdateData(
                table: "DeviceType",
                keyColumn: "DeviceTypeName",
                keyValue: "GALNOTO.Device.SSO.LicensePlateDetector",
                columns: new[] { "UiResourcesImageActive", "UiResourcesImageInactive" },
                values: new object[] { "/DeviceSSODoorActive.png", "/DeviceSSODoorInactive.png" });
            
            // Each row of the two-dimensional array is one inserted row, with its values in the
            // column order given above. Down deletes both rows by name.
            migrationBuilder.InsertData(
                table: "DeviceType",
                columns: new[] { "DeviceTypeName", "UiResourcesImageActive", "UiResourcesImageInactive" },
                values: new object[,]
                {
                    { "GALNOTO.DeviceGroup.Floor.Building", "/ActionModifySwitch_inner_On.png", "/ActionModifySwitch_inner_off.png" },
                    { "GALNOTO.DeviceGroup.Floor.Floor", "/ActionModifySwitch_inner_On.png", "/ActionModifySwitch_inner_off.png" }
                });

            // Nullable doubles need no default, so existing ClosedLoop rows get null in each new
            // column.
            migrationBuilder.AddColumn<double>(
                name: "MaxDistance",
                table: "ClosedLoop",
                nullable: true);

            migrationBuilder.AddColumn<double>(
                name: "MinDistance",
                table: "ClosedLoop",
                nullable: true);

            migrationBuilder.AddColumn<double>(
                name: "Value",
                table: "ClosedLoop",
                nullable: true);
        }

        /// <summary>
        /// On rollback, the image paths and column alterations written by Up stay as they are. Only
        /// the seeded rows and added columns are removed.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {

          
            migrationBuilder.DeleteData(
                table: "DeviceType",
                keyColumn: "DeviceTypeName",
                keyValue: "GALNOTO.DeviceGroup.Floor.Building");

            migrationBuilder.DeleteData(
                table: "DeviceType",
                keyColumn: "DeviceTypeName",
                keyValue: "GALNOTO.DeviceGroup.Floor.Floor");

            // Dropping a column discards any values stored in it.
            migrationBuilder.DropColumn(
                name: "MaxDistance",
                table: "ClosedLoop");

            migrationBuilder.DropColumn(
                name: "MinDistance",
                table: "ClosedLoop");

            migrationBuilder.DropColumn(
                name: "Value",
                table: "ClosedLoop");
        }

    }
}
