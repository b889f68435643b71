/*
 * Encrypts the stored email password in the configs table, using its own MySQL connection rather
 * than migration operations. Up reads the current value and, only when it is non-empty, writes
 * back the encrypted value together with a freshly generated random salt.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Helpers;

#nullable disable
namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230707090544_EncryptEmailPassword")]
    public class EncryptEmailPassword : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // These statements run as soon as Up is called, not as queued migration operations.
            using var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString);
            connection.Open();

            string password = ReadEmailPassword(connection);

            if (!string.IsNullOrEmpty(password))
            {
                SaveAndEncryptPassword(password, connection);
            }

            connection.Close();
        }

        /// <summary>
        /// Reverting leaves the encrypted value in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }

        private string ReadEmailPassword(MySqlConnection connection)
        {
            string result = string.Empty;
            using var command = connection.CreateCommand();
            command.CommandText = "select * from configs where peak_key = 'Email_Password'";
            using var reader = command.ExecuteReader();
            // If several rows match, the last row's value wins; with none, the empty string
            // remains and Up skips the update.
            while (reader.Read())
            {
                result = reader["peak_value"]?.ToString();
            }
            return result;
        }

        private void SaveAndEncryptPassword(string password, MySqlConnection connection)
        {
            byte[] salt = PasswordHelper.GenerateRandomSalt();
            var encryptedPassword = PasswordHelper.Encrypt(password, salt);
            // The salt goes into peak_key_desc of the same row, beside the ciphertext it produced.
            using var command = new MySqlCommand("Update configs SET peak_value = ?value1, peak_key_desc = ?value2 WHERE peak_key = 'Email_Password'", connection);
            command.Parameters.AddWithValue("?value1", encryptedPassword);
            command.Parameters.AddWithValue("?value2", salt);
            command.ExecuteNonQuery();
        }
    }
}
