using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

/// <summary>
///   Update Sources subclasses relationships.
/// </summary>
public partial class UpdateSourcesRelationships : Migration
{
    /// <summary>
    /// Only adds missing relationships. Unlike the FRG migration, it keeps existing discrepant rows
    /// so that Mp3 radios can still be removed.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Create missing relationships.
        migrationBuilder.CreateMissingSourcesRelationships();

        // CAUTION!!! DO NOT remove discrepancies!!! We need a way to remove Mp3 Radios!!! #1725
    }
}
