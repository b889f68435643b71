using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GALNOTO.Database.DAL.Models.YouviEntities))]  // THIS WILL SPECIFY THIS MIGRATON ONLY FOR YOUVIENTITIES DB CONTEXT
    [Migration("20230707090544_EncryptEmailPassword")]
    public partial class EncryptEmailPassword : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DbVersion", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Type")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("Version")
                        .HasColumnType("varchar(177)");

                    b.Property<long>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("DbVersion");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EmailCredential", b =>
                {
                    b.Property<int>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Username")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("key")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Guid");

                    b.ToTable("EmailCredential");

                    b.HasData(
                        new
                        {
                            Guid = 1,
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Telegram", b =>
                {
                    b.Property<ulong>("UniqueId")
                        .HasColumnType("bigint unsigned");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("Decoded")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("FaultCode")
                        .HasColumnType("int");

                    b.Property<string>("Header")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<int?>("NodeId")
                        .HasColumnType("int");

                    b.Property<string>("SerialNumber")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("TelegramId")
                        .HasColumnType("int");

                    b.HasKey("UniqueId");

                    b.HasIndex("DeviceId")
                        .IsUnique();

                    b.HasIndex("NodeId")
                        .IsUnique();

                    b.ToTable("Telegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UDeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Action")
                        .HasColumnType("int");

                    b.Property<int>("LocalEventId")
                        .HasColumnType("int");

                    b.Property<DateTime>("TimeChange")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.HasIndex("LocalEventId");

                    b.ToTable("UDeviceValueChange");
                });
#pragma warning restore 612, 618
        }
    }
}
