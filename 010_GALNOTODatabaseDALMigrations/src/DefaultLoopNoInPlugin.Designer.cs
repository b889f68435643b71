using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20231024113402_DefaultLoopNoInPlugin")]
    partial class DefaultLoopNoInPlugin
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "8.0.0-rc.2.23479.6");

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AdminPanel", b =>
                {
                    b.Property<int>("AdminPanelID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<ulong?>("AdminPanelUserRightLevel")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("AdminPanelUsername")
                        .IsRequired()
                        .HasMaxLength(41)
                        .HasColumnType("varchar(41)");

                    b.Property<string>("AdminPassword")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<ulong>("CreatedAt")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("Email")
                        .HasMaxLength(196)
                        .HasColumnType("varchar(196)");

                    b.Property<string>("MobileNumber")
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<string>("UniqueID")
                        .IsRequired()
                        .HasMaxLength(163)
                        .HasColumnType("varchar(163)");

                    b.Property<ulong>("UpdatedAt")
                        .HasColumnType("bigint unsigned");

                    b.HasIndex("Email")
                        .IsUnique()
                        .HasDatabaseName("Email_UNIQUE");

                    b.HasIndex("MobileNumber")
                        .IsUnique()
                        .HasDatabaseName("MobileNumber_UNIQUE");

                    b.ToTable("adminpanel");

                    b.HasData(
                        new
                        {
                            AdminPanelID = 1,
                            AdminPanelUserRightLevel = 0ul,
                            AdminPanelUsername = "",
                            AdminPassword = "",
                            CreatedAt = 0ul,
                            UpdatedAt = 0ul,
                            UniqueID = ""
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Dashboard", b =>
                {
                    b.Property<int>("DashboardId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("BreadCrumbStyleRefKey")
                        .HasMaxLength(169)
                        .HasColumnType("varchar(169)");

                    b.Property<string>("ControlLayerStyleRefKey")
                        .HasMaxLength(163)
                        .HasColumnType("varchar(163)");

                    b.Property<string>("DashboardDefaultBgImage")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("DashboardDefaultName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("PluginId")
                        .HasColumnType("int");

                    b.Property<string>("VisibilityStyleRefKey")
                        .HasMaxLength(176)
                        .HasColumnType("varchar(176)");

                    b.HasKey("DashboardId");

                    b.HasIndex("BreadCrumbStyleRefKey")
                        .IsUnique()
                        .HasDatabaseName("BreadCrumbStyleRefKey_UNIQUE");

                    b.HasIndex("ControlLayerStyleRefKey")
                        .IsUnique()
                        .HasDatabaseName("ControlLayerStyleRefKey_UNIQUE");

                    b.HasIndex("PluginId");

                    b.HasIndex("VisibilityStyleRefKey")
                        .IsUnique()
                        .HasDatabaseName("VisibilityStyleRefKey_UNIQUE");

                    b.ToTable("dashboard");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Plugin", b =>
                {
                    b.Property<int>("PluginID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AppClass")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FilePath")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Url")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("PluginID");

                    b.ToTable("plugin");

                    b.HasData(
                        new
                        {
                            PluginID = -100,
                            AppClass = "YOUVI.Database.DAL.Models.LoopNo",
                            FilePath = "LoopNo",
                            Url = "https://plugins.example/plugins/array"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginStyle", b =>
                {
                    b.Property<int>("PluginStyleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ActualStyleVariables")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<ulong>("CreatedAt")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("DefaultStyleVariables")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("GlobalStyleVariables")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool>("IsFavorite")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsOld")
                        .HasColumnType("tinyint(1)");

                    b.Property<ulong>("UpdatedAt")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("PluginStyleId");

                    b.HasIndex("CreatedAt")
                        .IsUnique()
                        .HasDatabaseName("CreatedAt_UNIQUE");

                    b.HasIndex("UpdatedAt")
                        .IsUnique()
                        .HasDatabaseName("UpdatedAt_UNIQUE");

                    b.ToTable("pluginstyle");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnumMapping", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<ulong>("CreatedAt")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool>("IsHistory")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("PropertyName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("ServerSyncStatus")
                        .HasColumnType("int");

                    b.Property<string>("TableName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<ulong>("UpdatedAt")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("Value")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("TableName")
                        .IsUnique()
                        .HasDatabaseName("TableName_UNIQUE");

                    b.ToTable("EnumMappings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Dashboard", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Plugin", "Server")
                        .WithMany("Dashboards")
                        .HasForeignKey("PluginId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_dashboard_plugin1");

                    b.Navigation("Server");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Plugin", b =>
                {
                    b.Navigation("Dashboards");
                });
#pragma warning restore 612, 618
        }
    }
}
