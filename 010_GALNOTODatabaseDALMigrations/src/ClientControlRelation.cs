/*
 * Adds two tables tied to tb_client_control: a link table joining controls to client settings with
 * a composite key and cascading deletes, and a mapping table whose source and destination columns
 * both reference tb_client_control.identifier. Up creates both tables, runs one SQL script, then
 * indexes the foreign-key columns; Down drops both tables.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ClientControlRelation : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "tb_client_controls_to_client_control",
                columns: table => new
                {
                    client_control_id = table.Column<int>(type: "int", nullable: false),
                    client_settings_id = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Each control/settings pair is stored once; the key leads with
                    // client_control_id, so only client_settings_id needs the index added further
                    // down.
                    table.PrimaryKey("PRIMARY", x => new { x.client_control_id, x.client_settings_id });
                    // Removing a control or a settings row removes its link rows; for example,
                    // deleting settings row 5 clears every pair with client_settings_id 5.
                    table.ForeignKey(
                        name: "FK_tb_client_controls_to_client_control_tb_client_control_client~",
                        column: x => x.client_control_id,
                        principalTable: "tb_client_control",
                        principalColumn: "client_control_id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_tb_client_controls_to_client_control_tb_client_settings_clien~",
                        column: x => x.client_settings_id,
                        principalTable: "tb_client_settings",
                        principalColumn: "client_settings_id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb3");
            // Unlike the link table's utf8mb3, this table is created with utf8mb4, and its
            // identifier column carries its own utf8_general_ci collation.
            migrationBuilder.CreateTable(
                name: "tb_client_control_to_method_changes",
                columns: table => new
                {
                    mapping_id = table.Column<ulong>(type: "bigint unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    identifier = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true, collation: "utf8_general_ci"),
                    mapping_source_id = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    mapping_destination_id = table.Column<ulong>(type: "bigint unsigned", nullable: false)
                },
                constraints: table =>
                {
                    // mapping_id is an unsigned 64-bit auto-increment key, so rows are identified
                    // independently of the source/destination pair, which has no uniqueness rule
                    // here.
                    table.PrimaryKey("PRIMARY", x => x.mapping_id);
                    // No onDelete is given, so the migration default of no action applies: a
                    // tb_client_control row cannot be deleted while a mapping row points at it.
                    table.ForeignKey(
                        name: "fk_tb_client_control_tb_client_control_to_method_changes_idx1",
                        column: x => x.mapping_destination_id,
                        principalTable: "tb_client_control",
                        principalColumn: "identifier");
                    // Source and destination reference the same column, so one control can sit on
                    // either side of a mapping, or both.
                    table.ForeignKey(
                        name: "fk_tb_client_control_tb_client_control_to_method_changes_idx2",
                        column: x => x.mapping_source_id,
                        principalTable: "tb_client_control",
                        principalColumn: "identifier");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Runs after both tables exist and before their indexes; the path has no leading './'
            // yet still resolves against the working directory.
            migrationBuilder.Sql(
                System.IO.File.ReadAllText(
                    "Migrations/Tables/tb_client_controls_after_client_control.sql"));
            // Indexes the second column of the link table's key, for lookups and cascades coming
            // from tb_client_settings.
            migrationBuilder.CreateIndex(
                name: "fk_client_control_set_idx",
                table: "tb_client_controls_to_client_control",
                column: "client_settings_id");
            // Each index takes the same name as the foreign key on its column.
            migrationBuilder.CreateIndex(
                name: "fk_tb_client_control_tb_client_control_to_method_changes_idx1",
                table: "tb_client_control_to_method_changes",
                column: "mapping_destination_id");
            migrationBuilder.CreateIndex(
                name: "fk_tb_client_control_tb_client_control_to_method_changes_idx2",
                table: "tb_client_control_to_method_changes",
                column: "mapping_source_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Neither table references the other, so their drop order does not matter.
            migrationBuilder.DropTable(
                name: "tb_client_controls_to_client_control");

            migrationBuilder.DropTable(
                name: "tb_client_control_to_method_changes");
        }
    }
}
