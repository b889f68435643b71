/*
 * Entity Framework Core migration for the YouviEntities context: Up drops one column from a table,
 * and Down adds back a nullable string column of at most 380 characters so the schema change can
 * be rolled back.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200827073437_RemoveBPCommentField")]
    public partial class RemoveBPCommentField : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(name: tu.chtf(575009), table: tu.chtf(575017));
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This restores only the schema, not the values Up deleted, so existing rows get null,
            // which nullable: true allows.
            migrationBuilder.AddColumn<string>(name: tu.chtf(575144), table: tu.chtf(575152), nullable: true, maxLength: 380);
        }
    }
}
