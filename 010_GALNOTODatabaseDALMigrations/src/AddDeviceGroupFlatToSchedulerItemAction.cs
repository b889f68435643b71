/*
 * Adds a non-null boolean DeviceGroupFlat column to TbTaskSchedulerActionItem in Up, and Down
 * drops it again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddDeviceGroupFlatToSchedulerItemAction : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // MySQL stores booleans as tinyint(1), and defaultValue false fills every existing
            // action item with 0, which a non-null column needs.
            migrationBuilder.AddColumn<bool>(
                name: "DeviceGroupFlat",
                table: "TbTaskSchedulerActionItem",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored flag, so running Up again gives every row
            // false.
            migrationBuilder.DropColumn(
                name: "DeviceGroupFlat",
                table: "TbTaskSchedulerActionItem");
        }
    }
}
