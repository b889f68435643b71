/*
 * Creates the initial schema of three MySQL tables when the migration is applied: filter
 * conditions, application settings that may point to one condition, and address rows owned by a
 * condition. The condition table is built first because both later tables hold foreign keys to its
 * Id column, and a constraint cannot reference a table that does not exist yet.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using MySqlConnector;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;
	
namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20191203132552_Initial")]
    public partial class Initial : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
			
			// Id is filled by the database as an auto-increment identity column, so inserted rows
			// need no key value.
			migrationBuilder.CreateTable(
				name: "BusMonitorFilterCondition",
				columns: table => new
				{
					Id = table.Column<int>(maxLength: 128, nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
					Service = table.Column<string>(maxLength: 128, nullable: false),
					Subject = table.Column<string>(maxLength: 128, nullable: false)
				},
				constraints: table =>
				{
					table.PrimaryKey("PK_BusMonitorFilterCondition", x => x.Id);
				},
				comment: "ES SXithub");

			migrationBuilder.CreateTable(
				name: "YouviSettings",
				columns: table => new
				{
					YouviSettingsId = table.Column<string>(maxLength: 128, nullable: false),
					BusMonitorFilterConditionId = table.Column<int>(maxLength: 128, nullable: true),
					youvi_internalCommunication_extKpsIp = table.Column<string>(maxLength: 128, nullable: false)
				},
				constraints: table =>
				{
					// The settings key is a string the caller supplies, up to 128 characters,
					// rather than a generated number.
					table.PrimaryKey("PK_YouviSettings", x => x.YouviSettingsId);
					// The link to a condition is optional, so deleting the referenced condition
					// sets BusMonitorFilterConditionId to null and the settings row survives.
					table.ForeignKey(
						name: "FK_YouviSettings_BusMonitorFilterCondition_BusMonitorFilterCon~",
						column: x => x.BusMonitorFilterConditionId,
						principalTable: "BusMonitorFilterCondition",
						principalColumn: "Id",
						onDelete: ReferentialAction.SetNull);
				},
				comment: "app configuration");

			// Each address row must belong to exactly one condition, because its foreign key
			// column is not nullable.
			migrationBuilder.CreateTable(
				name: "BusMonitorFilterConditionKnxNetAddr",
				columns: table => new
				{
					Id = table.Column<int>(nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
					BusMonitorFilterConditionId = table.Column<int>(nullable: false),
					Area = table.Column<string>(maxLength: 178, nullable: true)
				},
				constraints: table =>
				{
					table.PrimaryKey("PK_BusMonitorFilterConditionKnxNetAddr", x => x.Id);
					// Deleting a condition triggers the Cascade action on the rows that
					// reference it.
					table.ForeignKey(
						name: "FK_BusMonitorFilterConditionKnxNetAddr_BusMonitorFilterConditio~",
						column: x => x.BusMonitorFilterConditionId,
						principalTable: "BusMonitorFilterCondition",
						principalColumn: "Id",
						onDelete: ReferentialAction.Cascade);
				});
        }
	}
}
