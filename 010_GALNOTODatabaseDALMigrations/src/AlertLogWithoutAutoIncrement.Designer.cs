using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    partial class AlertLogWithoutAutoIncrement
    {
        [System.Obsolete("Do not build from this file. Use and consult the AddScenes class.")]
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            _ = modelBuilder
                .UseCollation("utf8mb4_0900_ai_ci")
                .HasCharSet("utf8mb4")
                .HasAnnotation("ProductVersion", "5.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);
            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.AcousticFiles", b =>
                {
                    _ = b.Property<int>("AcousticFilesId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT(6)");

                    _ = b.Property<string>("AddressFilter")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("VARCHAR(96)");

                    _ = b.Property<short>("AudioVolume")
                        .HasColumnType("SMALLINT(6)");

                    _ = b.Property<int>("DesignOption")
                        .HasColumnType("INT(6)");

                    _ = b.Property<string>("Icon")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    _ = b.Property<int>("Number");

                    _ = b.Property<string>("Sound")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    _ = b.HasKey("AcousticFilesId");

                    _ = b.ToTable("AcousticFiles");
                });
            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.AlertLog", b =>
                {
                    _ = b.Property<int>("AlertLogId")
                        .HasColumnType("INT(6)");

                    _ = b.Property<bool>("CanBeLogout")
                        .HasColumnType("TINYINT(1)");

                    _ = b.Property<int>("EventCount")
                        .HasColumnType("INT(6)");

                    _ = b.Property<int>("Hash")
                        .HasColumnType("INT(6)");

                    _ = b.Property<string>("LogMessage")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("VARCHAR(180)");

                    _ = b.Property<string>("LogReference")
                        .HasMaxLength(180)
                        .HasColumnType("VARCHAR(180)");

                    _ = b.Property<DateTime>("LoggedAt")
                        .HasColumnType("TIMESTAMP(6)");

                    _ = b.Property<short>("LogTypeId")
                        .HasColumnType("SMALLINT(6)");

                    _ = b.Property<string>("UserComment")
                        .HasMaxLength(180)
                        .HasColumnType("VARCHAR(180)");

                    _ = b.Property<int?>("UserId")
                        .HasColumnType("INT(6)");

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
                        .HasColumnType("INT(6)");

                    _ = b.Property<int>("ColourTemperatureValue")
                        .HasColumnType("INT(6)");

                    _ = b.Property<short>("Hues")
                        .HasColumnType("SMALLINT(6)");

                    _ = b.HasKey("ColourTemperatureId");

                    _ = b.ToTable("ColourTemperature");
                });
#pragma warning restore 612, 618
        }
    }
}
