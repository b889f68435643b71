using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations {
    [DbContext(typeof(YouviEntities))]
    [Migration("20210429074740_NullsetProjectDataId")]
    public partial class NullsetProjectDataId : Migration {
        protected override void BuildTargetModel(ModelBuilder modelBuilder) {
            #region Entity BaseClass

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BaseClass", b => b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int(11)"));

            #endregion Entity BaseClass

            #region Entity GALNOTO.Database.DAL.Models.AreaType

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AreaType", b => {
                b.Property<int>("Id");

                b.Property<string>("Icon").HasMaxLength(178);

                b.Property<string>("Name").IsRequired().HasMaxLength(178);

                b.HasKey("Id");
                b.ToTable("AreaType");
                b.HasData(
                    new { Id = 1, Icon = "main_floor_01", Name = "Main Floor" },
                    new { Id = 2, Icon = "floor", Name = "Floor" },
                    new { Id = 3, Icon = "basement_down_01", Name = "Basement" });
            });

            #endregion Entity GALNOTO.Database.DAL.Models.AreaType

            #region Entity GALNOTO.Database.DAL.Models.ControlElement

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ControlElement", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<string>("Icon").HasMaxLength(177);

                b.HasKey("Id");
                b.ToTable("ControlElement");
                b.HasData(
                    new { Id = 1, Icon = "tile.svg" });
            });

            #endregion Entity GALNOTO.Database.DAL.Models.ControlElement

            #region Entity GALNOTO.Database.DAL.Models.ControlType

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ControlType", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<string>("Icon").HasMaxLength(179);

                b.Property<string>("Name").IsRequired().HasMaxLength(179);

                b.HasKey("Id");
                b.ToTable("ControlType");
                b.HasData(
                    new { Id = 1, Icon = "backnav.svg", Name = "BackNavigation" },
                    new { Id = 2, Icon = "carouselnav.svg", Name = "CarouselNavigation" });
            });

            #endregion Entity GALNOTO.Database.DAL.Models.ControlType

            #region Entity GALNOTO.Database.DAL.Models.DeviceCategoryType

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCategoryType", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<string>("Icon").HasMaxLength(179);

                b.Property<string>("Name").IsRequired().HasMaxLength(179);

                b.HasKey("Id");
                b.ToTable("DeviceCategoryType");
                b.HasData(
                    new { Id = 1, Icon = "ccm_hvac_app.svg", Name = "Pezi-IIoT APP" });
            });

            #endregion Entity GALNOTO.Database.DAL.Models.DeviceCategoryType

            #region Entity GALNOTO.Database.DAL.Models.EntityType

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EntityType", b => {
                b.Property<int>("Id");

                b.Property<string>("Name").HasMaxLength(177);

                b.Property<int>("Value");

                b.ToTable("EntityType");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.EntityType

            #region Entity GALNOTO.Database.DAL.Models.FileExportGroup

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FileExportGroup", b => {
                b.Property<int>("Id");

                b.Property<string>("Name").IsRequired().HasMaxLength(177);

                b.HasKey("Id");

                b.ToTable("FileExportGroup");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.FileExportGroup

            #region Entity GALNOTO.Database.DAL.Models.Items

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Items", b => {
                b.Property<int>("Key");

                b.Property<string>("Value").HasMaxLength(158);

                b.ToTable("Items");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.Items

            #region Entity GALNOTO.Database.DAL.Models.LanguageType

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LanguageType", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<int>("ActiveStatus")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)")
                    .HasDefaultValueSql("0");

                b.Property<string>("Name").HasMaxLength(158);

                b.Property<int>("SortOrder");

                b.HasKey("Id");

                b.ToTable("LanguageType");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.LanguageType

            #region Entity GALNOTO.Database.DAL.Models.LocationType

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LocationType", b => {
                b.Property<int>("Id");

                b.Property<string>("Name").IsRequired().HasMaxLength(178);

                b.HasKey("Id");

                b.ToTable("LocationType");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.LocationType

            #region Entity GALNOTO.Database.DAL.Models.MapType

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MapType", b => {
                b.Property<int>("Id");

                b.Property<int>("ActiveStatus")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)")
                    .HasDefaultValueSql("0");

                b.Property<string>("Name").IsRequired().HasMaxLength(178);

                b.HasKey("Id");

                b.ToTable("MapType");
                b.HasData(
                    new { Id = 1, ActiveStatus = 2, Name = "JSON" });
            });

            #endregion Entity GALNOTO.Database.DAL.Models.MapType

            #region Entity GALNOTO.Database.DAL.Models.MetadataAttribute

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MetadataAttribute", b => {
                b.Property<int>("Key");

                b.Property<string>("Value").HasMaxLength(158);

                b.HasKey("Key");
                b.ToTable("MetadataAttribute");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.MetadataAttribute

            #region Entity GALNOTO.Database.DAL.Models.MetadataName

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MetadataName", b => {
                b.Property<int>("Key");

                b.Property<string>("Value").HasMaxLength(158);

                b.HasKey("Key");
                b.ToTable("MetadataName");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.MetadataName

            #region Entity GALNOTO.Database.DAL.Models.MqttServer

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MqttServer", b => {
                b.Property<int>("Key");

                b.Property<string>("Value").HasMaxLength(158);

                b.HasKey("Key");
                b.ToTable("MqttServer");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.MqttServer

            #region Entity GALNOTO.Database.DAL.Models.PlugInConfig

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PlugInConfig", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<string>("DataGroup").IsRequired().HasMaxLength(177);

                b.Property<string>("Key").IsRequired().HasMaxLength(177);

                b.Property<short>("PluginId")
                    .HasColumnType("smallint(6)");

                b.Property<string>("Value").IsRequired().HasMaxLength(177);

                b.HasKey("Id");
                b.ToTable("PlugInConfig");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.PlugInConfig

            #region Entity GALNOTO.Database.DAL.Models.PlugInConfigMasterdata

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PlugInConfigMasterdata", b => {
                b.Property<string>("DataGroup").IsRequired().HasMaxLength(177);

                b.Property<short>("PluginId")
                    .HasColumnType("smallint(6)");

                b.ToTable("PlugInConfigMasterdata");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.PlugInConfigMasterdata

            #region Entity GALNOTO.Database.DAL.Models.Plugin

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Plugin", b => {
                b.Property<short>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("smallint(6)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<string>("PluginCode").IsRequired().HasColumnType("varchar(20)");

                b.Property<int>("Status");

                b.HasKey("Id");
                b.HasAlternateKey("PluginCode");
                b.ToTable("Plugin");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.Plugin

            #region Entity GALNOTO.Database.DAL.Models.PluginComponent

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginComponent", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<int>("ActiveStatus");

                b.Property<string>("Language").IsRequired().HasMaxLength(10);

                b.Property<string>("Name").IsRequired().HasMaxLength(100);

                b.Property<string>("Path").IsRequired().HasMaxLength(100);

                b.Property<int>("PluginId");

                b.Property<bool>("ShowInHeader");

                b.Property<int>("SortOrder");

                b.HasKey("Id");

                b.HasIndex(new[] { "PluginId" }, "IDX_PluginComponentCode");

                b.ToTable("PluginComponent");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.PluginComponent

            #region Entity GALNOTO.Database.DAL.Models.ProjectWorkingCounter

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProjectWorkingCounter", b => {
                b.Property<int>("Id");

                b.Property<DateTime>("Date");

                b.Property<DateTime>("DateTime");

                b.Property<string>("FeatureName").IsRequired().HasMaxLength(177);

                b.Property<string>("FeatureType").IsRequired().HasMaxLength(177);

                b.HasKey("Id");

                b.ToTable("ProjectWorkingCounter");
                b.HasData(
                    new { Id = 1, Date = new DateTime(2017, 5, 4, 2, 10, 4, 234, DateTimeKind.Unspecified), DateTime = new DateTime(2017, 5, 4, 2, 10, 4, 234, DateTimeKind.Unspecified), FeatureName = "Internal, Door", FeatureType = "Office" });
            });

            #endregion Entity GALNOTO.Database.DAL.Models.ProjectWorkingCounter

            #region Entity GALNOTO.Database.DAL.Models.TranslationText

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TranslationText", b => {
                b.Property<int>("Key");

                b.Property<string>("DE").HasMaxLength(178);

                b.Property<string>("EN").HasMaxLength(178);

                b.HasKey("Key");

                b.ToTable("TranslationText");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.TranslationText

            #region Entity GALNOTO.Database.DAL.Models.ValueConstraintType

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ValueConstraintType", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<int>("ActiveStatus")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)")
                    .HasDefaultValueSql("0");

                b.Property<string>("Name").HasMaxLength(177);

                b.HasKey("Id");

                b.ToTable("ValueConstraintType");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.ValueConstraintType

            #region Entity GALNOTO.Database.DAL.Models.VisuDomainTranslation

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuDomainTranslation", b => {
                b.Property<int>("Id");

                b.Property<string>("Language").IsRequired().HasMaxLength(177);

                b.Property<int>("VisuDomainTypeId");

                b.Property<string>("Value").IsRequired().HasMaxLength(177);

                b.HasKey("Id");

                b.ToTable("VisuDomainTranslation");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.VisuDomainTranslation

            #region Entity GALNOTO.Database.DAL.Models.VisuDomainType

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuDomainType", b => {
                b.Property<int>("Id");

                b.Property<string>("Name").IsRequired().HasMaxLength(179);

                b.HasKey("Id");

                b.ToTable("VisuDomainType");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.VisuDomainType

            #region Entity GALNOTO.Database.DAL.Models.VisuGroup

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuGroup", b => {
                b.Property<int>("Id");

                b.Property<string>("Code").HasMaxLength(179);

                b.Property<string>("Name").IsRequired().HasMaxLength(179);

                b.Property<int>("VisuTypeId");

                b.HasKey("Id");

                b.ToTable("VisuGroup");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.VisuGroup

            #region Entity GALNOTO.Database.DAL.Models.CommunicationMedium

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommunicationMedium", b => {
                b.Property<int>("Id");

                b.Property<string>("Description").IsRequired().HasMaxLength(177);

                b.Property<string>("Name").IsRequired().HasMaxLength(160);

                b.HasKey("Id");

                b.ToTable("CommunicationMedium");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.CommunicationMedium

            #region Entity GALNOTO.Database.DAL.Models.CommunicationProtocol

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommunicationProtocol", b => {
                b.Property<short>("Id")
                    .HasColumnType("smallint(6)");

                b.Property<string>("Description").IsRequired().HasMaxLength(177);

                b.Property<string>("Name").IsRequired().HasMaxLength(160);

                b.HasKey("Id");

                b.ToTable("CommunicationProtocol");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.CommunicationProtocol

            #region Entity GALNOTO.Database.DAL.Models.ApiThreshold

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ApiThreshold", b => {
                b.Property<string>("ServiceName").IsRequired().HasMaxLength(177);

                b.Property<int>("Threshold")
                    .HasColumnType("int(11)")
                    .ValueGeneratedOnAdd();

                b.ToTable("ApiThreshold");
            });

            #endregion Entity GALNOTO.Database.DAL.Models.ApiThreshold
        }
    }
}
