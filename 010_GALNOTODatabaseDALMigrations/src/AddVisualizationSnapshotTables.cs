/*
 * Creates visualization_snapshot on Up and drops it on Down. Each row describes one stored
 * visualization and points through visualization_type to a row of snapshot_visualization_type.
 * That table must already exist when Up runs, because the foreign key is declared inline in
 * CreateTable.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddVisualizationSnapshotTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // name and insert_date are required; description, end_point_id, last_data_update and
            // both axis labels may be NULL.
            migrationBuilder.CreateTable(
                name: "visualization_snapshot",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    description = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    insert_date = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    visualization_type = table.Column<int>(type: "int", nullable: false),
                    end_point_id = table.Column<int>(type: "int", nullable: true),
                    last_data_update = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    primary_axis_label = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    secondary_axis_label = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_visualization_snapshot", x => x.id);
                    // Cascade delete: removing a snapshot_visualization_type row removes every
                    // visualization_snapshot of that type.
                    table.ForeignKey(
                        name: "FK_visualization_snapshot_snapshot_visualization_type",
                        column: x => x.visualization_type,
                        principalTable: "snapshot_visualization_type",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Unique index on the primary key, under the name the VisualizationSnapshot mapping
            // uses.
            migrationBuilder.CreateIndex(
                name: "IX_visualization_snapshot_id",
                table: "visualization_snapshot",
                column: "id",
                unique: true);

            // Non-unique index on the foreign key column, as many snapshots can share one type.
            migrationBuilder.CreateIndex(
                name: "IX_visualization_snapshot_visualization_type",
                table: "visualization_snapshot",
                column: "visualization_type");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes its foreign key and indexes with it. MySQL rejects
            // dropping a table that another table's foreign key still references, so the
            // variable_visualization_snapshot constraint must be gone before this runs.
            migrationBuilder.DropTable(
                name: "visualization_snapshot");
        }
    }
}
