/*
 * An Entity Framework Core migration that permanently deletes the weather readings, weather
 * stations and station tokens belonging to tokens with the 'administration' scope. Up runs the
 * deletes as raw SQL, and Down does nothing.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220928124119_RemoveNetatmoDataAfterOauthFix")]
    public partial class RemoveNetatmoDataAfterOauthFix : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Readings go first, then stations, then tokens, because each subquery finds its rows
            // through the table deleted after it. The true flag suppresses the migration
            // transaction, so a failure midway keeps earlier deletes.
            migrationBuilder.Sql("""
                    DELETE FROM health_data_weather WHERE weather_station_id in (
                        SELECT id FROM health_weatherstations WHERE weatherstation_token_user_id IN (
                            SELECT DISTINCT(id) FROM health_weatherstations_tokens WHERE weatherstation_scope = 'administration'
                        )
                    );
                    DELETE FROM health_weatherstations WHERE weatherstation_token_user_id IN (
                            SELECT DISTINCT(id) FROM health_weatherstations_tokens WHERE weatherstation_scope = 'administration'
                    );
                    DELETE FROM health_weatherstations_tokens WHERE weatherstation_scope = 'administration';
                """, true);
        }

        /// <summary>
        /// Reverting this migration does not bring the deleted rows back.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
