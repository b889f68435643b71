using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200708073536_AddIconStateTable")]
    partial class AddIconStateTable
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.0.1-rtm-125")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IconInformation", b =>
                {
                    b.Property<int>("IconInformationId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceCounterState");

                    b.Property<string>("IconCode")
                        .HasMaxLength(50);

                    b.Property<string>("IconName")
                        .HasMaxLength(50);

                    b.Property<int>("SystemState");

                    b.HasKey("IconInformationId");

                    b.HasIndex("SystemState");

                    b.ToTable("iconInformation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IconState", b =>
                {
                    b.Property<int>("StatusId");

                    b.Property<int>("StateId");

                    b.HasKey("StatusId", "StateId");

                    b.HasIndex("StateId");

                    b.ToTable("iconState");
                });
#pragma warning restore 612, 618
        }
    }
}
