/*
 * Adds a nullable TimeZoneName string of up to 180 characters to CntGroup. Existing groups get
 * NULL until a name is stored.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddTimeZoneName : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "TimeZoneName",
                table: "CntGroup",
                maxLength: 180,
                nullable: true);
        }
    }
}
