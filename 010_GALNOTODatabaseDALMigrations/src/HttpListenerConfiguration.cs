/*
 * Runs two SQL scripts on upgrade, an insert-data script and then a configuration script, and on
 * downgrade their two delete scripts in that same order rather than reversed. Every path goes
 * through System.IO.File and is resolved from the working directory.
 */
using System.IO;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Newtonsoft.Json;
using GALNOTO.Database.DAL.Helpers;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class HttpListenerConfiguration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(
                File.ReadAllText("./Migrations/Tables/plugins_httpserver_http_listener_insert_data.sql"));

            // HttpListenerConfigurationAsContent runs this same file, so it executes again if both
            // migrations are applied.
            migrationBuilder.Sql(File.ReadAllText("./Migrations/Tables/plugins_httpserver_to_http_listener_configuration.sql"));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The insert-data delete script runs first, before the configuration delete script,
            // matching the order used in Up.
            migrationBuilder.Sql(File.ReadAllText("./Migrations/Tables/plugins_httpserver_http_listener_insert_data_delete.sql"));
            migrationBuilder.Sql(
                File.ReadAllText("./Migrations/Tables/plugins_httpserver_to_http_listener_configuration_delete.sql"));
        }
    }
}
