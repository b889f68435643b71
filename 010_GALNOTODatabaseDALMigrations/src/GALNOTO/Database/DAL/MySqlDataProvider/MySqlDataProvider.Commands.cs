/*
 * Runs SQL text on a caller-supplied MySqlConnection, either ignoring the result or reading the
 * first column of the first row as an int. Each command is created from that connection and
 * disposed after use, and the connection stays with the caller.
 */
using System;
using System.Threading.Tasks;
using MySqlConnector;

namespace GALNOTO.Database.DAL.MySqlDataProvider
{
    /// <summary>
    /// MySql Database Context Provider
    /// </summary>
    public partial class MySqlDataProvider : Interfaces.IDataProvider
    {
        private static async Task ExecuteNonQueryAsync(MySqlConnection connection, string commandText)
        {
            using (MySqlCommand command = connection.CreateCommand())
            {
                command.CommandText = commandText;
                await command.ExecuteNonQueryAsync();
            }
        }

        private static async Task<int> ExecuteScalarAsync(MySqlConnection connection, string commandText)
        {
            using (MySqlCommand command = connection.CreateCommand())
            {
                command.CommandText = commandText;
                // Convert.ToInt32 turns a null result, such as an empty result set, into 0, but
                // throws on DBNull.
                return Convert.ToInt32(await command.ExecuteScalarAsync());
            }
        }
    }
}
