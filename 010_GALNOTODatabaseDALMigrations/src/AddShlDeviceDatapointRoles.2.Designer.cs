using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200204154101_AddShlDeviceDatapointRoles")]
    partial class AddShlDeviceDatapointRoles
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "2.0.1-rtm-125");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Shldevicedatapointrole", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Capabilities");

                    b.Property<string>("Extension")
                        .HasMaxLength(30);

                    b.Property<string>("Name")
                        .HasMaxLength(60);

                    b.HasKey("ID");

                    b.HasIndex("Name", "Extension")
                        .IsUnique()
                        .HasName("IDX_SHLDEVICEDATAPOINTROLE");

                    b.ToTable("shldevicedatapointrole");
                });
#pragma warning restore 612, 618
        }
    }
}
