/*
 * Creates a table of temperature control setpoints and a table of per-language texts for them,
 * then seeds both with four setpoints and their English texts. Up works in a fixed order. The
 * setpoint table is created before the explanation table whose foreign key points at it, and the
 * indexes come next. Setpoint rows are inserted before the explanation rows that refer to their
 * ids.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200811085210_AddDefaultTemperatureControlSetup")]
    public partial class AddDefaultTemperatureControlSetup : Migration
    {
        /// <summary>
        /// Builds the schema and seed data when this migration is applied forward.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "temperature_control_setpoint",
                columns: table => new
                {
                    id = table.Column<byte[]>(maxLength: 8, nullable: false),
                    order_id = table.Column<int>(nullable: false),
                    text = table.Column<string>(maxLength: 35, nullable: false),
                    operating_mode = table.Column<string>(maxLength: 25, nullable: false)
                },
                constraints: table =>
                {
                    // The 8-byte binary id is the value that explanation rows refer to through
                    // their foreign key.
                    table.PrimaryKey("PK_temperature_control_setpoint", x => x.id);
                    // No two setpoints may share an order_id, so the seeded rows take 1 to 4 and
                    // any later row needs an unused value.
                    table.UniqueConstraint("AK_temperature_control_setpoint_order_id", x => x.order_id);
                });

            migrationBuilder.CreateTable(
                name: "temperature_control_setpoint_explanation",
                columns: table => new
                {
                    temperature_control_setpoint_id = table.Column<byte[]>(maxLength: 8, nullable: true),
                    language_code = table.Column<string>(maxLength: 2, nullable: false),
                    text = table.Column<string>(maxLength: 20, nullable: false)
                },
                constraints: table =>
                {
                    // Deleting a language row also deletes every explanation row that carries that
                    // language code.
                    table.ForeignKey(
                        name: "FK_temperature_control_setpoint_explanation_languages_languag~",
                        column: x => x.language_code,
                        principalTable: "languages",
                        principalColumn: "language_code",
                        onDelete: ReferentialAction.Cascade);
                    // The setpoint link may be null, and deleting a setpoint deletes its
                    // explanations through the cascade.
                    table.ForeignKey(
                        name: "FK_temperature_control_setpoint_explanation_temperature_contr~",
                        column: x => x.temperature_control_setpoint_id,
                        principalTable: "temperature_control_setpoint",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Each foreign key column gets its own index, starting with the language code.
            migrationBuilder.CreateIndex(
                name: "IX_temperature_control_setpoint_explanation_language_code",
                table: "temperature_control_setpoint_explanation",
                column: "language_code");

            migrationBuilder.CreateIndex(
                name: "IX_temperature_control_setpoint_explanation_temperature_control~",
                table: "temperature_control_setpoint_explanation",
                column: "temperature_control_setpoint_id");

            // Each seeded id is an 8-byte array, matching the column's maximum length of 8. The
            // same arrays are reused below as foreign key values.
            migrationBuilder.InsertData(
                table: "temperature_control_setpoint",
                columns: new[] { "id", "operating_mode", "order_id", "text" },
                values: new object[,]
                {
                    { new byte[] { 245, 1, 0, 0, 0, 0, 0, 0 }, "comfort", 1, "Comfort" },
                    { new byte[] { 244, 1, 0, 0, 0, 0, 0, 0 }, "standby", 2, "Standby" },
                    { new byte[] { 242, 1, 0, 0, 0, 0, 0, 0 }, "eco", 3, "Eco" },
                    { new byte[] { 243, 1, 0, 0, 0, 0, 0, 0 }, "frost_heat_protection", 4, "Frost protection" }
                });

            // These rows need an "en" row in the languages table and the four setpoint ids
            // inserted above. Each text fits the 20-character limit; the longest, "Frost
            // protection", has 16 characters.
            migrationBuilder.InsertData(
                table: "temperature_control_setpoint_explanation",
                columns: new[] { "language_code", "temperature_control_setpoint_id", "text" },
                values: new object[,]
                {
                    { "en", new byte[] { 245, 1, 0, 0, 0, 0, 0, 0 }, "Comfort" },
                    { "en", new byte[] { 244, 1, 0, 0, 0, 0, 0, 0 }, "Standby" },
                    { "en", new byte[] { 242, 1, 0, 0, 0, 0, 0, 0 }, "Eco" },
                    { "en", new byte[] { 243, 1, 0, 0, 0, 0, 0, 0 }, "Frost protection" }
                });
        }
    }
}
