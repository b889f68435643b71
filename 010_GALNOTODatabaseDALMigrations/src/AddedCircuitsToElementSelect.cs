/*
 * Seeds overview role 15, "Circuits Select", with OverviewType 17. Down removes it by Id.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedCircuitsToElementSelect : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // GroupAddress, HightlightElementClass and HightlightElementGa are empty strings
            // rather than null. The insert fails if Id 15 already exists.
            migrationBuilder.InsertData(
                table: "datapointroles_overview",
                columns: new[] { "Id", "ElementDescription", "GroupAddress", "HightlightElementClass", "HightlightElementGa", "InterfaceType", "NotifyValuesDataType", "OverviewType", "PluginId", "PluginName" },
                values: new object[] { 15, "Circuits Select", "", "", "", (short)0, (short)0, (short)17, 1, "" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The delete matches Id 15 only, so it also removes any edits made to the row after
            // seeding.
            migrationBuilder.DeleteData(
                table: "datapointroles_overview",
                keyColumn: "Id",
                keyValue: 15);
        }
    }
}
