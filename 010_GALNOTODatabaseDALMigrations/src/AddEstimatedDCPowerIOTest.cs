/*
 * Creates two tables. variable_estimation_dc_power stands alone with an identity id, and
 * variable_visualization_snapshot links each of its rows to a visualization_snapshot row through
 * snapshot_id. Up creates both tables, then their indexes, and adds the foreign key last, once the
 * child table exists; visualization_snapshot must already exist at that point. Down removes the
 * foreign key before dropping the tables, undoing Up in reverse.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddEstimatedDCPowerIOTest : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {

            // DC_power_state is required while DC_power_value may be NULL, so a row can carry a
            // state with no value.
            migrationBuilder.CreateTable(
                name: "variable_estimation_dc_power",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DC_power_state = table.Column<int>(type: "int", nullable: false),
                    DC_power_value = table.Column<double>(type: "double", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_variable_estimation_dc_power", x => x.id);
                });


            // variable_property is a plain int column; it gets an index below but no foreign key,
            // so the database does not check its values against any table.
            migrationBuilder.CreateTable(
                name: "variable_visualization_snapshot",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    variable_property = table.Column<int>(type: "int", nullable: false),
                    snapshot_id = table.Column<int>(type: "int", nullable: false),
                    is_graph_secondary_axis = table.Column<sbyte>(type: "tinyint(1)", nullable: false),
                    graph_color = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_variable_visualization_snapshot", x => x.id);
                });

            // A unique index on the primary key column, the same pattern the other tables in these
            // migrations use; OnModelCreating declares it under the same name.
            migrationBuilder.CreateIndex(
                name: "IX_variable_estimation_dc_power_id",
                table: "variable_estimation_dc_power",
                column: "id",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_variable_visualization_snapshot_snapshot_id",
                table: "variable_visualization_snapshot",
                column: "snapshot_id");

            migrationBuilder.CreateIndex(
                name: "IX_variable_visualization_snapshot_variable_property",
                table: "variable_visualization_snapshot",
                column: "variable_property");

            // Cascade delete: removing a visualization_snapshot row also removes every
            // variable_visualization_snapshot row whose snapshot_id points to it.
            migrationBuilder.AddForeignKey(
                name: "FK_variable_visualization_snapshot_visualization_snapshot_snap~",
                table: "variable_visualization_snapshot",
                column: "snapshot_id",
                principalTable: "visualization_snapshot",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Undoes the last step of Up first, so the constraint is gone before either table is
            // dropped.
            migrationBuilder.DropForeignKey(
                name: "FK_variable_visualization_snapshot_visualization_snapshot_snap~",
                table: "variable_visualization_snapshot");

            migrationBuilder.DropTable(
                name: "variable_estimation_dc_power");

            migrationBuilder.DropTable(
                name: "variable_visualization_snapshot");
        }
    }
}
