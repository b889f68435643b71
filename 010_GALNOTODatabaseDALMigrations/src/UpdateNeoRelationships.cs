using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

/// <summary>
///   Update Neo Device relationships.
/// </summary>
public partial class UpdateNeoRelationships : Migration
{
    /// <summary>
    /// Adds any Neo relationships the schema lacks. It has no Down, so this is not reversed on
    /// rollback.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Create missing relationships.
        migrationBuilder.CreateMissingNeoRelationships();
    }
}
