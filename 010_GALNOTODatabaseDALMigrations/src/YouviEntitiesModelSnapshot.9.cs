/*
 * Records the whole database model as it stands after the migrations, as an Entity Framework Core
 * model snapshot. BuildModel configures each entity's columns, keys, unique indexes and seed rows
 * on the ModelBuilder, then the dashboard-to-plugin relationship. When a new migration is added,
 * EF Core compares the current model classes with this snapshot and writes only the differences,
 * including changed seed rows, into that migration, so editing this file changes what the next
 * migration generates. The entity blocks stand alone, except the last two, which depend on Plugin
 * and Dashboard properties defined earlier.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    partial class YouviEntitiesModelSnapshot : ModelSnapshot
    {
        /// <inheritdoc />
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // 64 is MySQL's identifier limit, so EF Core shortens any generated key or index name
            // longer than 64 characters.
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "8.0.0-rc.2.23479.6");

            // Makes auto-increment the default value generation strategy for the model, which is
            // why the int keys marked ValueGeneratedOnAdd below become AUTO_INCREMENT columns.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Entities are named by their full class name as a string rather than by type, so the
            // snapshot still builds after the model classes are renamed or removed.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AdminPanel", b =>
                {
                    b.Property<int>("AdminPanelID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Nullable and mapped from ulong to bigint unsigned, so negative levels cannot
                    // be stored.
                    b.Property<ulong?>("AdminPanelUserRightLevel")
                        .HasColumnType("bigint unsigned");

                    // IsRequired makes the column NOT NULL. HasMaxLength and the varchar length
                    // describe the same limit and must stay equal.
                    b.Property<string>("AdminPanelUsername")
                        .IsRequired()
                        .HasMaxLength(41)
                        .HasColumnType("varchar(41)");

                    b.Property<string>("AdminPassword")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<ulong>("CreatedAt")
                        .HasColumnType("bigint unsigned");

                    // Email and MobileNumber are nullable and carry unique indexes below. MySQL
                    // accepts many NULLs in a unique index, so only duplicate non-NULL values are
                    // rejected.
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

                    // AdminPanelID is the primary key that the seed row below and the DeleteData
                    // calls in the migrations use to find row 1.
                    b.HasKey("AdminPanelID");

                    b.HasIndex("Email")
                        .IsUnique()
                        .HasDatabaseName("Email_UNIQUE");

                    b.HasIndex("MobileNumber")
                        .IsUnique()
                        .HasDatabaseName("MobileNumber_UNIQUE");

                    b.ToTable("adminpanel");

                    // Seed row with key 1. MobileNumber and Email are left out and stay NULL,
                    // which both unique indexes accept. Changing a value here makes the next
                    // generated migration emit an update for this row.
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

            // Dashboard rows hold three optional style reference keys, each unique when set, and a
            // required PluginId that links to plugin.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Dashboard", b =>
                {
                    b.Property<int>("DashboardId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The three style keys are varchar of lengths 168, 162 and 175 rather than
                    // longtext, which lets MySQL build the unique indexes below on their full
                    // values.
                    b.Property<string>("BreadCrumbStyleRefKey")
                        .HasMaxLength(168)
                        .HasColumnType("varchar(168)");

                    b.Property<string>("ControlLayerStyleRefKey")
                        .HasMaxLength(162)
                        .HasColumnType("varchar(162)");

                    b.Property<string>("DashboardDefaultBgImage")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("DashboardDefaultName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // A non-nullable int. The relationship block at the end of the method makes it
                    // the required, cascading foreign key to plugin.
                    b.Property<int>("PluginId")
                        .HasColumnType("int");

                    b.Property<string>("VisibilityStyleRefKey")
                        .HasMaxLength(175)
                        .HasColumnType("varchar(175)");

                    b.HasKey("DashboardId");

                    b.HasIndex("BreadCrumbStyleRefKey")
                        .IsUnique()
                        .HasDatabaseName("BreadCrumbStyleRefKey_UNIQUE");

                    b.HasIndex("ControlLayerStyleRefKey")
                        .IsUnique()
                        .HasDatabaseName("ControlLayerStyleRefKey_UNIQUE");

                    // A plain, non-unique index, so many dashboards may share one plugin while
                    // lookups by plugin stay indexed.
                    b.HasIndex("PluginId");

                    b.HasIndex("VisibilityStyleRefKey")
                        .IsUnique()
                        .HasDatabaseName("VisibilityStyleRefKey_UNIQUE");

                    b.ToTable("dashboard");
                });

            // Each DetailsLevel row holds three int spans, one unsigned 64-bit span, and sync and
            // history fields. Process is optional but unique when set.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DetailsLevel", b =>
                {
                    b.Property<int>("DetailsLevelId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<ulong>("CreatedAt")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool>("IsHistory")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Process")
                        .HasMaxLength(151)
                        .HasColumnType("varchar(151)");

                    b.Property<int>("ProcessTimeSpan")
                        .HasColumnType("int");

                    b.Property<int>("ReadTimeSpan")
                        .HasColumnType("int");

                    b.Property<int>("ServerSyncStatus")
                        .HasColumnType("int");

                    // TimeSpan is unsigned 64-bit, while ProcessTimeSpan, ReadTimeSpan and
                    // WriteTimeSpan are signed int.
                    b.Property<ulong>("TimeSpan")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("UpdatedAt")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("WriteTimeSpan")
                        .HasColumnType("int");

                    b.HasKey("DetailsLevelId");

                    b.HasIndex("Process")
                        .IsUnique()
                        .HasDatabaseName("Process_UNIQUE");

                    b.ToTable("detailslevel");

                    // Six seed rows with keys 0 to 5, each using one value for its process, read
                    // and write spans: key 1 gets 90000, key 2 30000, key 3 10000, key 4 3000, and
                    // keys 5 and 0 both get 1000.
                    b.HasData(
                        new
                        {
                            DetailsLevelId = 1,
                            ProcessTimeSpan = 90000,
                            ReadTimeSpan = 90000,
                            WriteTimeSpan = 90000
                        },
                        new
                        {
                            DetailsLevelId = 2,
                            ProcessTimeSpan = 30000,
                            ReadTimeSpan = 30000,
                            WriteTimeSpan = 30000
                        },
                        new
                        {
                            DetailsLevelId = 3,
                            ProcessTimeSpan = 10000,
                            ReadTimeSpan = 10000,
                            WriteTimeSpan = 10000
                        },
                        new
                        {
                            DetailsLevelId = 4,
                            ProcessTimeSpan = 3000,
                            ReadTimeSpan = 3000,
                            WriteTimeSpan = 3000
                        },
                        new
                        {
                            DetailsLevelId = 5,
                            ProcessTimeSpan = 1000,
                            ReadTimeSpan = 1000,
                            WriteTimeSpan = 1000
                        },
                        new
                        {
                            DetailsLevelId = 0,
                            ProcessTimeSpan = 1000,
                            ReadTimeSpan = 1000,
                            WriteTimeSpan = 1000
                        });
                });

            // Besides its auto-increment key, a plugin has six required longtext columns.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Plugin", b =>
                {
                    b.Property<int>("PluginID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AppClass")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Alarms")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FilePath")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Order")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Url")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("PluginID");

                    b.ToTable("plugin");

                    // The seed row sits at key -100, outside the positive range that
                    // auto-increment produces.
                    b.HasData(
                        new
                        {
                            PluginID = -100,
                            AppClass = "YOUVI.Database.DAL.Models.LoopNo",
                            FilePath = "LoopNo",
                            Url = "https://plugins.example/plugins/array"
                        });
                });

            // Among PluginStyle's text columns, ActualStyleVariables, DefaultStyleVariables,
            // GlobalStyleVariables, SpacingForMobile and StyleType are required, while the alarms,
            // graph, handler and NgIf columns may be NULL.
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

                    b.Property<string>("DefaultAlarmsStyleVariables")
                        .HasColumnType("longtext");

                    b.Property<string>("DefaultGraphStyleVariables")
                        .HasColumnType("longtext");

                    b.Property<string>("DefaultStyleVariables")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("GlobalStyleVariables")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("HandlerType")
                        .HasColumnType("longtext");

                    // Booleans map to tinyint(1), MySQL's usual form for true and false.
                    b.Property<bool>("HideOnMobile")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsOld")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("NgIf")
                        .HasMaxLength(79)
                        .HasColumnType("varchar(79)");

                    b.Property<string>("SpacingForMobile")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("StyleType")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<ulong>("UpdatedAt")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("PluginStyleId");

                    // CreatedAt and UpdatedAt are each unique, so no two pluginstyle rows may
                    // share a value: if one row has CreatedAt 5, inserting another with CreatedAt
                    // 5 fails.
                    b.HasIndex("CreatedAt")
                        .IsUnique()
                        .HasDatabaseName("CreatedAt_UNIQUE");

                    // NgIf is nullable, so the unique index rejects only repeated non-NULL values.
                    b.HasIndex("NgIf")
                        .IsUnique()
                        .HasDatabaseName("NgIf_UNIQUE");

                    b.HasIndex("UpdatedAt")
                        .IsUnique()
                        .HasDatabaseName("UpdatedAt_UNIQUE");

                    b.ToTable("pluginstyle");
                });

            // ShortCode is the only optional column of UploadedBlocklyData and is unique when set.
            // varchar(192) lets the index cover the whole value.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UploadedBlocklyData", b =>
                {
                    b.Property<int>("UploadedBlocklyDataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("BuildedJS")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Information")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("RawData")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ShortCode")
                        .HasMaxLength(192)
                        .HasColumnType("varchar(192)");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("UploadedBlocklyDataId");

                    b.HasIndex("ShortCode")
                        .IsUnique()
                        .HasDatabaseName("ShortCode_UNIQUE");

                    b.ToTable("uploadedblocklydata");
                });

            // Relationship blocks come after every entity definition because they refer to
            // properties and navigations of both Plugin and Dashboard.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Dashboard", b =>
                {
                    // Each dashboard reaches its plugin through Server, and each plugin lists its
                    // dashboards through Dashboards. Required plus Cascade means a dashboard
                    // cannot exist without its plugin, and deleting a plugin deletes its
                    // dashboards: removing plugin -100 also removes every dashboard whose PluginId
                    // is -100. The constraint name matches the one the migrations add and drop.
                    b.HasOne("YOUVI.Database.DAL.Models.Plugin", "Server")
                        .WithMany("Dashboards")
                        .HasForeignKey("PluginId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_dashboard_plugin1");

                    // Registers Server as a navigation of the relationship configured just above,
                    // so EF Core includes it in the model.
                    b.Navigation("Server");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Plugin", b =>
                {
                    // The inverse side: Dashboards on Plugin is the collection end of the same
                    // relationship.
                    b.Navigation("Dashboards");
                });
#pragma warning restore 612, 618
        }
    }
}
