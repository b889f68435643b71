/*
 * Schema migration that adds a LOOKUP_TYPE table of id/type pairs, seeded with two units, and a
 * portainer_containers table indexed by image_id. Up builds both tables, then the index and the
 * seed rows that depend on them, and Down drops the tables again.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210812134409_AddUnitForNoiseSensor")]
    public partial class AddUnitForNoiseSensor : Migration
    {
        #region Methods

        /// <summary>
        /// Tables are created before the index and inserts because both steps refer to tables that
        /// must already exist.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(name: "LOOKUP_TYPE", 
                                         columns: table => new
                                         {
                                             id = table.Column<int>(),
                                             type = table.Column<string>(),
                                         }, 
                                         constraints: table =>
                                         {
                                             // The key constraint is named "PRIMARY" here and
                                             // again on portainer_containers.
                                             table.PrimaryKey("PRIMARY", x => x.id);
                                         });

            migrationBuilder.CreateTable(name: "portainer_containers", 
                                         columns: table => new
                                         {
                                             id = table.Column<string>(),
                                             image_id = table.Column<string>(),
                                         }, 
                                         constraints: table =>
                                         {
                                             table.PrimaryKey("PRIMARY", x => x.id);
                                         });

            // No unique flag is passed, so the index is non-unique and several containers may
            // share one image_id.
            migrationBuilder.CreateIndex(name: "image_id", 
                                         table: "portainer_containers", 
                                         column: "image_id");
            // Ids are given explicitly, so the seeded rows keep fixed keys: Decibels is 1 and
            // Percentage is 4, leaving 2 and 3 unused.
            migrationBuilder.InsertData(table: "LOOKUP_TYPE", 
                                        columns: new[]
                                        {
                                            "id",
                                            "type"
                                        }, 
                                        values: new object[,]
                                        {
                                            {1, "Decibels"}
                                        });

            // Each InsertData call adds one row, because its values array has a single row.
            migrationBuilder.InsertData(table: "LOOKUP_TYPE", 
                                        columns: new[]
                                        {
                                            "id",
                                            "type"
                                        }, 
                                        values: new object[,]
                                        {
                                            {4, "Percentage"}
                                        });
        }

        /// <summary>
        /// Dropping a table also removes its index and seeded rows, so no separate DropIndex or
        /// DeleteData step is needed.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable("portainer_containers");
            migrationBuilder.DropTable("LOOKUP_TYPE");
        }

        #endregion
    }
}
