/*
 * Creates the youvi_device_states table in the migration's Up step, with a required integer Id as
 * its key and a required serial number of up to 177 characters.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class YouviClientDeviceModelsUpdates : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "youvi_device_states",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    serial_number = table.Column<string>(maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    // Later migrations that alter or drop this key must use this explicit
                    // constraint name.
                    table.PrimaryKey("PK_youvi_device_states", x => x.Id);
                });
        }
    }
}
