/*
 * Adds a required IsOffline boolean to the device table on Up and removes it again on Down, so the
 * two steps undo each other.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddIsOfflineToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default gives every existing device row a value, which the NOT NULL
            // constraint needs when the column appears.
            migrationBuilder.AddColumn<bool>(
                name: "IsOffline",
                table: "device",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored IsOffline value; running Up again brings
            // them all back as false.
            migrationBuilder.DropColumn(
                name: "IsOffline",
                table: "device");
        }
    }
}
