/*
 * Creates SystemFeatureDefinition, with a generated SMALLINT key and a required name, description
 * and feature group, and drops it on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210604140424_IntegrateSoftwareEvStaInputPollingTime")]
    public class IntegrateSoftwareEvStaInputPollingTime : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The identity key numbers rows up to 32767. Name and Description hold at most 50 and
            // 100 characters, and every column is NOT NULL, so an insert must supply all three
            // values.
            migrationBuilder.CreateTable(name: "SystemFeatureDefinition", columns: table => new
            {
                SystemFeatureDefinitionId = table.Column<short>(type: "SMALLINT(6)", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                Name = table.Column<string>(type: "VARCHAR(50)", maxLength: 50, nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                Description = table.Column<string>(type: "VARCHAR(100)", maxLength: 100, nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                FeatureGroup = table.Column<short>(type: "SMALLINT(6)", nullable: false)
            }, constraints: table => table.PrimaryKey("PK_SystemFeatureDefinition", x => x.SystemFeatureDefinitionId)).Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <summary>
        /// Dropping the table removes its rows with it.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder) => migrationBuilder.DropTable(name: "SystemFeatureDefinition");
    }
}
