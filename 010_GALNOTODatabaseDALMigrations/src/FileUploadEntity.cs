/*
 * Migration that runs one SQL script on upgrade and its delete script on downgrade, both read from
 * Migrations/Tables under the working directory.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class FileUploadEntity : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(System.IO.File.ReadAllText("./Migrations/Tables/tb_file_transfer_to_server.sql"));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This file must exist when Down is built, or ReadAllText throws before anything is
            // rolled back.
            migrationBuilder.Sql(
                System.IO.File.ReadAllText("./Migrations/Tables/tb_file_transfer_to_server_delete.sql"));
        }
    }
}
