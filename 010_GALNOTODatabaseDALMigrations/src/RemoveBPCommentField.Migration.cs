/*
 * Schema migration that drops user_comment from shl_bloodpressure on upgrade and re-adds it as
 * nullable text on rollback.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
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
        // Dropping the column discards every stored value, and Down cannot restore them.
        migrationBuilder.DropColumn(
            name: "user_comment",
            table: "shl_bloodpressure");
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Nullable, so existing rows stay valid without a value.
        migrationBuilder.AddColumn<string>(
            name: "user_comment",
            table: "shl_bloodpressure",
            type: "text",
            nullable: true);
    }
    }
}
