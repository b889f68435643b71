/*
 * Changes TbDevice.UIDataType from unsigned to signed smallint in Up and back in Down, and the
 * column stays non-null. This class carries its own context and migration ID attributes, so it has
 * no Designer partial.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContextAttribute(typeof(YouviEntities))]
    [MigrationAttribute("20210610082238_AddKwhEnergySensorSupport")]
    public class AddKwhEnergySensorSupport : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The CLR type stays short, whose range is -32768 to 32767, so the signed column now
            // matches it. A stored value such as 40000 fits the old unsigned range but not the new
            // one.
            migrationBuilder.AlterColumn<short>(
                name: "UIDataType",
                table: "TbDevice",
                type: "smallint",
                nullable: false,
                oldClrType: typeof(short),
                oldType: "smallint unsigned");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Going back to unsigned needs every value within 0 to 65535, so a negative value such
            // as -1 does not fit.
            migrationBuilder.AlterColumn<short>(
                name: "UIDataType",
                table: "TbDevice",
                type: "smallint unsigned",
                nullable: false,
                oldClrType: typeof(short),
                oldType: "smallint");
        }
    }
}
