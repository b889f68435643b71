/*
 * Creates the weathernightimages table, which links a weather type and a time value to a night
 * image file name, indexes it by weather type and seeds five rows, all within Up.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

public partial class AddWeatherNightImages : Migration
{
    /// <summary>
    /// Schema und Default-Daten für die Tabelle weathernightimages anlegen.
    /// </summary>
    protected override void Up( MigrationBuilder migrationBuilder )
    {
        // The file column is stored as latin1 with a German collation, so file names are stored
        // and compared in that character set.
        migrationBuilder.CreateTable(
            name: "weathernightimages",
            columns: table => new
            {
                id = table.Column<int>( type: "int", maxLength: 11, nullable: false ),
                file = table.Column<string>( type: "varchar(200)", maxLength: 200, nullable: false, collation: "latin1_german2_ci" )
                    .Annotation( "MySql:CharSet", "latin1" ),
                weathertype = table.Column<int>( type: "int", maxLength: 2, nullable: false ),
                time = table.Column<int>( type: "int", maxLength: 2, nullable: false )
            },
            constraints: table =>
            {
                table.PrimaryKey( "PK_weathernightimages", x => x.id );
            } );

        // Creates a non-unique index on weathertype; only the index is created, with no foreign
        // key constraint.
        migrationBuilder.CreateIndex(
            name: "FK_WeatherNightImages_WeatherLocations",
            table: "weathernightimages",
            column: "weathertype" );

        // The ids are given explicitly and are not contiguous (1, 2, 5, 14, 17), and every seeded
        // row has time 0.
        migrationBuilder.InsertData(
            table: "weathernightimages",
            columns: new[] { "id", "file", "time", "weathertype" },
            values: new object[,]
            {
                    { 1, "nt_classic.jpg", 0, 0 },
                    { 2, "nt_cloudy.jpg", 0, 1 },
                    { 5, "nt_heavy_rain.jpg", 0, 9 },
                    { 14, "nt_thunderstorm.jpg", 0, 11 },
                    { 17, "nt_snowflake.jpg", 0, 12 }
            } );
    }

    /// <summary>
    /// Die neue Tabelle wieder entfernen.
    /// </summary>
    protected override void Down( MigrationBuilder migrationBuilder )
    {
        // Dropping the table also removes its index and its seeded rows, so Down needs no other
        // steps.
        migrationBuilder.DropTable( name: "weathernightimages" );
    }
}
