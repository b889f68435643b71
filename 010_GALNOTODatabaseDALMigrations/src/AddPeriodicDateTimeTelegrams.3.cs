/*
 * Adds a ShlDeviceSetting lookup table seeded with one row, and a ShDevicePeriodicTelegram table
 * whose rows each belong to one setting and carry timer and value fields. Up also indexes
 * ShlDevice.DeviceId and makes it a self-referencing foreign key to ShlDevice.ShlDeviceID. Down
 * removes the foreign key, both tables and the index, in an order that lets each step succeed.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ShlDeviceSettingId has no identity annotation, so callers must supply the key, as
            // the seed row below does with 0.
            migrationBuilder.CreateTable(
                name: "ShlDeviceSetting",
                columns: table => new {
                    ShlDeviceSettingId = table.Column<int>(nullable: false),
                    Name = table.Column<string>(maxLength: 255, nullable: false),
                    ShlDeviceTypeId = table.Column<int>(nullable: false)
                },
                constraints: table => {
                    table.PrimaryKey("PK_ShlDeviceSetting", x => x.ShlDeviceSettingId);
                });

            // This table must be created after ShlDeviceSetting, because its foreign key points
            // there. Its key auto-increments, TimerActive defaults to 0, and the two value strings
            // are non-Unicode with at most 128 characters. DeviceTimingID is indexed below but
            // gets no foreign key in this migration.
            migrationBuilder.CreateTable(
                name: "ShDevicePeriodicTelegram",
                columns: table => new {
                    ShlDevicePeriodicTelegramID = table.Column<int>(nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceTimingID = table.Column<int>(nullable: false),
                    ShlDeviceSettingID = table.Column<int>(nullable: false),
                    TelegramChangeAllowed = table.Column<bool>(nullable: false),
                    CurrentValueString = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    DefaultValueString = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    EnableCalculation = table.Column<bool>(nullable: true),
                    TimerInterval = table.Column<int>(nullable: true),
                    TimerActive = table.Column<sbyte>(nullable: false, defaultValue: (sbyte)0)
                },
                constraints: table => {
                    table.PrimaryKey("PK_ShDevicePeriodicTelegram", x => x.ShlDevicePeriodicTelegramID);
                    // Deleting a setting also deletes its periodic telegram rows.
                    table.ForeignKey(
                        name: "FK_ShDevicePeriodicTelegram_ShlDeviceSetting_ShlDeviceSettingID",
                        column: x => x.ShlDeviceSettingID,
                        principalTable: "ShlDeviceSetting",
                        principalColumn: "ShlDeviceSettingId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Inserting 0 explicitly keeps 0 here because this key has no auto-increment. An
            // identity column would instead treat 0 as a request for the next value.
            migrationBuilder.InsertData(
                table: "ShlDeviceSetting",
                columns: new[] { "ShlDeviceSettingId", "Name", "ShlDeviceTypeId" },
                values: new object[] { 0, "Zeit", 1 });

            // This index is created before the self-referencing foreign key added at the end, so
            // that key uses this named index instead of one MySQL would create itself.
            migrationBuilder.CreateIndex(
                name: "IX_ShlDevice_DeviceId",
                table: "ShlDevice",
                column: "DeviceId");

            migrationBuilder.CreateIndex(
                name: "IX_ShDevicePeriodicTelegram_DeviceTimingID",
                table: "ShDevicePeriodicTelegram",
                column: "DeviceTimingID");

            migrationBuilder.CreateIndex(
                name: "IX_ShDevicePeriodicTelegram_ShlDeviceSettingID",
                table: "ShDevicePeriodicTelegram",
                column: "ShlDeviceSettingID");

            // Restrict blocks deleting a ShlDevice row while another row's DeviceId still refers
            // to it.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlDevice_ShlDevice_DeviceId",
                table: "ShlDevice",
                column: "DeviceId",
                principalTable: "ShlDevice",
                principalColumn: "ShlDeviceID",
                onDelete: ReferentialAction.Restrict);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key is dropped before the index, because MySQL refuses to drop an index
            // that a foreign key still depends on.
            migrationBuilder.DropForeignKey(
                name: "FK_ShlDevice_ShlDevice_DeviceId",
                table: "ShlDevice");

            migrationBuilder.DropTable(
                name: "ShDevicePeriodicTelegram");

            migrationBuilder.DropTable(
                name: "ShlDeviceSetting");

            migrationBuilder.DropIndex(
                name: "IX_ShlDevice_DeviceId",
                table: "ShlDevice");
        }
    }
}
