/*
 * Adds ventilation sensor data in three places: a sys_sensor_ventilation lookup table seeded with
 * two rows, a ventilation_sensor_class value on each sys_device_class row, and a nullable
 * ventilation_sensor column on shl_device that becomes a foreign key into the lookup table. The
 * steps run in order. Tables and columns come first, then the seed rows and per-class values, and
 * the foreign key is added last, once its column and index exist.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddSensorClass : Migration
    {
        protected override void Up(MigrationBuilder mb)
        {
            // id carries no identity annotation, so every insert must supply it, as the seed below
            // does with 1 and 4.
            mb.CreateTable(
                name: "sys_sensor_ventilation",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: false),
                    ventilation_range = table.Column<short>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    // The single-column key means each id appears at most once.
                    table.PrimaryKey("PRIMARY", x => x.id);

                    // The unique constraint rejects a second row with an existing name, even when
                    // its id is new.
                    table.UniqueConstraint("AlternateKey_UC", x => x.name);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // NOT NULL with default 0 fills every existing sys_device_class row with 0. The
            // UpdateData calls below then change only the listed class ids.
            mb.AddColumn<int>(
                name: "ventilation_sensor_class",
                table: "sys_device_class",
                type: "int(11)",
                nullable: false,
                defaultValue: 0);

            // Every existing device starts without a sensor (NULL), as no sys_sensor_ventilation
            // row 0 exists for the foreign key added at the end.
            mb.AddColumn<short>(
                name: "ventilation_sensor",
                table: "shl_device",
                type: "int(11)",
                nullable: true);

            // This index is created before the foreign key and under the same name, so MySQL uses
            // it for the constraint added at the end.
            mb.CreateIndex(
                name: "fk_shl_device_sys_sensor_ventilation1",
                table: "shl_device",
                column: "ventilation_sensor");

            // Ids 1 and 4 are given explicitly. Right after this migration, they and NULL are the
            // only values ventilation_sensor can hold.
            mb.InsertData(
                table: "sys_sensor_ventilation",
                columns: new[] { "id", "name", "ventilation_range" },
                values: new object[,]
                {
                    { 1, "5.4.3", 100 },
                    { 4, "5.6.4", 200 }
                });

            // Each call sets one class row by its id, and unlisted classes keep 0. Across the
            // fourteen updates, five rows get 1, seven get 2 and two get 3.
            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: 16,
                column: "ventilation_sensor_class",
                value: 2);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: 26,
                column: "ventilation_sensor_class",
                value: 1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: 27,
                column: "ventilation_sensor_class",
                value: 2);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: 28,
                column: "ventilation_sensor_class",
                value: 1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: 30,
                column: "ventilation_sensor_class",
                value: 1);

            // Classes 31 and 33 are the only ones set to 3.
            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: 31,
                column: "ventilation_sensor_class",
                value: 3);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: 32,
                column: "ventilation_sensor_class",
                value: 2);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: 33,
                column: "ventilation_sensor_class",
                value: 3);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: 36,
                column: "ventilation_sensor_class",
                value: 2);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: 38,
                column: "ventilation_sensor_class",
                value: 1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: 45,
                column: "ventilation_sensor_class",
                value: 1);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: 46,
                column: "ventilation_sensor_class",
                value: 2);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: 47,
                column: "ventilation_sensor_class",
                value: 2);

            mb.UpdateData(
                table: "sys_device_class",
                keyColumn: "id",
                keyValue: 48,
                column: "ventilation_sensor_class",
                value: 2);

            // With Cascade, deleting a sys_sensor_ventilation row also deletes every shl_device
            // row that points at it. Adding the constraint last succeeds because every
            // ventilation_sensor is still NULL, which it accepts.
            mb.AddForeignKey(
                name: "fk_shl_device_sys_sensor_ventilation1",
                table: "shl_device",
                column: "ventilation_sensor",
                principalTable: "sys_sensor_ventilation",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
