/*
 * Adds two nullable columns to tb_user, a check-out timestamp and an integer company reference,
 * and indexes the company column. Down removes these in reverse order.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddUserUnitAssignmentFields : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing user rows get null and no default value is required.
            migrationBuilder.AddColumn<DateTime>(
                name: "CheckOutDate",
                table: "tb_user",
                type: "datetime",
                nullable: true);

            // Holds the company id that the foreign key in AddUserCompanyForeignKey later
            // enforces. Null means no company is assigned.
            migrationBuilder.AddColumn<int>(
                name: "Company",
                table: "tb_user",
                type: "int",
                nullable: true);

            // Makes lookups of users by company faster and gives the foreign key an index on its
            // column.
            migrationBuilder.CreateIndex(
                name: "IX_tb_user_Company",
                table: "tb_user",
                column: "Company");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The index depends on the Company column, so it is dropped before that column.
            migrationBuilder.DropIndex(
                name: "IX_tb_user_Company",
                table: "tb_user");

            migrationBuilder.DropColumn(
                name: "CheckOutDate",
                table: "tb_user");

            // Fails while FK_tb_user_tb_company_Company still exists, so that constraint must be
            // rolled back first.
            migrationBuilder.DropColumn(
                name: "Company",
                table: "tb_user");
        }
    }
}
