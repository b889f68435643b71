/*
 * EF Core migration that changes the database store type of one short column in RENDERER_AGEGROUP;
 * Down reverses what Up does.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20191206093008_FixBooleanFields")]
    public partial class FixBooleanFields : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The CLR type stays short on both sides, so only the store type changes, to the one
            // given here.
            migrationBuilder.AlterColumn<short>(
                "FK_RENDERER_AGEGROUP_OPERATION",
                "RENDERER_AGEGROUP",
                type: "COLUMN_TYPE",
                oldClrType: typeof(short));
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // No type is given, so the provider's default mapping for short applies; oldType names
            // the store type being replaced.
            migrationBuilder.AlterColumn<short>(
                "FK_RENDERER_AGEGROUP_OPERATION",
                "RENDERER_AGEGROUP",
                oldClrType: typeof(short),
                oldType: "COLUMN_TYPE");
        }
    }
}
