/*
 * Creates SystemFeatureDefinition when migrating forward and drops it on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
	[DbContext(typeof(YouviEntities))]
	[Migration("20210522132445_AddPeriodicDateTimeTelegrams")]
	public partial class AddPeriodicDateTimeTelegrams : Migration
	{
		/// <summary>
		/// The key is a SMALLINT identity column, so the database assigns ids counting upward, up
		/// to 32767 for the signed type.
		/// </summary>
		protected override void Up(MigrationBuilder migrationBuilder) => migrationBuilder.CreateTable(name: "SystemFeatureDefinition", columns: table => new
		{
			SystemFeatureDefinitionId = table.Column<short>(type: "SMALLINT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4").Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
			Name = table.Column<string>(type: "VARCHAR(50)", maxLength: 50, nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
			Description = table.Column<string>(type: "VARCHAR(100)", maxLength: 100, nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
			FeatureGroup = table.Column<short>(type: "SMALLINT(6)", nullable: false)
		}, constraints: table =>
		{
			// Name, Description and FeatureGroup are all required, so every insert must give each
			// of them.
			_ = table.PrimaryKey("PK_SystemFeatureDefinition", x => x.SystemFeatureDefinitionId);
		}).Annotation("MySql:CharSet", "utf8mb4");
		/// <summary>
		/// Dropping the table removes any stored feature rows with it.
		/// </summary>
		protected override void Down(MigrationBuilder migrationBuilder) => migrationBuilder.DropTable(name: "SystemFeatureDefinition");
	}
}
