using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable
#pragma warning disable IDE0060

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ConsolidatedMigration : Migration
    {
    }
}
