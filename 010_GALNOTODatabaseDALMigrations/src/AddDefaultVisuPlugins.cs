/*
 * Changes data only: marks plugins 4 and 6–11 as visualisation plugins, clears the flag on 12 and
 * 13, and assigns plugin 4 to devices.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230202103441_AddDefaultVisuPlugins")]
    public partial class AddDefaultVisuPlugins : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("UPDATE Plugin SET IsVisuPlugin = 1 WHERE ID IN  (4, 6,7,8,9,10,11);");
            migrationBuilder.Sql("UPDATE Plugin SET IsVisuPlugin = 0 WHERE ID IN (12,13);");
            // There is no WHERE clause, so every Device row is overwritten with 4, including rows
            // that already held another value.
            migrationBuilder.Sql("UPDATE Device SET VisuPluginID = 4");
        }
    }
}
