/*
 * Seeds one Alert row for a device-error condition, identified by API name "b2-device-error" and
 * alert code "e124", with German and English texts. Down removes it again by that API name.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddAlertB2FeatureStatusError : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No Id is given. The semi-blocking code, tolerance and wait time come from calls to
            // Alert.FtbMDuDryBfl and Device.PbzqVuAtxzwp, which are evaluated when Up runs.
            migrationBuilder.InsertData(
                table: "Alert",
                columns: new[] { "AlertApiName", "AlertCode", "AlertDescriptionDe", "AlertDescriptionEn", "SemiBlockingActive", "SemiBlockingCode", "SemiBlockingTolerance", "SemiBlockingUserPermitted", "SemiBlockingWaitTime" },
                values: new object[] { "b2-device-error", "e124", "Es liegt ein Geraetefehler vor", "A device error is present", 1, "w" + GALNOTO.Database.DAL.Models.Alert.FtbMDuDryBfl(75), GALNOTO.Database.DAL.Models.Device.PbzqVuAtxzwp(53), "SA,A", GALNOTO.Database.DAL.Models.Device.PbzqVuAtxzwp(51) });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Deletes every Alert row whose AlertApiName matches, not only the row inserted above.
            migrationBuilder.DeleteData(
                table: "Alert",
                keyColumn: "AlertApiName",
                keyValue: "b2-device-error");

        }
    }
}
