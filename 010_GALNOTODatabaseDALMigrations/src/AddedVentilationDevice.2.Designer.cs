using MySqlConnector;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Storage;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220329130044_AddedVentilationDevice")]
    partial class AddedVentilationDevice
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "5.0.0");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VentilationDevice", b =>
                {
                    b.Property<string>("DeviceId")
                        .ValueGeneratedNever()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("DeviceName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ProductKey")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<short>("ZoneId")
                        .HasColumnType("smallint");

                    b.HasKey("DeviceId");

                    b.ToTable("ventilationdevice");
                });
#pragma warning restore 612, 618
        }
    }
}
