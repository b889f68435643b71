using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

/// <summary>
///   Update Dimmer Device relationships.
/// </summary>
public partial class UpdateDimmerRelationships : Migration
{
    /// <summary>
    /// Adds whatever Dimmer relationships the schema lacks. It has no Down, so this step is not
    /// reversed on rollback.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Create missing relationships.
        migrationBuilder.CreateMissingDimmerRelationships();
    }
}
