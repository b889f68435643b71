/*
 * Migration that queues one SQL script on upgrade and its delete script on downgrade, both read
 * from Migrations/Tables relative to the working directory.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddPasswordToUser : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(System.IO.File.ReadAllText("./Migrations/Tables/tb_auth_user_add_passwords.sql"));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back relies on this script alone to reverse what the Up script did.
            migrationBuilder.Sql(System.IO.File.ReadAllText("./Migrations/Tables/tb_auth_user_add_passwords_delete.sql"));
        }
    }
}
