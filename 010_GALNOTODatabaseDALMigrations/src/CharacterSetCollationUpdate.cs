/*
 * Runs an Entity Framework migration step straight over a MySQL connection. It first reads a query
 * whose rows each yield a command string, then runs a fixed command, then runs each collected
 * string in turn. The reverse step does nothing, and failures are logged and rethrown.
 */
#nullable disable
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
using GALNOTO.Database.DAL.Helpers;
using MySqlConnector;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace GALNOTO.Database.DAL.Migrations
    {
        [DbContext(typeof(YouviEntities))]
        [Migration("20200827074200_CharacterSetCollationUpdate")]
        public partial class CharacterSetCollationUpdate : Migration
        {
            protected override void Up(MigrationBuilder migrationBuilder)
            {
                try
                {
                    log.Info(tu.chtf(652385));
                    using (var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
                    {
                        connection.Open();
                        // The whole result is read into a list before any command runs, so the
                        // reader is closed before the same connection is reused; MySqlConnector
                        // allows only one open reader per connection.
                        List<string> tableConversionScripts = GenerateTablesCharacterConversion(connection);
                        ExecuteNonQueryCommand(ALTER_DATABASE_CONVERSION_SCRIPT, connection);
                        tableConversionScripts.ForEach(s => { ExecuteNonQueryCommand(s, connection);});
                    }
                    log.Info(tu.chtf(652416));
                }
                catch (Exception e)
                {
                    log.Error(tu.chtf(652463), e);
                    // Rethrowing stops the migration run, so it is not recorded as applied.
                    throw;
                }
            }
            /// <summary>
            /// Left empty, so reverting this migration changes nothing.
            /// </summary>
            protected override void Down(MigrationBuilder migrationBuilder)
            {
            }
            private void ExecuteNonQueryCommand(string commandText, MySqlConnection connection)
            {
                using var command = connection.CreateCommand();
                command.CommandText = commandText;
                command.ExecuteNonQuery();
            }
            private List<string> GenerateTablesCharacterConversion(MySqlConnection connection)
            {
                List<string> alterScripts = new List<string>();
                using(var command = new MySqlCommand(GENERATE_TABLE_CONVERSION_SCRIPT, connection))
                using(var reader = command.ExecuteReader())
                    while (reader.Read())
                        alterScripts.Add(reader[tx.chtl(0)].ToString());
                return alterScripts;
            }
        }
    }
