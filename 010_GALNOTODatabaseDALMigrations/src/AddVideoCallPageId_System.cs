/*
 * Gives video streams 2 and 3 source_page_id 3 in the SystemEntities database and clears it to
 * null on downgrade. Because the attribute binds it to SystemEntities, it is tracked in that
 * context's migration history apart from AddVideoCallPageId.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(SystemEntities))]
    [Migration("20250416080718_AddVideoCallPageId_System")]
    public partial class AddVideoCallPageId_System : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The value 3 differs from the 1 that the GalnotoEntities migration writes for the
            // same stream ids.
            migrationBuilder.UpdateData(
                table: "video_streams",
                keyColumn: "id",
                keyValue: 2,
                column: "source_page_id",
                value: 3);

            // Stream 3 points at the same page as stream 2.
            migrationBuilder.UpdateData(
                table: "video_streams",
                keyColumn: "id",
                keyValue: 3,
                column: "source_page_id",
                value: 3);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Null is written whatever the value was before, so Down does not bring back an
            // earlier page.
            migrationBuilder.UpdateData(
                table: "video_streams",
                keyColumn: "id",
                keyValue: 2,
                column: "source_page_id",
                value: null);

            // Stream 3 is cleared the same way as stream 2.
            migrationBuilder.UpdateData(
                table: "video_streams",
                keyColumn: "id",
                keyValue: 3,
                column: "source_page_id",
                value: null);
        }
    }
}
