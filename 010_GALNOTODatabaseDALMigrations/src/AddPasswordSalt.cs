/*
 * Migration that runs one SQL script against the auth user table on upgrade and its delete
 * counterpart on downgrade.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddPasswordSalt : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ReadAllText resolves this relative path against the working directory, so the
            // Migrations folder must sit there or the call throws.
            migrationBuilder.Sql(System.IO.File.ReadAllText("./Migrations/Tables/tb_auth_user_add_passwords_salt.sql"));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(
                System.IO.File.ReadAllText("./Migrations/Tables/tb_auth_user_add_passwords_salt_delete.sql"));
        }
    }
}
