/*
 * Adds HSV colour storage as non-nullable float columns: Hue, Saturation and Value on
 * device_actuatorchannel, and those three plus ColorFeedbackAlpha and ColorSetpointAlpha on
 * devicevaluechanges. Down removes exactly those eight columns again. This partial class is
 * completed by the designer half, which carries the migration id and the target model snapshot
 * that Entity Framework uses to order and record this migration.
 */
using Microsoft.EntityFrameworkCore.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore.Migrations;

    public partial class AddHSVChannelSupport : Migration
    {
        /// <summary>
        /// Every added column is NOT NULL with a default of 0f, so rows already in either table get
        /// a defined 0 rather than needing a value supplied. For example, an existing actuator
        /// channel reads Hue = 0, Saturation = 0, Value = 0 after the upgrade.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The actuator channel keeps its byte RGB setpoint and feedback columns; the HSV
            // floats are stored beside them, not in place of them.
            migrationBuilder.AddColumn<float>(
                name: "Hue",
                table: "device_actuatorchannel",
                type: "float",
                nullable: false,
                defaultValue: 0f);

            migrationBuilder.AddColumn<float>(
                name: "Saturation",
                table: "device_actuatorchannel",
                type: "float",
                nullable: false,
                defaultValue: 0f);

            migrationBuilder.AddColumn<float>(
                name: "Value",
                table: "device_actuatorchannel",
                type: "float",
                nullable: false,
                defaultValue: 0f);

            // devicevaluechanges already holds float RGB components for feedback and setpoint, so
            // alpha is added for each of the two.
            migrationBuilder.AddColumn<float>(
                name: "ColorFeedbackAlpha",
                table: "devicevaluechanges",
                type: "float",
                nullable: false,
                defaultValue: 0f);

            migrationBuilder.AddColumn<float>(
                name: "ColorSetpointAlpha",
                table: "devicevaluechanges",
                type: "float",
                nullable: false,
                defaultValue: 0f);

            migrationBuilder.AddColumn<float>(
                name: "Hue",
                table: "devicevaluechanges",
                type: "float",
                nullable: false,
                defaultValue: 0f);

            migrationBuilder.AddColumn<float>(
                name: "Saturation",
                table: "devicevaluechanges",
                type: "float",
                nullable: false,
                defaultValue: 0f);

            migrationBuilder.AddColumn<float>(
                name: "Value",
                table: "devicevaluechanges",
                type: "float",
                nullable: false,
                defaultValue: 0f);
        }

        /// <summary>
        /// Dropping these columns discards any HSV or alpha values written since the upgrade;
        /// rolling forward again restores them only as 0.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "Hue",
                table: "device_actuatorchannel");

            migrationBuilder.DropColumn(
                name: "Saturation",
                table: "device_actuatorchannel");

            migrationBuilder.DropColumn(
                name: "Value",
                table: "device_actuatorchannel");

            migrationBuilder.DropColumn(
                name: "ColorFeedbackAlpha",
                table: "devicevaluechanges");

            migrationBuilder.DropColumn(
                name: "ColorSetpointAlpha",
                table: "devicevaluechanges");

            migrationBuilder.DropColumn(
                name: "Hue",
                table: "devicevaluechanges");

            migrationBuilder.DropColumn(
                name: "Saturation",
                table: "devicevaluechanges");

            migrationBuilder.DropColumn(
                name: "Value",
                table: "devicevaluechanges");
        }
    }
}
