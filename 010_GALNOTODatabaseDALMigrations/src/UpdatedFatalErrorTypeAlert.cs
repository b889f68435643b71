/*
 * Adjusts the Alert row with Id 10. Up sets its API name to "semi-blocking_fatal_error" and
 * narrows SemiBlockingUserPermitted from "SA,A" to "SA"; Down writes "SA,A" back.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class UpdatedFatalErrorTypeAlert : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void Up(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {

            // Each UpdateData call changes one column of the row matched by Id, so the two updates
            // do not depend on each other.
            migrationBuilder.UpdateData(
                table: "Alert",
                keyColumn: "Id",
                keyValue: 10,
                column: "AlertApiName",
                value: "semi-blocking_fatal_error");

            migrationBuilder.UpdateData(
                table: "Alert",
                keyColumn: "Id",
                keyValue: 10,
                column: "SemiBlockingUserPermitted",
                value: "SA");
        }

        /// <inheritdoc />
        protected override void Down(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Down writes the same API name as Up, so after rollback only the permitted-user list
            // differs.
            migrationBuilder.UpdateData(
                table: "Alert",
                keyColumn: "Id",
                keyValue: 10,
                column: "AlertApiName",
                value: "semi-blocking_fatal_error");

            migrationBuilder.UpdateData(
                table: "Alert",
                keyColumn: "Id",
                keyValue: 10,
                column: "SemiBlockingUserPermitted",
                value: "SA,A");
        }
    }
}
