/*
 * Links each tb_user row's Company value to a tb_company row through a foreign key, and removes
 * that link on rollback. The key needs the nullable Company column that
 * AddUserUnitAssignmentFields adds, so that column must exist before Up runs.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddUserCompanyForeignKey : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Restrict makes the database reject deleting a company that any user still
            // references. A null Company satisfies the key, so users without a company remain
            // valid.
            migrationBuilder.AddForeignKey(
                name: "FK_tb_user_tb_company_Company",
                table: "tb_user",
                column: "Company",
                principalTable: "tb_company",
                principalColumn: "Idcompany",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Only the constraint is dropped here; the Company column and its index stay in place.
            migrationBuilder.DropForeignKey(
                name: "FK_tb_user_tb_company_Company",
                table: "tb_user");
        }
    }
}
