/*
 * Upgrade runs three SQL scripts in order (the archivation config table, its insert script, then
 * tb_numbers), and downgrade runs two delete scripts in the reverse order.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedNumericHistoryData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(System.IO.File.ReadAllText("./Migrations/Tables/tb_number_archivation_config.sql"));
            // Held in a local first but queued the same way, directly after the table script and
            // before tb_numbers.sql.
            var sqlInsert = System.IO.File.ReadAllText(
                "./Migrations/Tables/tb_number_archivation_config_insert.sql");
            migrationBuilder.Sql(sqlInsert);
            migrationBuilder.Sql(System.IO.File.ReadAllText("./Migrations/Tables/tb_numbers.sql"));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // tb_numbers' delete script runs before the archivation config's, mirroring Up in
            // reverse.
            migrationBuilder.Sql(System.IO.File.ReadAllText("./Migrations/Tables/tb_numbers_delete.sql"));
            migrationBuilder.Sql(
                System.IO.File.ReadAllText("./Migrations/Tables/tb_number_archivation_config_delete.sql"));
        }
    }
}
