/*
 * Adds a non-null IsPermanent flag to Expression as tinyint(1), which maps to bool. Every existing
 * row gets false.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddExpressionIsPermanent : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<bool>(
                name: "IsPermanent",
                table: "Expression",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }
    }
}
