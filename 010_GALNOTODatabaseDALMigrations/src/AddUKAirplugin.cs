/*
 * Seeds one sys_device_class row, id 49, named SHT35-UKAirplugin, with a value for every listed
 * column.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddUKAirplugin : Migration
    {
        protected override void Up(MigrationBuilder mb)
        {
            // Values pair with the column array by position, so both must keep 17 entries in the
            // same order. The (short) casts match the short type that
            // LinkDeviceClassWithMessageBusRout gives brightnessSensorClass and messageBusRout.
            mb.InsertData(
                table: "sys_device_class",
                columns: new[] { "id", "name", "brightnessSensorClass", "co2SensorClass", "co2_sensor_class", "cooling", "dewpointSensorClass", "doorsensorClass", "heating", "humiditySensorClass", "messageBusRout", "noiseSensorClass", "sensorClass", "state", "temperatureSensorClass", "ventilationSensor_class", "windowsensorClass" },
                values: new object[] { 49, "SHT35-UKAirplugin", (short)0, 1, 1, (short)0, 0, 0, (short)0, 3, (short)0, 0, 11, (short)0, 2, 0, 0 });
        }
    }
}
