/*
 * Renames five plugins (IDs 1, 2, 3, 7 and 13). It writes the same name into the plugin table and
 * into plugintranslations for language 2 and language 1, so the base name and both translations
 * match afterwards. Every statement matches rows by ID, so an ID with no row just updates nothing.
 * The statements are independent of one another, and running the migration again leaves the same
 * values.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20231204144601_CorrectKinnexNames")]
    public partial class CorrectKinnexNames : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The base plugin rows are keyed by ID alone, so each statement touches at most one
            // row.
            migrationBuilder.Sql("UPDATE `plugin` SET Name = 'KNX/IP Interface KNXnet/IP' WHERE ID = 1;");
            migrationBuilder.Sql("UPDATE `plugin` SET Name = 'KNX/IP Interface KNXnet/IP Tunneling' WHERE ID = 2;");
            migrationBuilder.Sql("UPDATE `plugin` SET Name = 'KNX/IP Interface KNXnet/IP Tunneling (TP)' WHERE ID = 3;");
            migrationBuilder.Sql("UPDATE `plugin` SET Name = 'KNX/IP Interface KNXnet/IP Routing' WHERE ID = 7;");
            migrationBuilder.Sql("UPDATE `plugin` SET Name = 'KNX/IP Interface KNXnet/IP Secure' WHERE ID = 13;");

            // Translation rows are keyed by the pair of LanguageID and PluginID. These five
            // statements cover language 2.
            migrationBuilder.Sql("UPDATE `plugintranslations` SET Name = 'KNX/IP Interface KNXnet/IP' WHERE LanguageID = 2 and PluginID = 1;");
            migrationBuilder.Sql("UPDATE `plugintranslations` SET Name = 'KNX/IP Interface KNXnet/IP Tunneling' WHERE LanguageID = 2 and PluginID = 2;");
            migrationBuilder.Sql("UPDATE `plugintranslations` SET Name = 'KNX/IP Interface KNXnet/IP Tunneling (TP)' WHERE LanguageID = 2 and PluginID = 3;");
            migrationBuilder.Sql("UPDATE `plugintranslations` SET Name = 'KNX/IP Interface KNXnet/IP Routing' WHERE LanguageID = 2 and PluginID = 7;");
            migrationBuilder.Sql("UPDATE `plugintranslations` SET Name = 'KNX/IP Interface KNXnet/IP Secure' WHERE LanguageID = 2 and PluginID = 13;");

            // Language 1 gets exactly the same text as language 2, so the names carry no localized
            // variant.
            migrationBuilder.Sql("UPDATE `plugintranslations` SET Name = 'KNX/IP Interface KNXnet/IP' WHERE LanguageID = 1 and PluginID = 1;");
            migrationBuilder.Sql("UPDATE `plugintranslations` SET Name = 'KNX/IP Interface KNXnet/IP Tunneling' WHERE LanguageID = 1 and PluginID = 2;");
            migrationBuilder.Sql("UPDATE `plugintranslations` SET Name = 'KNX/IP Interface KNXnet/IP Tunneling (TP)' WHERE LanguageID = 1 and PluginID = 3;");
            migrationBuilder.Sql("UPDATE `plugintranslations` SET Name = 'KNX/IP Interface KNXnet/IP Routing' WHERE LanguageID = 1 and PluginID = 7;");
            migrationBuilder.Sql("UPDATE `plugintranslations` SET Name = 'KNX/IP Interface KNXnet/IP Secure' WHERE LanguageID = 1 and PluginID = 13;");
        }
    }


}
