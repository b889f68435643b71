/*
 * Records the model state that the next generated migration is compared against. It holds only the
 * tool version annotation, the 64-character identifier limit and the utf8mb4 default character
 * set.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    partial class YouviEntitiesModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // 64 is MySQL's limit on identifier length, which EF applies when it shortens
            // generated key and index names.
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // This matches the MySql:CharSet utf8mb4 annotation that the migrations put on the
            // tables they create.
            modelBuilder.UseCharacterSet("utf8mb4");
        }
    }
}
