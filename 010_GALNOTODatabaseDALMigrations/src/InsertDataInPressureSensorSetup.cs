using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20211122122848_InsertDataInPressureSensorSetup")]
    public partial class InsertDataInPressureSensorSetup : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Type id 1 must already be the pressure-sensor peripheral type, and the table is
            // qualified with the galnoto schema, so it must exist under that name.
            migrationBuilder.Sql("INSERT INTO galnoto.measurement_box_peripheral_setup (measurement_box_peripheral_setup_detail,measurement_box_peripheral_type_id) values ('Bandwidth',1);");
            migrationBuilder.Sql("INSERT INTO galnoto.measurement_box_peripheral_setup (measurement_box_peripheral_setup_detail,measurement_box_peripheral_type_id) values ('Mux number',1);");
        }

        /// <summary>
        /// Leaves both setup rows in place, so rolling back and applying again runs the inserts a
        /// second time.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
