using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240320112349_InitializeYouviWebUser")]
    partial class InitializeYouviWebUser
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.2")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YvwbCustomerGroupsJoin", b =>
                {
                    b.Property<int>("YvgmYvwmId")
                        .HasColumnType("int");

                    b.Property<int>("YvgmYvcrId")
                        .HasColumnType("int");

                    b.HasKey("YvgmYvwmId", "YvgmYvcrId");

                    b.HasIndex("YvgmYvcrId");

                    b.ToTable("yvgroup_login");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YvwbCustomerGroupsPage", b =>
                {
                    b.Property<int>("YvmmId")
                        .HasColumnType("int");

                    b.Property<int>("YvmmYvcrId")
                        .HasColumnType("int");

                    b.Property<int>("YvmmYvupId")
                        .HasColumnType("int");

                    b.HasIndex("YvmmYvcrId");

                    b.HasIndex("YvmmYvupId");

                    b.HasIndex("YvmmId", "YvmmYvcrId", "YvmmYvupId")
                        .IsUnique();

                    b.ToTable("yvgroup_menu");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YvwbCustomers", b =>
                {
                    b.Property<int>("YvwmId")
                        .HasColumnType("int");

                    b.Property<int>("YvwmYvcrId")
                        .HasColumnType("int");

                    b.Property<DateTime>("YvwmAddDateTime")
                        .HasColumnType("datetime");

                    b.Property<int>("YvwmAddUserId")
                        .HasColumnType("int");

                    b.HasKey("YvwmId", "YvwmYvcrId");

                    b.HasIndex("YvwmAddUserId");

                    b.HasIndex("YvwmYvcrId");

                    b.ToTable("yvwbuser_login");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YvwbGroupMenuResource", b =>
                {
                    b.Property<int>("YvuRelaZidYvwz_GroupMenuResourceId")
                        .HasColumnType("int");

                    b.Property<int>("YvuRelaZidYvwzResourceId")
                        .HasColumnType("int");

                    b.HasKey("YvuRelaZidYvwz_GroupMenuResourceId", "YvuRelaZidYvwzResourceId");

                    b.HasIndex("YvuRelaZidYvwzResourceId");

                    b.ToTable("YvwzGroupMenuResource");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YvwbLanguage", b =>
                {
                    b.Property<int>("YvspId")
                        .HasColumnType("int");

                    b.Property<string>("YvspColor")
                        .HasMaxLength(11)
                        .HasColumnType("nvarchar(11)");

                    b.Property<string>("YvspImg")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<string>("YvspShortText")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("nvarchar(3)");

                    b.Property<string>("YvspText")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("YvspTextEnglish")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("YvspId");

                    b.ToTable("YvspLanguage");

                    b.HasData(
                        new
                        {
                            YvspId = 49,
                            YvspColor = "#4385F3",
                            YvspImg = "uk-flag.svg",
                            YvspShortText = "EN",
                            YvspText = "Englisch",
                            YvspTextEnglish = "English"
                        },
                        new
                        {
                            YvspId = 55,
                            YvspColor = "#E31F26",
                            YvspImg = "de-flag.svg",
                            YvspShortText = "GER",
                            YvspText = "Deutsch",
                            YvspTextEnglish = "German"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YvwbPages", b =>
                {
                    b.Property<int>("YvwsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("YvwsComponents")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("YvwsEndpoint")
                        .HasColumnType("longtext");

                    b.Property<int>("YvwsMarker")
                        .HasColumnType("int");

                    b.Property<int>("YvwsPos")
                        .HasColumnType("int");

                    b.Property<string>("YvwsRouter")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<int>("YvwsVisible")
                        .HasColumnType("int");

                    b.HasKey("YvwsId");

                    b.ToTable("YvwsPages");

                    b.HasData(
                        new
                        {
                            YvwsId = 20,
                            YvwsComponents = "License",
                            YvwsEndpoint = "license",
                            YvwsMarker = 2,
                            YvwsPos = 3,
                            YvwsRouter = "license",
                            YvwsVisible = 1
                        },
                        new
                        {
                            YvwsId = 30,
                            YvwsComponents = "ProgramPluginManager",
                            YvwsEndpoint = "program",
                            YvwsMarker = 3,
                            YvwsPos = 2,
                            YvwsRouter = "program",
                            YvwsVisible = 1
                        },
                        new
                        {
                            YvwsId = 40,
                            YvwsComponents = "MonitorView",
                            YvwsEndpoint = "test",
                            YvwsMarker = 1,
                            YvwsPos = 1,
                            YvwsRouter = "test",
                            YvwsVisible = 1
                        },
                        new
                        {
                            YvwsId = 50,
                            YvwsComponents = "UeberYouvi",
                            YvwsEndpoint = "ueberyouvi",
                            YvwsMarker = 2,
                            YvwsPos = 4,
                            YvwsRouter = "ueberyouvi",
                            YvwsVisible = 1
                        },
                        new
                        {
                            YvwsId = 69,
                            YvwsComponents = "SystemSettings",
                            YvwsEndpoint = "admin/manager",
                            YvwsMarker = 3,
                            YvwsPos = 1,
                            YvwsRouter = "systemsettings",
                            YvwsVisible = 1
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YvwbRoles", b =>
                {
                    b.Property<int>("YvwrId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("YvwrDescription")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("YvwrIcon")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("YvwrName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("YvwrId");

                    b.ToTable("yvwbroles");

                    b.HasData(
                        new
                        {
                            YvwrId = 30,
                            YvwrName = "youvi.web.usermanager"
                        },
                        new
                        {
                            YvwrId = 40,
                            YvwrName = "youvi.web.youviprogram"
                        },
                        new
                        {
                            YvwrId = 75,
                            YvwrName = "youvi.web.admin"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YvwbUser", b =>
                {
                    b.Property<int>("YvwuId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("YvwuPasswordHash")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("nchar(40)")
                        .IsFixedLength();

                    b.Property<string>("YvwuPasswordSalt")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("nchar(10)")
                        .IsFixedLength();

                    b.HasKey("YvwuId");

                    b.ToTable("yvwbuser");
                });
#pragma warning restore 612, 618
        }
    }
}
