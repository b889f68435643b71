/*
 * Shrinks app_user.Login from 50 to 30 characters and widens it back on rollback. The column stays
 * required in both directions.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ChangeAppUserLoginLengthTo30 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A stored login longer than 30 characters does not fit the new width. MySQL in strict
            // mode rejects the change; otherwise the value is cut to 30 characters.
            migrationBuilder.AlterColumn<string>(
                name: "Login",
                table: "app_user",
                maxLength: 30,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 50);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Widening back to 50 keeps every stored login as it is.
            migrationBuilder.AlterColumn<string>(
                name: "Login",
                table: "app_user",
                maxLength: 50,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 30);
        }
    }
}
