/*
 * Creates the panel tour state lookup table, keyed by the state string itself, and seeds it with
 * Active, Error and InActive. Down drops the table, which discards the seeded rows along with it.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPanelTourState : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key column has no length cap, while c_name is limited to 255 characters; both
            // use utf8mb4. c_editable is a required sbyte flag.
            migrationBuilder.CreateTable(
                name: "c_panel_tour_states",
                columns: table => new
                {
                    c_panel_tour_state = table.Column<string>(nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                    c_name = table.Column<string>(maxLength: 255, nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                    c_editable = table.Column<sbyte>(nullable: false),
                    c_created_at = table.Column<DateTime>(nullable: true),
                    c_updated_at = table.Column<DateTime>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_c_panel_tour_states", x => x.c_panel_tour_state);
                });

            // Active must exist before the later foreign key on panel_tours is added, because that
            // column defaults to Active.
            migrationBuilder.InsertData(
                table: "c_panel_tour_states",
                columns: new[] { "c_panel_tour_state", "c_editable", "c_name" },
                values: new object[,]
                {
                    { "Active", (sbyte)1, "Active" },
                    { "Error", (sbyte)1, "Error" },
                    { "InActive", (sbyte)1, "InActive" }
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "c_panel_tour_states");
        }
    }
}
