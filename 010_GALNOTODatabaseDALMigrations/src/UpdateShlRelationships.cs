using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

/// <summary>
///   Update SHL Device relationships.
/// </summary>
public partial class UpdateShlRelationships : Migration
{
    /// <summary>
    /// Adds any SHL relationships the schema lacks. It has no Down, so this is not reversed on
    /// rollback.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Create missing relationships.
        migrationBuilder.CreateMissingShlRelationships();
    }
}
