/*
 * Holds the model snapshot that EF Core compares with the current context when it scaffolds the
 * next migration; this BuildModel configures no entities.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Logic.DAL.Model;

#nullable disable

namespace GALNOTO.Logic.DAL.Migrations
{
    [DbContext(typeof(YouviLogicDbContext))]
    partial class YouviLogicDbContextModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
#pragma warning restore 612, 618
        }
    }
}
