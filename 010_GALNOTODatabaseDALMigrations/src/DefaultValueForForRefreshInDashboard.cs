/*
 * Sets ForceRefreshAfterMin to 2 in every dashboard row that holds 0 on upgrade, and maps 2 back
 * to 0 on downgrade.
 */
using Microsoft.EntityFrameworkCore.Migrations;


#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class DefaultValueForForRefreshInDashboard : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            

            migrationBuilder.Sql("UPDATE GalnotoDashboards SET ForceRefreshAfterMin = 2 WHERE ForceRefreshAfterMin = 0");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down cannot tell rows changed by Up from rows that already held 2, so both kinds
            // become 0.
            migrationBuilder.Sql("UPDATE GalnotoDashboards SET ForceRefreshAfterMin = 0 WHERE ForceRefreshAfterMin = 2");
        }
    }
}
