/*
 * Removes plugin 4 together with its favouritelist entries and translations. The favouritelist
 * primary key is dropped before the deletes and re-created afterwards.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20231204144621_DeleteYouviPlugin")]
    public partial class DeleteYouviPlugin : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key is rebuilt at the end on (FavouritelistID, PluginID), so the remaining rows
            // must be unique on that pair.
            migrationBuilder.DropPrimaryKey("PK_FavouritelistPlugin","favouritelist");
            migrationBuilder.Sql("Delete from `favouritelist` where PluginID = 4");

            // The rows referring to plugin 4 are deleted before the plugin row itself, so none is
            // left pointing at ID 4.
            migrationBuilder.Sql("Delete from `plugintranslations` where PluginID = 4");
            migrationBuilder.Sql("Delete from `plugin` where ID = 4");

            migrationBuilder.AddPrimaryKey("PK_FavouritelistPlugin", "favouritelist", new[] {"FavouritelistID","PluginID" });
        }

    }
}
