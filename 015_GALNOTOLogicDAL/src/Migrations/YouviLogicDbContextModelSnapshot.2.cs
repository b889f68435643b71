/*
 * BuildModel adds nothing to the ModelBuilder, so this snapshot of YouviLogicDbContext holds no
 * entities, and EF compares the current model against it when scaffolding a migration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Logic.DAL.Model.Activities;
namespace GALNOTO.Logic.DAL.Migrations
{
    [DbContext(typeof(YouviLogicDbContext))]

    partial class YouviLogicDbContextModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
        }
    }
}
