using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Diese Klasse fügt den Sensor Regensensor im Beschmutzungsgrad 0-4 hinzu.
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210728125129_AddRainSensor")]
    public partial class AddRainSensor : Migration
    {
        /// <summary>
        /// Diese Methode fügt Werte bzw. Relationen zu anderen Tabellen hinzu.
        /// </summary>
        /// <param name="migrationBuilder">Hiermit wird das SQL-Statement generiert um die Methode auszuführen.</param>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adds the unit level row with id 33 and level "4". The id is set explicitly, so the
            // insert fails if unitlevel already holds id 33. The level is stored as the string
            // "4", not as a number.
            migrationBuilder.InsertData(
                table: "unitlevel",
                columns: new[] { "id", "level" },
                values: new object[] { 33, "4" });
        }
    }
}
