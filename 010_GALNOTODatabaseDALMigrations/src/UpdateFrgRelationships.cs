using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

/// <summary>
///   Update FRG Device relationships.
/// </summary>
public partial class UpdateFrgRelationships : Migration
{
    /// <summary>
    /// Missing relationships are created before discrepancies are removed. There is no Down, so
    /// neither step is undone on rollback.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Create missing relationships.
        migrationBuilder.CreateMissingFrgRelationships();
        // Remove discrepancies.
        migrationBuilder.RemoveFrgDiscrepancies();
    }
}
