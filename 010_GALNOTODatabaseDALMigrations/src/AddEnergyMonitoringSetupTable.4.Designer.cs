using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddEnergyMonitoringSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnergyMonitoringDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AdapterId")
                        .HasColumnType("int");

                    b.Property<int>("CommunicationState")
                        .HasColumnType("int");

                    b.Property<string>("DeviceSpecificationsJson")
                        .HasColumnType("longtext");

                    b.Property<string>("ErrorMessage")
                        .HasMaxLength(256)
                        .HasColumnType("nvarchar(256)");

                    b.Property<int>("ModuleId")
                        .HasColumnType("int");

                    b.Property<int?>("NetworkState")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("AdapterId");

                    b.HasIndex("ModuleId");

                    b.ToTable("EnergyMonitoringDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Entity1", b =>
                {
                    b.Property<int>("Key")
                        .HasColumnType("int");

                    b.Property<int>("Value")
                        .HasColumnType("int");

                    b.HasKey("Key");

                    b.ToTable("Entity1");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Entity2", b =>
                {
                    b.Property<int>("Key")
                        .HasColumnType("int");

                    b.Property<ulong?>("Value1")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("Value2")
                        .HasColumnType("int");

                    b.HasKey("Key");

                    b.ToTable("Entity2");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Entity3", b =>
                {
                    b.Property<int>("Key")
                        .HasColumnType("int");

                    b.Property<int?>("ReferenceId1")
                        .HasColumnType("int");

                    b.Property<int?>("ReferenceId2")
                        .HasColumnType("int");

                    b.Property<string>("Text1")
                        .HasMaxLength(256)
                        .HasColumnType("nvarchar(256)");

                    b.Property<string>("Text2")
                        .HasMaxLength(256)
                        .HasColumnType("nvarchar(256)");

                    b.Property<string>("Text3")
                        .HasColumnType("longtext");

                    b.Property<string>("Text4")
                        .HasColumnType("longtext");

                    b.HasKey("Key");

                    b.HasIndex("ReferenceId1");

                    b.HasIndex("ReferenceId2");

                    b.ToTable("Entity3");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Entity4", b =>
                {
                    b.Property<int>("Key1")
                        .HasColumnType("int");

                    b.Property<int>("Key2")
                        .HasColumnType("int");

                    b.HasKey("Key1", "Key2");

                    b.HasIndex("Key2");

                    b.ToTable("Entity4");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MultimeterConfig", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ConfigValue")
                        .HasMaxLength(256)
                        .HasColumnType("nvarchar(256)");

                    b.Property<int>("MultimeterId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(128)
                        .HasColumnType("nvarchar(128)");

                    b.HasKey("Id");

                    b.HasIndex("MultimeterId");

                    b.ToTable("MultimeterConfig");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MultimeterEntryAddress", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Address")
                        .HasColumnType("int");

                    b.Property<int>("MultimeterId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("Address")
                        .IsUnique();

                    b.HasIndex("MultimeterId");

                    b.ToTable("MultimeterEntryAddress");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MultimeterEntryValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AddressEntryId")
                        .HasColumnType("int");

                    b.Property<string>("ExternlId")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)");

                    b.Property<ulong>("MeterIndex")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("MultimeterId")
                        .HasColumnType("int");

                    b.Property<int>("ValueId")
                        .HasColumnType("int");

                    b.Property<ulong>("ValueIndex")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("Id");

                    b.HasIndex("AddressEntryId");

                    b.HasIndex("MultimeterId");

                    b.HasIndex("ValueId");

                    b.ToTable("MultimeterEntryValue");
                });
#pragma warning restore 612, 618
        }
    }
}
