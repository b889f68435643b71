/*
 * Copies a stored identifier into the default configuration rows during a schema migration. Up
 * calls SetDefaultValue, which reads the value from CX_GRAL_AUTH_NUM_YOUVI_ID on its own MySQL
 * connection. If that table has any row, it writes the value into every CX_GRAL_AUTH_NUM row whose
 * NUC_SEC_AUTH_NUM is -1. Both queries run directly when Up is called rather than being recorded
 * on migrationBuilder, and Down leaves the copied value in place.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
using GALNOTO.Database.DAL.Helpers;
using MySqlConnector;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210330133826_SetDefaultClientConfigurationId")]
    public class SetDefaultClientConfigurationId : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            SetDefaultValue();
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        private void SetDefaultValue()
        {
            // The update is skipped only when the source table has no rows; if every row holds
            // NULL, the update still runs with a null value.
            var (success, clientConfigurationId) = ReadYouviId();
            var clientConfigurationIdRead = success;
            if(clientConfigurationIdRead)
            {
                SetClientConfigurationId(clientConfigurationId);
            }
        }

        private (bool, string) ReadYouviId()
        {
            string clientConfigurationId = null;
            var clientConfigurationIdRead = false;
            using (var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
            {
                connection.Open();
                using (var command = new MySqlCommand("SELECT NUC_SEC_AUTH_NUM_YOUVI_ID FROM CX_GRAL_AUTH_NUM_YOUVI_ID;", connection))
                using (var reader = command.ExecuteReader())
                {
                    // With several rows, the last non-null value read wins, so rows 5, NULL, 7
                    // give "7".
                    while (reader.Read())
                    {
                        clientConfigurationIdRead = true;
                        if (reader.IsDBNull(reader.GetOrdinal("NUC_SEC_AUTH_NUM_YOUVI_ID")) == false)
                        {
                            clientConfigurationId = reader["NUC_SEC_AUTH_NUM_YOUVI_ID"].ToString();
                        }
                    }
                }
            }
            return (clientConfigurationIdRead, clientConfigurationId);
        }

        private void SetClientConfigurationId(string clientConfigurationId)
        {
            using (var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
            {
                connection.Open();
                // Only rows still holding -1 are touched, so after one run those rows normally no
                // longer match.
                using (var command = new MySqlCommand("UPDATE CX_GRAL_AUTH_NUM SET NUC_SEC_AUTH_NUM = @clientConfigurationId WHERE NUC_SEC_AUTH_NUM = -1", connection))
                {
                    command.Parameters.AddWithValue("@clientConfigurationId", clientConfigurationId);
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
