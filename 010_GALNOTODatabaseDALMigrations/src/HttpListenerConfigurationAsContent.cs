/*
 * Runs one configuration SQL script on upgrade and its delete script on downgrade, both read from
 * Migrations/Tables under the working directory.
 */
using System.IO;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class HttpListenerConfigurationAsContent : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // HttpListenerConfiguration runs this exact file as its second step too, so editing it
            // changes what both migrations execute.
            migrationBuilder.Sql(
                File.ReadAllText("./Migrations/Tables/plugins_httpserver_to_http_listener_configuration.sql"));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(File.ReadAllText(
                "./Migrations/Tables/plugins_httpserver_to_http_listener_configuration_delete.sql"));
        }
    }
}
