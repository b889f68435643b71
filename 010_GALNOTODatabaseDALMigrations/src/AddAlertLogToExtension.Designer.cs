using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    partial class AddAlertLogToExtension
    {
        [System.Obsolete("Do not build from this file. Use and consult the AddScenes class.")]
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .UseCollation("utf8mb4_0900_ai_ci")
                .HasCharSet("utf8mb4")
                .HasAnnotation("ProductVersion", "5.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);
            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.AcousticFiles", b =>
                {
                    _ = b.Property<int>("AcousticFilesId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(6)");

                    _ = b.Property<string>("AddressFilter")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(96)");

                    _ = b.Property<short>("AudioVolume")
                        .HasColumnType("smallint(6)");

                    _ = b.Property<int>("DesignOption")
                        .HasColumnType("int(6)");

                    _ = b.Property<string>("Icon")
                        .IsRequired()
                        .HasColumnType("longblob");

                    _ = b.Property<int>("Number");

                    _ = b.Property<string>("Sound")
                        .IsRequired()
                        .HasColumnType("longblob");

                    _ = b.HasKey("AcousticFilesId");

                    _ = b.ToTable("AcousticFiles");
                });
            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.AlertLog", b =>
                {
                    _ = b.Property<int>("AlertLogId")
                        .HasColumnType("int(6)");

                    _ = b.Property<bool>("CanBeLogout")
                        .HasColumnType("tinyint(1)");

                    _ = b.Property<int>("EventCount")
                        .HasColumnType("int(6)");

                    _ = b.Property<int>("Hash")
                        .HasColumnType("int(6)");

                    _ = b.Property<string>("LogMessage")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    _ = b.Property<string>("LogReference")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    _ = b.Property<DateTime>("LoggedAt")
                        .HasColumnType("timestamp(6)");

                    _ = b.Property<short>("LogTypeId")
                        .HasColumnType("smallint(6)");

                    _ = b.Property<string>("UserComment")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    _ = b.Property<int?>("UserId")
                        .HasColumnType("int(6)");

                    _ = b.HasKey("AlertLogId");

                    _ = b.HasIndex("Hash");

                    _ = b.HasIndex("LogTypeId");

                    _ = b.HasIndex("UserId");

                    _ = b.ToTable("AlertLog");
                });
            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.ColourTemperature", b =>
                {
                    _ = b.Property<int>("ColourTemperatureId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(6)");

                    _ = b.Property<int>("ColourTemperatureValue")
                        .HasColumnType("int(6)");

                    _ = b.Property<short>("Hues")
                        .HasColumnType("smallint(6)");

                    _ = b.HasKey("ColourTemperatureId");

                    _ = b.ToTable("ColourTemperature");
                });
#pragma warning restore 612, 618
        }
    }
}
