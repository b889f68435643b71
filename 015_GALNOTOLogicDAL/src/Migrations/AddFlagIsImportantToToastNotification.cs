/*
 * Adds a non-nullable boolean IsImportant column to the ToastNotifications table, and removes it
 * again on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Logic.DAL.Migrations
{
    [DbContext(typeof(YouviLogicDbContext))]
    [Migration("20200604113113_AddFlagIsImportantToToastNotification")]
    public class AddFlagIsImportantToToastNotification : Migration
    {
        #region Methods

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Rows that already exist get the default false, and so does any later insert that
            // leaves the column out.
            migrationBuilder.AddColumn<bool>(
                name: "IsImportant",
                table: "ToastNotifications",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops every stored flag with the column. Applying Up again brings all
            // rows back as false.
            migrationBuilder.DropColumn(
                name: "IsImportant",
                table: "ToastNotifications");
        }

        #endregion
    }
}
