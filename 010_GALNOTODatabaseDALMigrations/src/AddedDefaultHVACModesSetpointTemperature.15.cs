/*
 * Creates a MySQL table that stores an HVAC mode with its setpoint temperature, a timestamp and an
 * IsSynchron flag for each HeatCoolElementData row, then indexes the link to that row.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedDefaultHVACModesSetpointTemperature : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // MySQL generates Id as an identity column, and every other column is non-nullable, so
            // each insert must supply all five values; datetime(6) keeps microsecond precision.
            migrationBuilder.CreateTable(
                name: "HvacModeSetpointTemperature",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    HvacMode = table.Column<int>(type: "int", nullable: false),
                    SetpointTemperature = table.Column<double>(type: "double", nullable: false),
                    NodeId = table.Column<int>(type: "int", nullable: false),
                    DateTime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    IsSynchron = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HvacModeSetpointTemperature", x => x.Id);
                    // Each NodeId must match an existing HeatCoolElementData Id, and the cascade
                    // deletes these rows when their parent row is deleted.
                    table.ForeignKey(
                        name: "FK_HvacModeSetpointTemperature_HeatCoolElementData_NodeId",
                        column: x => x.NodeId,
                        principalTable: "HeatCoolElementData",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The index is not unique, so several rows may share one NodeId.
            migrationBuilder.CreateIndex(
                name: "IX_HvacModeSetpointTemperature_NodeId",
                table: "HvacModeSetpointTemperature",
                column: "NodeId");
        }
    }
}
