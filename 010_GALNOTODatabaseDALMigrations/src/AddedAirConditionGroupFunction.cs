using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable
namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230731124358_AddedAirConditionGroupFunction")]
    public partial class AddedAirConditionGroupFunction : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Values map to the columns by position, so reordering either array changes what is
            // stored.
            migrationBuilder.InsertData(
                table: "starters",
                columns: new[] { "LoadTypeId", "FunctionName", "Index", "LoadTypeStarterId" },
                values: new object[] { 141, "Air_Gruppe", 1, 0 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Deletes every starters row whose LoadTypeId is 141, so any other starter of that
            // load type is removed along with the one added in Up.
            migrationBuilder.DeleteData(
                table: "starters",
                keyColumn: "LoadTypeId",
                keyValue: 141);
        }
    }
}
