/*
 * Migration that runs one SQL script on upgrade and a matching delete script on downgrade, both
 * read as text from Migrations/Tables under the working directory.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddFestnetzToNumberArchivationConfig : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(
                System.IO.File.ReadAllText(
                    "./Migrations/Tables/tb_number_archivation_config_add_festnetz.sql"));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down must undo whatever the Up script changed, since this script is the only
            // operation it queues.
            migrationBuilder.Sql(System.IO.File.ReadAllText(
                "./Migrations/Tables/tb_number_archivation_config_add_festnetz_delete.sql"));
        }
    }
}
