using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20241126080223_FixFlattenGroup")]
    partial class FixFlattenGroup
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.10")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AioNodeSettingDataecs", b =>
                {
                    b.Property<int>("DataecID")
                        .HasColumnType("int");

                    b.Property<int>("NodeID")
                        .HasColumnType("int");

                    b.Property<string>("RegisterGroup")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)")
                        .HasCharSet("utf8mb4");

                    b.Property<int?>("Id")
                        .HasColumnType("int");

                    b.Property<ulong?>("IsFavourites")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValue(0UL);

                    b.Property<ulong?>("IsObjectityShow")
                        .HasColumnType("bit(1)");

                    b.Property<ulong?>("IsScreenShow")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValue(1UL);

                    b.Property<int?>("SequenceApp")
                        .HasColumnType("int");

                    b.Property<int?>("SequenceDashboard")
                        .HasColumnType("int");

                    b.HasKey("DataecID", "NodeID", "RegisterGroup");

                    b.ToTable("aio_node_setting_dataecs", (string)null);
                });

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

                    b.HasKey("DeviceType");

                    b.ToTable("master_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OrgDataec", b =>
                {
                    b.Property<int>("DataecID")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("varchar(512)");

                    b.Property<int>("DeviceID")
                        .HasColumnType("int");

                    b.Property<string>("Mobile")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<ulong?>("RegisterType")
                        .HasColumnType("bit(1)");

                    b.Property<float?>("ValueLowerRangeDevice")
                        .HasColumnType("float");

                    b.Property<float?>("ValueLowerRangeGui")
                        .HasColumnType("float");

                    b.Property<float?>("ValueUpperRangeDevice")
                        .HasColumnType("float");

                    b.Property<float?>("ValueUpperRangeGui")
                        .HasColumnType("float");

                    b.HasKey("DataecID", "DeviceID");

                    b.HasIndex("Mobile");

                    b.ToTable("org_dataecs", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OrgDatalogger", b =>
                {
                    b.Property<int>("AioNodeId")
                        .HasColumnType("int");

                    b.Property<int>("DataecRangeId")
                        .HasColumnType("int")
                        .HasColumnName("Dataec_range_id");

                    b.Property<string>("DatalogDesc")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<int>("DatalogInterval")
                        .HasColumnType("int");

                    b.Property<int?>("DatalogId")
                        .HasColumnType("int");

                    b.Property<float?>("ValueLowerRangeDevice")
                        .HasColumnType("float");

                    b.Property<float?>("ValueLowerRangeGui")
                        .HasColumnType("float");

                    b.Property<float?>("ValueUpperRangeDevice")
                        .HasColumnType("float");

                    b.Property<float?>("ValueUpperRangeGui")
                        .HasColumnType("float");

                    b.HasKey("AioNodeId", "DataecRangeId");

                    b.HasIndex("DataecRangeId");

                    b.ToTable("org_datalogger", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OrgDataec", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MasterDevice", "MasterDevice")
                        .WithMany("OrgDataecs")
                        .HasForeignKey("Mobile");

                    b.Navigation("MasterDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OrgDatalogger", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MasterDataec", "MasterDataec")
                        .WithMany("OrgDataloggers")
                        .HasForeignKey("DataecRangeId")
                        .OnDelete(DeleteBehavior.ClientSetNull);

                    b.Navigation("MasterDataec");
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
