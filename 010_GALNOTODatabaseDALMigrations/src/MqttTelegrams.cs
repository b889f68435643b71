/*
 * Seeds two direction rows and two server group rows for MQTT telegrams and send orders, without
 * schema changes.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class MqttTelegrams : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Direction ids 13 and 14 are set explicitly in the values.
            migrationBuilder.InsertData(
                table: "c_directions",
                columns: new[] { "c_direction_id", "c_name" },
                values: new object[,]
                {
                    { 13, "MqttTelegramIsMissing" },
                    { 14, "MqttSendOrderIsMissing" }
                });

            // Columns run id, name, native id, so id 13 gets the name Mqtt Telegram and the native
            // id GID_ACK_MQTTTelegram.
            migrationBuilder.InsertData(
                table: "server_groups",
                columns: new[] { "server_group_id", "c_name", "c_native_id" },
                values: new object[,]
                {
                    { 13, "Mqtt Telegram", "GID_ACK_MQTTTelegram" },
                    { 14, "Mqtt Send Order", "GID_ACK_MqttSendOrder" }
                });
        }
    }
}
