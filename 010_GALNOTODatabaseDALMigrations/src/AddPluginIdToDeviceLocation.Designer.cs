using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200714121833_AddPluginIdToDeviceLocation")]
    partial class AddPluginIdToDeviceLocation
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.0.1-rtm-125")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLocation", b =>
                {
                    b.Property<int>("DeviceId");

                    b.Property<int>("Datapoint");

                    b.Property<string>("LogicName")
                        .HasMaxLength(100);

                    b.Property<int?>("PlugInId");

                    b.HasKey("DeviceId", "Datapoint");

                    b.HasIndex("PlugInId");

                    b.ToTable("device_location");
                });
#pragma warning restore 612, 618
        }
    }
}
