/*
 * An Entity Framework Core migration that adds an optional text column of up to 1000 characters to
 * the Channel table, and removes that column again when the migration is rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200827073628_ReturnBPCommentField")]
    public partial class ReturnBPCommentField : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing Channel rows take null and no default value is
            // needed.
            migrationBuilder.AddColumn<string>(
                name: "returnBillingProcessCommentsChannel",
                table: "Channel",
                maxLength: 1000,
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column loses any values stored in it, so rolling back does not preserve
            // them.
            migrationBuilder.DropColumn(
                name: "returnBillingProcessCommentsChannel",
                table: "Channel");
        }
    }
}
