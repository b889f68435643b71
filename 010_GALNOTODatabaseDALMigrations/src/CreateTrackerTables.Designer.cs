using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20241126080225_CreateTrackerTables")]
    partial class CreateTrackerTables
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.10")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MasterDataec", b =>
                {
                    b.Property<int>("ModbusAddress")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("DataecId")
                        .HasColumnType("text");

                    b.Property<int?>("DataecRange")
                        .HasColumnType("int");

                    b.Property<string>("DescriptionEn")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)")
                        .HasCharSet("utf8mb4");

                    b.Property<string>("DescriptionFr")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)")
                        .HasCharSet("utf8mb4");

                    b.Property<string>("DescriptionIt")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)")
                        .HasCharSet("utf8mb4");

                    b.Property<string>("DescriptionNl")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)")
                        .HasCharSet("utf8mb4");

                    b.Property<string>("DescriptionPt")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)")
                        .HasCharSet("utf8mb4");

                    b.Property<string>("DeviceType")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)")
                        .HasCharSet("utf8mb4");

                    b.Property<string>("Direction")
                        .IsRequired()
                        .HasColumnType("varchar(3)");

                    b.Property<bool>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Mobile")
                        .IsRequired()
                        .HasColumnType("varchar(256)");

                    b.Property<string>("RelatedTo")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)")
                        .HasCharSet("utf8mb4");

                    b.Property<string>("RelayAppId")
                        .HasColumnType("text");

                    b.Property<string>("Unit")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)")
                        .HasCharSet("utf8mb4");

                    b.Property<string>("VariableName")
                        .HasMaxLength(450)
                        .HasColumnType("varchar(450)")
                        .HasCharSet("utf8mb4");

                    b.Property<int?>("VdId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("ModbusAddress");

                    b.HasIndex("VdId");

                    b.ToTable("master_dataec", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MasterDevice", b =>
                {
                    b.Property<string>("DeviceType")
                        .HasMaxLength(51)
                        .HasColumnType("varchar(51)");

                    b.Property<int?>("Month")
                        .HasColumnType("int");

                    b.Property<int?>("Year")
                        .HasColumnType("int");

                    b.ToTable("master_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MasterDataec", b =>
                {
                    b.Navigation("OrgDataloggers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MasterDevice", b =>
                {
                    b.Navigation("OrgDataecs");
                });
#pragma warning restore 612, 618
        }
    }
}
