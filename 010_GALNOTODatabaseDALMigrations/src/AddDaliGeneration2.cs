/*
 * Changes data only: the propertytype row with ID 53 gets its maptodpt column set to the text
 * '2.005', and no schema is touched.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Update.Internal;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230329092039_AddDaliGeneration2")]
    public partial class AddDaliGeneration2 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // If no row has ID 53, the UPDATE matches nothing and the migration still completes.
            migrationBuilder.Sql(
                "UPDATE propertytype SET maptodpt = '2.005' WHERE ID = 53;");
        }
    }
}
