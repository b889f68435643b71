using GALNOTO.Database.DAL.Helpers;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200603131824_ChangeDefaultValueForMaxTemperatureConfig")]
    // ReSharper disable once UnusedMember.Global
    public class ChangeDefaultValueForMaxTemperatureConfig : Migration
    {
        /// <summary>
        /// Only rows holding 0 are changed; any other stored value is kept, so running this again
        /// changes nothing.
        /// </summary>
        private const string UPDATE_DEFAULT_MAX_TEMP = @"
            UPDATE galnoto$settings
            SET MaximalTemperature = 30
            WHERE MaximalTemperature = 0;";

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A new default applies only to rows inserted later, so existing zeros are rewritten
            // separately below.
            migrationBuilder.AlterColumn<double>(
                name: "MaximalTemperature",
                table: "galnoto$settings",
                nullable: false,
                defaultValue: 30.0,
                oldClrType: typeof(double),
                oldDefaultValue: 0.0);

            // This update opens its own connection from ConnectionStringManager and runs as soon
            // as Up is called, rather than as an operation queued on migrationBuilder.
            using (MySqlConnection myConnection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
            {
                using (MySqlCommand myCommand = new MySqlCommand(UPDATE_DEFAULT_MAX_TEMP, myConnection))
                {
                    myConnection.Open();

                    myCommand.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Rollback drops the column and all stored values rather than restoring the default of 0.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "MaximalTemperature",
                table: "galnoto$settings");
        }
    }
}
