/*
 * Creates the LogicModuleTaskTrigger table during the upgrade step, with a utf8mb4 character set.
 * Each row ties a logic module task to a device action and an equipment id, with an optional
 * equipment state.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class Initial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The LogicModuleTask and ShlDeviceAction tables must already exist when this runs,
            // because the foreign keys below reference them. ShlDeviceActionId is a required
            // string of up to 142 characters.
            migrationBuilder.CreateTable(
                name: "LogicModuleTaskTrigger",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    LogicModuleTaskId = table.Column<int>(nullable: false),
                    ShlDeviceActionId = table.Column<string>(maxLength: 142, nullable: false),
                    ShlEquipmentId = table.Column<int>(nullable: false),
                    ShlEquipmentStateId = table.Column<string>(maxLength: 181, nullable: true)
                },
                constraints: table =>
                {
                    // The key is the auto-incremented Id column, so inserts must not supply it.
                    table.PrimaryKey("PK_LogicModuleTaskTrigger", x => x.Id);
                    // Cascade delete means removing a LogicModuleTask row removes all of its
                    // trigger rows.
                    table.ForeignKey(
                        name: "FK_LogicModuleTaskTrigger_LogicModuleTask_LogicModuleTaskId",
                        column: x => x.LogicModuleTaskId,
                        principalTable: "LogicModuleTask",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // This also cascades, so a trigger disappears when either of its parents is
                    // deleted.
                    table.ForeignKey(
                        name: "FK_LogicModuleTaskTrigger_ShlDeviceAction_ShlDeviceActionId",
                        column: x => x.ShlDeviceActionId,
                        principalTable: "ShlDeviceAction",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySQL:CharSet", "utf8mb4");
        }
    }
}
