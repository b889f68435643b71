/*
 * Replaces trigger_information with icon_information, which has the same columns except that its
 * key is named IconInformationId instead of TriggerInformationId. The swap is drop-then-create, so
 * no rows move in either direction, and Down rebuilds trigger_information empty.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class renameIconInformationTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing trigger_information rows are discarded here.
            migrationBuilder.DropTable(
                name: "trigger_information");

            // IconInformationId is an identity column, so numbering starts again in the new empty
            // table.
            migrationBuilder.CreateTable(
                name: "icon_information",
                columns: table => new
                {
                    IconInformationId = table.Column<int>(nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    IconCode = table.Column<string>(maxLength: 50, nullable: true),
                    Icon = table.Column<string>(maxLength: 50, nullable: true),
                    DeviceCounterState = table.Column<int>(nullable: false),
                    On = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    // Single-column key on IconInformationId.
                    table.PrimaryKey("PK_icon_information", x => x.IconInformationId);
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Every icon_information row is lost on rollback.
            migrationBuilder.DropTable(
                name: "icon_information");

            // Recreated with the same five columns as before; On is a required boolean.
            migrationBuilder.CreateTable(
                name: "trigger_information",
                columns: table => new
                {
                    TriggerInformationId = table.Column<int>(nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceCounterState = table.Column<int>(nullable: false),
                    Icon = table.Column<string>(maxLength: 50, nullable: true),
                    IconCode = table.Column<string>(maxLength: 50, nullable: true),
                    On = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_trigger_information", x => x.TriggerInformationId);
                });
        }
    }
}
