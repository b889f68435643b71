using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20201228073847_AddOperationModeToCloudPlugin")]
    partial class AddOperationModeToCloudPlugin
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.0.1-rtm-125")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CloudPluginMap", b =>
                {
                    b.Property<int>("CloudPluginId");

                    b.Property<int>("PceId");

                    b.HasKey("CloudPluginId", "PceId");

                    b.HasIndex("PceId");

                    b.ToTable("cloud_plugin_map");
                });
#pragma warning restore 612, 618
        }
    }
}
