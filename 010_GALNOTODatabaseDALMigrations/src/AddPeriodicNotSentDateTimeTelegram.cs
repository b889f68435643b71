/*
 * Up seeds one devices_setup row, id 159 for device 93174 with both flags false and tag DT.2022,
 * and Down deletes it by id.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddPeriodicNotSentDateTimeTelegram : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The explicit id 159 must be unused in devices_setup, or the insert fails.
            migrationBuilder.InsertData(
                table: "devices_setup",
                columns: new[] { "id", "device_id", "is_setup_relais_coupling", "radar_setup_enabled", "setup_tag" },
                values: new object[] { 159, "93174", false, false, "DT.2022" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The row is found by the id column alone.
            migrationBuilder.DeleteData(
                table: "devices_setup",
                keyColumn: "id",
                keyValue: 159);
        }
    }
}
