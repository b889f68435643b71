/*
 * Adds an IsOn flag to FloorHeatingControlState, creates a DeviceValueChange table that records a
 * device id and an integer value, and changes the Name of DeviceProperties row 17. Down reverses
 * all three steps, and dropping the table deletes every recorded change.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class adddevicevaluechangetable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing heating-state rows receive false, and fixIsOnInfloorheatingcontrolstate
            // later drops this same column.
            migrationBuilder.AddColumn<bool>(
                name: "IsOn",
                table: "FloorHeatingControlState",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // Id is an auto-increment identity column, so inserts leave it out, and DeviceId is
            // required text of up to 128 characters with no foreign key to another table.
            migrationBuilder.CreateTable(
                name: "DeviceValueChange",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceId = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    ChangedToValue = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceValueChange", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.UpdateData(
                table: "DeviceProperties",
                keyColumn: "Id",
                keyValue: 17,
                column: "Name",
                value: "Manostat: -1 au 1 Pa");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "IsOn",
                table: "FloorHeatingControlState");

            migrationBuilder.DropTable(
                name: "DeviceValueChange");

            // Down puts back the name that FIXPressureSensorSetupScripts set, turning "au" back
            // into "à".
            migrationBuilder.UpdateData(
                table: "DeviceProperties",
                keyColumn: "Id",
                keyValue: 17,
                column: "Name",
                value: "Manostat: -1 à 1 Pa");
        }
    }
}
