/*
 * Up strips the identity (auto-increment) setting from four int columns of device_type, then
 * creates the temperature_sensor_setup table, which hangs off device_type through Id_Type. It also
 * indexes that column, adds a foreign key from device_type back to itself, and seeds one
 * device_type row. Down undoes these steps in reverse order: it deletes the seed row, drops the
 * self-reference and the new table, and then restores the identity setting on the same four
 * columns.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddTemperatureSensorSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only OldAnnotation is given, so the identity strategy is recorded as the prior state
            // and no new one is set, leaving a plain int column. The three AlterColumn calls that
            // follow use the same pattern.
            migrationBuilder.AlterColumn<int>(
                name: "DeviceTypeVariant",
                table: "device_type",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            migrationBuilder.AlterColumn<int>(
                name: "PkDeviceType",
                table: "device_type",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            migrationBuilder.AlterColumn<int>(
                name: "PkDevice",
                table: "device_type",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // oldNullable is true and nullable stays true, so only the value generation changes
            // and the column keeps accepting nulls.
            migrationBuilder.AlterColumn<int>(
                name: "DeviceTypeVariantNavigationDeviceTypeVariant",
                table: "device_type",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true)
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // Every column is non-nullable and Id has no value generation, so each insert must
            // supply all values, including Id and both UTC timestamps. TemperatureUnit is stored
            // as tinyint(1), which Pomelo maps to a bool.
            migrationBuilder.CreateTable(
                name: "temperature_sensor_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    CalibrationOffset = table.Column<double>(type: "double", nullable: false),
                    MinTemperature = table.Column<double>(type: "double", nullable: false),
                    SensorMaxValue = table.Column<double>(type: "double", nullable: false),
                    MaxTemperature = table.Column<double>(type: "double", nullable: false),
                    TemperatureUnit = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Id_Type = table.Column<int>(type: "int", nullable: false),
                    MinValue = table.Column<int>(type: "int", nullable: false),
                    CreatedOnUtc = table.Column<DateTime>(type: "datetime", nullable: false),
                    UpdatedOnUtc = table.Column<DateTime>(type: "datetime", nullable: false),
                    PkDeviceType = table.Column<int>(type: "int", nullable: false),
                    DeviceTypeVariantNavigationPkDeviceType = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_temperature_sensor_setup", x => x.Id);
                    // With Cascade, deleting a device_type row also deletes every setup row whose
                    // Id_Type matches that row's PkDeviceType.
                    table.ForeignKey(
                        name: "FK_temperature_sensor_setup_device_type_Id_Type",
                        column: x => x.Id_Type,
                        principalTable: "device_type",
                        principalColumn: "PkDeviceType",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This is a non-unique index, so several setup rows may point at the same device type.
            migrationBuilder.CreateIndex(
                name: "IX_temperature_sensor_setup_Id_Type",
                table: "temperature_sensor_setup",
                column: "Id_Type");

            // The principal table is device_type itself, so the link is a self-reference keyed on
            // DeviceTypeVariant. Cascade here means deleting a variant row removes the rows that
            // point to it. Down drops this key by this exact name, trailing "~" included, so the
            // two strings must stay identical.
            migrationBuilder.AddForeignKey(
                name: "FK_device_type_device_type_DeviceTypeVariantNavigationDevicety~",
                table: "device_type",
                column: "DeviceTypeVariantNavigationDeviceTypeVariant",
                principalTable: "device_type",
                principalColumn: "DeviceTypeVariant",
                onDelete: ReferentialAction.Cascade);

            // Values are matched to the column array by position. For example, 3 goes to
            // DeviceTypeVariant, (short)1 to IsConfigurable, the second 3 to PkDeviceType and null
            // to PkDevice.
            migrationBuilder.InsertData(
                table: "device_type",
                columns: new[] { "DeviceTypeVariant", "Description", "DeviceTypeName", "Family", "IsConfigurable", "PkDeviceType", "PkDevice" },
                values: new object[,]
                {
                    { 3, "A nice description", "Sensor_1", "RS232_Sensors", (short)1, 3, null }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down removes the seed row first, matching it by DeviceTypeVariant 3 as set in Up,
            // and only then drops the structures Up created.
            migrationBuilder.DeleteData(
                table: "device_type",
                keyColumn: "DeviceTypeVariant",
                keyValue: 3);

            migrationBuilder.DropForeignKey(
                name: "FK_device_type_device_type_DeviceTypeVariantNavigationDevicety~",
                table: "device_type");

            // Dropping the table also removes its primary key, its foreign key to device_type and
            // IX_temperature_sensor_setup_Id_Type, so none of them need a separate drop.
            migrationBuilder.DropTable(
                name: "temperature_sensor_setup");

            // Here Annotation, rather than OldAnnotation, puts the identity strategy back, so
            // after rollback these four columns generate values again as they did before Up.
            migrationBuilder.AlterColumn<int>(
                name: "DeviceTypeVariant",
                table: "device_type",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            migrationBuilder.AlterColumn<int>(
                name: "PkDeviceType",
                table: "device_type",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            migrationBuilder.AlterColumn<int>(
                name: "PkDevice",
                table: "device_type",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            migrationBuilder.AlterColumn<int>(
                name: "DeviceTypeVariantNavigationDeviceTypeVariant",
                table: "device_type",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true)
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
        }
    }
}
