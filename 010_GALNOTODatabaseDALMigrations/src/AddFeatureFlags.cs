/*
 * Creates a feature_flags table that maps a name to an unsigned 64-bit flag value. Reverting drops
 * its index first and then the table.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
public partial class AddFeatureFlags : Migration
{
	/// <inheritdoc />
	protected override void Up(MigrationBuilder migrationBuilder)
	{
		// The constraints lambda is empty, so the table gets no primary key, and uniqueness of
		// name comes only from the index created next.
		migrationBuilder.CreateTable(
			name: "feature_flags",
			columns: table => new
			{
				name = table.Column<string>(maxLength: 167, nullable: false),
				feature_flag = table.Column<ulong>(nullable: false)
			},
			constraints: table => { });

		migrationBuilder.CreateIndex(
			name: "PK_feature_flags",
			table: "feature_flags",
			column: "name",
			unique: true);
	}

	/// <inheritdoc />
	protected override void Down(MigrationBuilder migrationBuilder)
	{
		// delete index
		migrationBuilder.DropIndex(name: "PK_feature_flags", table: "feature_flags");
		// delete table
		migrationBuilder.DropTable(name: "feature_flags");
	}
}
