using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240312074116_PeakExtentionCableEntityNameMigration")]
    public partial class PeakExtentionCableEntityNameMigration : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.2")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BwModell", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<byte[]>("Icon")
                        .IsRequired()
                        .HasMaxLength(173)
                        .HasColumnType("longblob");

                    b.Property<ulong>("LanguageCodeId")
                        .HasColumnType("bigint unsigned");

                    b.Property<double?>("MasterVersion")
                        .HasColumnType("double");

                    b.Property<string>("Name")
                        .IsRequired();

                    b.Property<double>("Version")
                        .HasColumnType("double");

                    b.HasKey("Id");

                    b.HasAlternateKey("Name");

                    b.HasIndex("LanguageCodeId");

                    b.ToTable("bwmodell");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Configuration", b =>
                {
                    b.Property<string>("Key")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("Value")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Key");

                    b.ToTable("configuration");

                    b.HasData(
                        new
                        {
                            Key = "ConfGeneral.GIT.GITPackage",
                            Value = "filler",
                            Name = "ConfGeneral.GIT.GITPackage",
                            ResetValue = 0ul,
                            Version = 0ul,
                            Description = ""
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("BwModell")
                        .HasMaxLength(221)
                        .HasColumnType("varchar(221)");

                    b.Property<string>("BwVersion")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

					b.Property<string>("PKNxIdentifier")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Serial")
                        .HasMaxLength(198)
                        .HasColumnType("varchar(198)");

                    HasKeyShlDevice(b);
                });
            #pragma warning restore 612, 618
        }
    }
}
