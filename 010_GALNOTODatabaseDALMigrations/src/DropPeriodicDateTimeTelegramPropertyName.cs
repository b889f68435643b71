/*
 * Removes the PropertyName column from PeriodicDateTimeTelegram; rollback adds the column back.
 */
#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class DropPeriodicDateTimeTelegramPropertyName : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void Up(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Any data held in the column is lost when it is dropped.
            migrationBuilder.DropColumn(
                name: "PropertyName",
                table: "PeriodicDateTimeTelegram");
        }

        /// <inheritdoc />
        protected override void Down(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // The column comes back as a nullable varchar(255), so existing rows hold NULL; the
            // values dropped by Up are not recovered.
            migrationBuilder.AddColumn<string>(
                name: "PropertyName",
                table: "PeriodicDateTimeTelegram",
                type: "varchar(255)",
                maxLength: 255,
                nullable: true);
        }
    }
}
