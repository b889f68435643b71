/*
 * Runs one SQL script on upgrade and a different one on downgrade, each read from
 * ./Migrations/Tables relative to the working directory.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RemoveGroupIdToNumber : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(
                System.IO.File.ReadAllText(
                    "./Migrations/Tables/tb_number_archivation_config_remove_group_id_column.sql"));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reads tb_number_archivation_config_add_group_id_column_delete.sql, a different
            // file from Up's, and that exact name must exist or the rollback throws.
            migrationBuilder.Sql(System.IO.File.ReadAllText(
                "./Migrations/Tables/tb_number_archivation_config_add_group_id_column_delete.sql"));
        }
    }
}
