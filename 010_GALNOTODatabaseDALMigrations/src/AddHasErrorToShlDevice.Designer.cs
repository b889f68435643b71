using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200320081638_AddHasErrorToShlDevice")]
    partial class AddHasErrorToShlDevice
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "2.0.1-rtm-125");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Shldevice", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("DatapointRole");

                    b.Property<bool?>("HasError");

                    b.HasKey("ID");

                    b.ToTable("shldevice");
                });
#pragma warning restore 612, 618
        }
    }
}
