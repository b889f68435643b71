/*
 * Adds single-column indexes on ConfigurationXml, CreatedOn, CreatedUser and Name to both the pce
 * and the transformation_service tables, eight in all, and Down removes the same eight. Up and
 * Down mirror each other call for call. Each name passed to DropIndex must stay identical to the
 * name given to CreateIndex, or rollback stops at an index it cannot find.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddConfigurationSchema : Migration
    {
        /// <summary>
        /// Each CreateIndex call builds one index over one column. The pce indexes keep the
        /// shl_plug_in prefix in their names, while the transformation_service indexes use that
        /// table's own name.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The target model caps ConfigurationXml at 1048576 characters, so this index covers a
            // very long text column.
            migrationBuilder.CreateIndex(
                name: "shl_plug_in_configuration_idx",
                table: "pce",
                column: "ConfigurationXml");

            migrationBuilder.CreateIndex(
                name: "shl_plug_in_created_on_idx",
                table: "pce",
                column: "CreatedOn");

            migrationBuilder.CreateIndex(
                name: "shl_plug_in_created_user_idx",
                table: "pce",
                column: "CreatedUser");

            migrationBuilder.CreateIndex(
                name: "shl_plug_in_name_idx",
                table: "pce",
                column: "Name");

            // These four indexes repeat the pce set on transformation_service, with the same
            // columns in the same order.
            migrationBuilder.CreateIndex(
                name: "transformation_service_configuration_idx",
                table: "transformation_service",
                column: "ConfigurationXml");

            migrationBuilder.CreateIndex(
                name: "transformation_service_created_on_idx",
                table: "transformation_service",
                column: "CreatedOn");

            migrationBuilder.CreateIndex(
                name: "transformation_service_created_user_idx",
                table: "transformation_service",
                column: "CreatedUser");

            migrationBuilder.CreateIndex(
                name: "transformation_service_name_idx",
                table: "transformation_service",
                column: "Name");
        }

        /// <summary>
        /// Drops the indexes in the same order Up created them. Only index structures change, so no
        /// rows are touched in either direction.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: "shl_plug_in_configuration_idx",
                table: "pce");

            migrationBuilder.DropIndex(
                name: "shl_plug_in_created_on_idx",
                table: "pce");

            migrationBuilder.DropIndex(
                name: "shl_plug_in_created_user_idx",
                table: "pce");

            migrationBuilder.DropIndex(
                name: "shl_plug_in_name_idx",
                table: "pce");

            migrationBuilder.DropIndex(
                name: "transformation_service_configuration_idx",
                table: "transformation_service");

            migrationBuilder.DropIndex(
                name: "transformation_service_created_on_idx",
                table: "transformation_service");

            migrationBuilder.DropIndex(
                name: "transformation_service_created_user_idx",
                table: "transformation_service");

            migrationBuilder.DropIndex(
                name: "transformation_service_name_idx",
                table: "transformation_service");
        }
    }
}
