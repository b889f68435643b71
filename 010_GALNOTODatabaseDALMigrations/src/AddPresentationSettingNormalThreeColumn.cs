/*
 * Adds two not-null int ids to PresentationSetting: NormalThreeColumnId and
 * PlayNormalThreeColumnId.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPresentationSettingNormalThreeColumn : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Neither column gets a foreign key here, so any int is accepted. Existing settings
            // hold 0 in both columns until they are set.
            migrationBuilder.AddColumn<int>(
                name: "NormalThreeColumnId",
                table: "PresentationSetting",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "PlayNormalThreeColumnId",
                table: "PresentationSetting",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }
    }
}
