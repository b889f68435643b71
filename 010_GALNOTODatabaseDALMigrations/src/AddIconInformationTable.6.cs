/*
 * Adds a required boolean hasError column to device and creates the iconInformation table with a
 * server-generated key and an index on SystemState. Down removes the column and the table.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIconInformationTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-null, so every existing device row gets the default false when the
            // column is added.
            migrationBuilder.AddColumn<bool>(
                name: "hasError",
                table: "device",
                maxLength: 6,
                nullable: false,
                defaultValue: false);

            // IconInformationId is a MySQL identity column, so the server assigns it on insert.
            // IconCode and IconName may be null but hold at most 50 characters.
            migrationBuilder.CreateTable(
                name: "iconInformation",
                columns: table => new
                {
                    IconInformationId = table.Column<int>(nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    IconCode = table.Column<string>(maxLength: 50, nullable: true),
                    IconName = table.Column<string>(maxLength: 50, nullable: true),
                    DeviceCounterState = table.Column<int>(nullable: false),
                    SystemState = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_iconInformation", x => x.IconInformationId);
                });

            // Created after the table it belongs to. It serves lookups by SystemState.
            migrationBuilder.CreateIndex(
                name: "IX_icon_information_system_state_idx",
                table: "iconInformation",
                column: "SystemState");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "hasError",
                table: "device");

            // Dropping the table also removes the SystemState index created in Up, so no separate
            // DropIndex is needed.
            migrationBuilder.DropTable(
                name: "iconInformation");
        }
    }
}
