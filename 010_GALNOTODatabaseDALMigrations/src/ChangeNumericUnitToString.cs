/*
 * Replaces the integer unit reference on sensor_numeric, which pointed into the
 * sensor_numeric_unit lookup table, with a nullable string column, and removes the lookup table.
 * Up first drops the foreign key over its own MySQL connection by running SQL text that a query
 * returns. It then queues the index, column and table drops on the migration builder. Down
 * restores the integer column and reseeds the lookup table, then rebuilds the index and the
 * foreign key.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;
using TaldaLor.Common.Utils.CommonLogging;
using MySqlConnector;
using System.Data.Common;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210329122041_ChangeNumericUnitToString")]
    public partial class ChangeNumericUnitToString : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {

            // This runs at once, before any of the builder operations queued below execute, so the
            // constraint is already gone when its index and column are dropped.
            DropFKNumericUnit();

            migrationBuilder.AddColumn<string>(
                name: "unit_into_string",
                table: "sensor_numeric",
                nullable: true);

            migrationBuilder.DropIndex(
                name: "unit",
                table: "sensor_numeric");

            migrationBuilder.DropColumn(
               name: "unit",
               table: "sensor_numeric");

            // The steps go in dependency order: constraint, index, column, and finally the table
            // the constraint referenced.
            migrationBuilder.DropTable(
                name: "sensor_numeric_unit");
        }

        public void DropFKNumericUnit()
        {
            try
            {
                using (MySqlConnection conn = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
                {
                    string query = null;

                    conn.Open();
                    using (MySqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = DROP_NUMERIC_SENSOR_UNIT_FOREIGNKEY;

                        using (MySqlDataReader reader = cmd.ExecuteReader())
                        {
                            // The first column of the first row is taken as a complete SQL
                            // statement and run on the same open connection.
                            reader.Read();
                            query = reader[0].ToString();
                        }
                    }

                    if (query != null)
                    {
                        using (MySqlCommand cmd = conn.CreateCommand())
                        {
                            log.Info("DROP FK NUMERIC SENSOR UNIT => " + query);
                            cmd.CommandText = query;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Universal DropFKNumericUnit Details", ex);
                // Rethrowing after logging makes the migration fail instead of going on with the
                // constraint still in place.
                throw;
            }
        }


        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "unit_into_string",
                table: "sensor_numeric");

            // The default of 0 gives existing rows a unit id that matches the seeded row with id
            // 0, so the foreign key added below can be created over them.
            migrationBuilder.AddColumn<int>(
                name: "unit",
                table: "sensor_numeric",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.CreateTable(
                name: "sensor_numeric_unit",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    unit_name = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: true, comment: "Einheit für Nummersenoren\r\nz.B.: °C, hPa, %H, km/H")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.id);
                });

            migrationBuilder.Sql("SET @previous_sql_mode = @@SESSION.sql_mode;");
            // NO_AUTO_VALUE_ON_ZERO makes MySQL store id 0 as given rather than generate a new
            // auto-increment value. NULLIF and CONCAT_WS keep an empty mode from leaving a leading
            // comma: '' becomes NULL, which CONCAT_WS skips, giving just 'NO_AUTO_VALUE_ON_ZERO'.
            migrationBuilder.Sql("SET SESSION sql_mode = CONCAT_WS(',', NULLIF(@@SESSION.sql_mode, ''), 'NO_AUTO_VALUE_ON_ZERO');");
            migrationBuilder.InsertData(
                table: "sensor_numeric_unit",
                columns: new[] { "id", "unit_name" },
                values: new object[,]
                {
                    { 0, "" },
                    { 1, "°C" },
                    { 2, "%H" },
                    { 3, "°" },
                    { 4, "klx" },
                    { 5, "m/s" },
                    { 6, "min" },
                    { 7, "s" }
                });
            // This puts back the session mode saved before the insert, so later statements run
            // under the usual auto-increment rules.
            migrationBuilder.Sql("SET SESSION sql_mode = @previous_sql_mode;");

            migrationBuilder.CreateIndex(
                name: "unit",
                table: "sensor_numeric",
                column: "unit");

            // With Cascade, deleting a row in sensor_numeric_unit also deletes every
            // sensor_numeric row that points to it.
            migrationBuilder.AddForeignKey(
                name: "sensor_numeric_ibfk_1",
                table: "sensor_numeric",
                column: "unit",
                principalTable: "sensor_numeric_unit",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
