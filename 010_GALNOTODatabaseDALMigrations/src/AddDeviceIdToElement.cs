/*
 * Migration whose Up runs two SQL scripts in order and whose Down runs one, each read as text from
 * a path relative to the process's working directory.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddDeviceIdToElement : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The file is read when Up builds its operation list, so a missing script throws
            // before anything is queued.
            migrationBuilder.Sql(System.IO.File.ReadAllText("./Migrations/Tables/tb_element_device_id.sql"));
            migrationBuilder.Sql(
                System.IO.File.ReadAllText("./Migrations/Tables/tbl_element_device_id_update_value.sql"));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(System.IO.File.ReadAllText("./Migrations/Tables/tb_element_device_id_delete.sql"));
        }
    }
}
