/*
 * Sets source_page_id to 1 for video streams 2 and 3 in the GalnotoEntities database and clears it
 * to null on downgrade. AddVideoCallPageId_System does the same for SystemEntities with page 3.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20250416075144_AddVideoCallPageId")]
    public partial class AddVideoCallPageId : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // UpdateData touches only the row whose id matches; if stream 2 is absent, nothing
            // changes and no error is raised.
            migrationBuilder.UpdateData(
                table: "video_streams",
                keyColumn: "id",
                keyValue: 2,
                column: "source_page_id",
                value: 1);

            // Stream 3 gets the same page as stream 2.
            migrationBuilder.UpdateData(
                table: "video_streams",
                keyColumn: "id",
                keyValue: 3,
                column: "source_page_id",
                value: 1);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down writes null rather than a saved earlier value, so any page set before Up ran is
            // not restored.
            migrationBuilder.UpdateData(
                table: "video_streams",
                keyColumn: "id",
                keyValue: 2,
                column: "source_page_id",
                value: null);

            // The same reset for stream 3; it relies on source_page_id accepting null.
            migrationBuilder.UpdateData(
                table: "video_streams",
                keyColumn: "id",
                keyValue: 3,
                column: "source_page_id",
                value: null);
        }
    }
}
