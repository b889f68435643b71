using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200720113500_RenameCloudPluginPluginIDIntoPceIDAsInt")]
    partial class RenameCloudPluginPluginIDIntoPceIDAsInt
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.0.1-rtm-125")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CloudPlugin", b =>
                {
                    b.Property<int>("CloudPluginId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("PceId");

                    b.HasKey("CloudPluginId");

                    b.ToTable("cloud_plugin");
                });
#pragma warning restore 612, 618
        }
    }
}
