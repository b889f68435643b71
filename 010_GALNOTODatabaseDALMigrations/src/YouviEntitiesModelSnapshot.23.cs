/*
 * Records the EF Core model snapshot for the YouviEntities context, which migration tooling
 * compares with the current model to work out the next migration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    partial class YouviEntitiesModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Sets database-wide MySQL defaults: the latin1 character set, latin1_swedish_ci
            // collation and a 64-character limit on identifiers.
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .UseCollation("latin1_swedish_ci")
                .HasCharSet("latin1");
#pragma warning restore 612, 618
        }
    }
}
