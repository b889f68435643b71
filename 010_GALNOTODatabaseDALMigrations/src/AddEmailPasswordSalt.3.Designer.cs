using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230707090507_AddEmailPasswordSalt")]
    partial class AddEmailPasswordSalt
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("iDeviceValueChange")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("iNXDevice")
                        .HasColumnType("int(11)");

                    b.Property<int>("iNXValue")
                        .HasColumnType("int(11)");

                    b.Property<double>("dTimestamp")
                        .HasColumnType("Double");

                    b.Property<string>("sAlternateName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("sDisplayName")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int?>("iDeviceValue()")
                        .HasColumnType("int(11)");

                    b.HasKey("iDeviceValueChange");

                    b.HasIndex("iDeviceValue()");

                    b.HasIndex("iNXDevice");

                    b.ToTable("tblDeviceValueChange");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YAInformationAppModuleScreen", b =>
                {
                    b.Property<int>("idYAInformationAppModuleScreen")
                        .HasColumnType("int(11)");

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("resourceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("screenName")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.HasKey("idYAInformationAppModuleScreen");

                    b.ToTable("YAInformationAppModuleScreen");

                    b.HasData(
                        new
                        {
                            idYAInformationAppModuleScreen = 0,
                            name = "YA_SCENE_LOGIN_PAGE",
                            resourceId = -1,
                            screenName = "YA_SCENE_LOGIN_PAGE"
                        },
                        new
                        {
                            idYAInformationAppModuleScreen = 1,
                            name = "YA_SCENE_WELCOME_PAGE",
                            resourceId = -1,
                            screenName = "YA_SCENE_WELCOME_PAGE"
                        },
                        new
                        {
                            idYAInformationAppModuleScreen = 4,
                            name = "YA_SCREEN_TASK_EDIT_LANGUAGE_PICKER",
                            resourceId = -1,
                            screenName = "YA_SCREEN_TASK_EDIT_LANGUAGE_PICKER"
                        },
                        new
                        {
                            idYAInformationAppModuleScreen = 13,
                            name = "YA_SCREEN_VISITOR_DETAIL",
                            resourceId = -1,
                            screenName = "YA_SCREEN_VISITOR_DETAIL"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YAInformationDevice", b =>
                {
                    b.Property<int>("idYAInformationDevice")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<double>("currentValue")
                        .HasColumnType("double");

                    b.Property<int>("idYAValue")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("lastUpdate")
                        .HasColumnType("datetime");

                    b.Property<double>("maxValue")
                        .HasColumnType("double");

                    b.Property<double>("minValue")
                        .HasColumnType("double");

                    b.Property<int?>("screen")
                        .HasColumnType("int(11)");

                    b.HasKey("idYAInformationDevice");

                    b.HasIndex("idYAValue");

                    b.HasIndex("screen");

                    b.ToTable("YAInformationDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YAInformationEvent", b =>
                {
                    b.Property<int>("idYAInformationEvent")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<ulong>("activity")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("idYAInformationAppModuleScreen")
                        .HasColumnType("int(11)");

                    b.Property<int>("idYAInformationDevice")
                        .HasColumnType("int(11)");

                    b.Property<int>("idYALanguage")
                        .HasColumnType("int(11)");

                    b.Property<string>("name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("resourceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("screenName")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.HasKey("idYAInformationEvent");

                    b.HasIndex("idYAInformationAppModuleScreen");

                    b.HasIndex("idYAInformationDevice");

                    b.HasIndex("idYALanguage");

                    b.HasIndex("resourceId");

                    b.ToTable("YAInformationEvent");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YALanguage", b =>
                {
                    b.Property<int>("idYALanguage")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("active")
                        .HasColumnType("int(11)")
                        .HasColumnName("active");

                    b.Property<bool>("default")
                        .HasColumnType("int(11)")
                        .HasColumnName("default");

                    b.Property<string>("locale")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("locale");

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("idYALanguage");

                    b.ToTable("YALanguage");

                    b.HasData(
                        new
                        {
                            idYALanguage = 0,
                            active = true,
                            @default = true,
                            locale = "de-DE",
                            name = "YA_LANG_DE-DE"
                        },
                        new
                        {
                            idYALanguage = 15,
                            active = true,
                            @default = false,
                            locale = "en-GB",
                            name = "YA_LANG_EN-GB"
                        },
                        new
                        {
                            idYALanguage = 1,
                            active = true,
                            @default = false,
                            locale = "ar",
                            name = "YA_LANG_AR"
                        },
                        new
                        {
                            idYALanguage = 4,
                            active = true,
                            @default = false,
                            locale = "de",
                            name = "YA_LANG_DE"
                        },
                        new
                        {
                            idYALanguage = 13,
                            active = true,
                            @default = false,
                            locale = "el",
                            name = "YA_LANG_EL"
                        },
                        new
                        {
                            idYALanguage = 16,
                            active = true,
                            @default = false,
                            locale = "en",
                            name = "YA_LANG_EN"
                        },
                        new
                        {
                            idYALanguage = 17,
                            active = true,
                            @default = false,
                            locale = "es",
                            name = "YA_LANG_ES"
                        },
                        new
                        {
                            idYALanguage = 18,
                            active = true,
                            @default = false,
                            locale = "fr",
                            name = "YA_LANG_FR"
                        },
                        new
                        {
                            idYALanguage = 19,
                            active = true,
                            @default = false,
                            locale = "hu",
                            name = "YA_LANG_HU"
                        },
                        new
                        {
                            idYALanguage = 20,
                            active = true,
                            @default = false,
                            locale = "is",
                            name = "YA_LANG_IS"
                        },
                        new
                        {
                            idYALanguage = 21,
                            active = true,
                            @default = false,
                            locale = "it",
                            name = "YA_LANG_IT"
                        },
                        new
                        {
                            idYALanguage = 22,
                            active = true,
                            @default = false,
                            locale = "ja",
                            name = "YA_LANG_JA"
                        },
                        new
                        {
                            idYALanguage = 23,
                            active = true,
                            @default = false,
                            locale = "nl",
                            name = "YA_LANG_NL"
                        },
                        new
                        {
                            idYALanguage = 24,
                            active = true,
                            @default = false,
                            locale = "pl",
                            name = "YA_LANG_PL"
                        },
                        new
                        {
                            idYALanguage = 25,
                            active = true,
                            @default = false,
                            locale = "pt",
                            name = "YA_LANG_PT"
                        },
                        new
                        {
                            idYALanguage = 14,
                            active = true,
                            @default = false,
                            locale = "sv",
                            name = "YA_LANG_SV"
                        },
                        new
                        {
                            idYALanguage = 143,
                            active = true,
                            @default = false,
                            locale = "da",
                            name = "YA_LANG_DA"
                        },
                        new
                        {
                            idYALanguage = 136,
                            active = true,
                            @default = false,
                            locale = "no",
                            name = "YA_LANG_NO"
                        },
                        new
                        {
                            idYALanguage = 152,
                            active = true,
                            @default = false,
                            locale = "fi",
                            name = "YA_LANG_FI"
                        },
                        new
                        {
                            idYALanguage = 139,
                            active = true,
                            @default = false,
                            locale = "cs",
                            name = "YA_LANG_CS"
                        },
                        new
                        {
                            idYALanguage = 151,
                            active = true,
                            @default = false,
                            locale = "ru",
                            name = "YA_LANG_RU"
                        },
                        new
                        {
                            idYALanguage = 158,
                            active = true,
                            @default = false,
                            locale = "sk",
                            name = "YA_LANG_SK"
                        },
                        new
                        {
                            idYALanguage = 153,
                            active = true,
                            @default = false,
                            locale = "th",
                            name = "YA_LANG_TH"
                        },
                        new
                        {
                            idYALanguage = 176,
                            active = true,
                            @default = false,
                            locale = "zh-CN",
                            name = "YA_LANG_ZH-CN"
                        },
                        new
                        {
                            idYALanguage = 155,
                            active = true,
                            @default = false,
                            locale = "zh-MO",
                            name = "YA_LANG_ZH-MO"
                        },
                        new
                        {
                            idYALanguage = 154,
                            active = true,
                            @default = false,
                            locale = "zh-HK",
                            name = "YA_LANG_ZH-HK"
                        },
                        new
                        {
                            idYALanguage = 137,
                            active = true,
                            @default = false,
                            locale = "ro",
                            name = "YA_LANG_RO"
                        },
                        new
                        {
                            idYALanguage = 142,
                            active = true,
                            @default = false,
                            locale = "bg",
                            name = "YA_LANG_BG"
                        },
                        new
                        {
                            idYALanguage = 189,
                            active = true,
                            @default = false,
                            locale = "id",
                            name = "YA_LANG_ID"
                        },
                        new
                        {
                            idYALanguage = 188,
                            active = true,
                            @default = false,
                            locale = "tr",
                            name = "YA_LANG_TR"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YARoute", b =>
                {
                    b.Property<int>("idYARoute")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("description")
                        .HasColumnType("longtext");

                    b.Property<string>("name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("sequence")
                        .HasColumnType("int(11)");

                    b.Property<int?>("transition")
                        .HasColumnType("int(11)");

                    b.Property<int>("YAActivityFromidYAActivity")
                        .HasColumnType("int(11)");

                    b.Property<int>("YAActivityToidYAActivity")
                        .HasColumnType("int(11)");

                    b.HasKey("idYARoute");

                    b.HasIndex("YAActivityFromidYAActivity");

                    b.HasIndex("YAActivityToidYAActivity");

                    b.ToTable("YARoute");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YAValue", b =>
                {
                    b.Property<int>("idYAValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("value")
                        .HasColumnType("int(11)");

                    b.HasKey("idYAValue");

                    b.ToTable("YAValue");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YAVersion", b =>
                {
                    b.Property<int>("idYAVersion")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("active")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("version")
                        .HasColumnType("int(11)");

                    b.HasKey("idYAVersion");

                    b.ToTable("YAVersion");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.YAValue", "iDeviceValueNavigation")
                        .WithMany()
                        .HasForeignKey("iDeviceValue()")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("iDeviceValueNavigation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YAInformationDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.YAInformationAppModuleScreen", "screenNavigation")
                        .WithMany()
                        .HasForeignKey("YAInformationAppModuleScreenidYAInformationAppModuleScreen");

                    b.HasOne("GALNOTO.Database.DAL.Models.YAInformationAppModuleScreen", null)
                        .WithMany("YAInformationDevices")
                        .HasForeignKey("screen")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("screenNavigation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YARoute", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.YAInformationAppModuleScreen", "YAActivityFromidYAActivityNavigation")
                        .WithMany("YARouteYAActivityFromidYAActivityNavigations")
                        .HasForeignKey("YAActivityFromidYAActivity")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.YAInformationAppModuleScreen", "YAActivityToidYAActivityNavigation")
                        .WithMany("YARouteYAActivityToidYAActivityNavigations")
                        .HasForeignKey("YAActivityToidYAActivity")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("YAActivityFromidYAActivityNavigation");

                    b.Navigation("YAActivityToidYAActivityNavigation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YAInformationAppModuleScreen", b =>
                {
                    b.Navigation("YARouteYAActivityFromidYAActivityNavigations");

                    b.Navigation("YARouteYAActivityToidYAActivityNavigations");
                });
#pragma warning restore 612, 618
        }
    }
}
