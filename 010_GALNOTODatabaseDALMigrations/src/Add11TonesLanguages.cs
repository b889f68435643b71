/*
 * Seeds three rows into CfgVersionDetails, all under parameter id 119, with possible values 9, 10
 * and 11 and a text description for each.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Add11TonesLanguages : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each inner row lists its values in the same order as the columns array: id,
            // parameter id, possible value, then description.
            migrationBuilder.InsertData(
                 table: "CfgVersionDetails",
                 columns: new[] { "CfgVersionDetails_Id", "CfgVersionParaId", "CfgVersionDetails_PossibleValue", "CfgVersionDetailsDesc" },
                values: new object[,]
                {
                    {
                        528,
                        119,
                        9,
                        "Azerbaijan- Azeri" },
                    {
                      529,
                        119,
                        10,
                        "Ukrainian" },
                    {
                        530,
                        119,
                        11,
                        "Unknown" }
                });
        }
    }
}
