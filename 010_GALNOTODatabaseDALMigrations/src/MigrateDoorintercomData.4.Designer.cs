using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20221124125039_MigrateDoorintercomData")]
    public partial class MigrateDoorintercomData : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            #pragma warning disable 612, 618
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceRead", b =>
            {
                b.Property<int>("DeviceReadId");

                b.ToTable("DeviceRead");

                b.HasKey("DeviceReadId");

                b.Property<string>("Dataprfmt")
                    .IsRequired()
                    .HasMaxLength(177);

                b.HasData(
                    new
                    {
                        DeviceReadId = 1,
                        Dataprfmt = "A014"
                    });
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
            {
                b.Property<int>("DeviceId");

                b.Property<int>("Adp_id");

                b.HasKey("DeviceId");

                b.HasIndex("Adp_id");

                b.ToTable("ShlDevice");

                b.Property<string>("Description")
                    .HasMaxLength(167);

                b.Property<string>("Model")
                    .IsRequired()
                    .HasMaxLength(177);

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(167);

                b.Property<string>("Software_Version")
                    .HasMaxLength(158);

                b.Property<short>("has_Error")
                    .HasColumnType("bit");

                b.Property<int?>("locationid");

                b.Property<int?>("porttype");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
            {
                b.Property<int>("DeviceValueChangeId");

                b.Property<int>("DeviceId");

                b.HasKey("DeviceValueChangeId");

                b.HasIndex("DeviceId");

                b.ToTable("DeviceValueChange");
            });
            #pragma warning restore 612, 618
        }
    }
}
