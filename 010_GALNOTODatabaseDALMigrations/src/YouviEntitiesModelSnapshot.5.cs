/*
 * Holds the model state that EF Core compares against when it generates the next migration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    partial class YouviEntitiesModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// As written, this configures no entities.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
        }
    }
}
