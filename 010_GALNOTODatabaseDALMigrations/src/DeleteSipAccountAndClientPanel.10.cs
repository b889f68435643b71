/*
 * Defines an Entity Framework Core migration that changes no schema. Up and Down are empty, so
 * applying or reverting it runs no table changes. BuildTargetModel rebuilds the model as it stands
 * at this migration, using entity types named by string, and EF Core reads that as the migration's
 * target model. Each entity block declares columns, keys, indexes, table names and any seed rows.
 * The Fk_ columns get indexes, but no relationships between the entities are configured here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using System;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to YouviEntities. EF Core orders migrations by
    /// comparing the ID string in the Migration attribute, so this one runs after every migration
    /// with a lower ID.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20221125074854_DeleteSipAccountAndClientPanel")]
    public class DeleteSipAccountAndClientPanel : Migration
    {
        /// <summary>
        /// Empty, so applying this migration only adds its row to the migrations history table and
        /// leaves every table as it is.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Also empty, so reverting it only removes the history row.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// EF Core calls this to get the model at this point. It builds metadata in memory and
        /// never touches the database.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The builder methods are fluent and return the builder, so their results are
            // discarded. MaxIdentifierLength 64 keeps generated key, index and constraint names
            // within 64 characters. The proxy annotations record change-tracking and lazy-loading
            // proxies as enabled and proxy equality checks as disabled.
            _ = modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("Proxies:ChangeTracking", true)
                .HasAnnotation("Proxies:CheckEquality", false)
                .HasAnnotation("Proxies:LazyLoading", true);
            // This Pomelo extension sets auto-increment as the model's value generation strategy,
            // so each key below marked ValueGeneratedOnAdd is filled in by MySQL on insert.
            _ = MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // The entity is named by string rather than by CLR type, so this model can be built
            // without the model classes.
            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.AppFunction", b =>
                {
                    _ = b.Property<int>("AppFunctionId")
                                .ValueGeneratedOnAdd();

                    _ = b.Property<DateTime?>("CreatedTs");

                    _ = b.Property<string>("Description");

                    _ = b.Property<int>("Fk_AppFunctionCategoryId");

                    _ = b.Property<int?>("Fk_UnitId");

                    _ = b.Property<string>("FunctionBrowserAddKeyPath");

                    _ = b.Property<string>("FunctionBrowserCustomString1");

                    // IsRequired makes the column NOT NULL, and HasMaxLength bounds it to 142
                    // characters. The other string properties that lack these calls stay nullable
                    // and unbounded.
                    _ = b.Property<string>("FunctionName")
                                .IsRequired()
                                .HasMaxLength(142);

                    _ = b.Property<string>("FunctionValue")
                                .IsRequired()
                                .HasMaxLength(177);

                    _ = b.Property<DateTime?>("LastUpdateTs");

                    _ = b.HasKey("AppFunctionId");

                    // These are plain indexes on the foreign-key columns. No navigation or
                    // constraint is declared for them in this model.
                    _ = b.HasIndex("Fk_AppFunctionCategoryId");

                    _ = b.HasIndex("Fk_UnitId");

                    _ = b.ToTable("AppFunction");
                });

            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.AppFunctionCategory", b =>
                {
                    // Unlike AppFunctionId, this key declares no value generation. The seed rows
                    // below supply the key values 0 and 1 themselves.
                    _ = b.Property<int>("AppFunctionCategoryId");

                    _ = b.Property<string>("Name")
                                .IsRequired()
                                .HasMaxLength(177);

                    _ = b.HasKey("AppFunctionCategoryId");

                    _ = b.ToTable("AppFunctionCategory");

                    // EF Core compares HasData rows between target models to decide which seed
                    // inserts, updates or deletes to generate. Each anonymous object must carry
                    // the key value.
                    _ = b.HasData(
                        new { AppFunctionCategoryId = 0, Name = "emergency" },
                        new { AppFunctionCategoryId = 1, Name = "shl" }
                    );
                });

            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.AppFunctionLanguage", b =>
                {
                    _ = b.Property<int>("Fk_LanguageId");

                    _ = b.Property<string>("Description");

                    _ = b.Property<int>("Fk_AppFunctionId");

                    // The composite key allows one description per language and function pair.
                    // Fk_LanguageId leads the key, so lookups by Fk_AppFunctionId alone need the
                    // separate index below.
                    _ = b.HasKey("Fk_LanguageId", "Fk_AppFunctionId");

                    _ = b.HasIndex("Fk_AppFunctionId");

                    _ = b.ToTable("AppFunctionLanguage");

                    // The row refers to function 1 and language 1 only by value. No constraint in
                    // this model checks that those rows exist.
                    _ = b.HasData(
                        new { Fk_LanguageId = 1, Fk_AppFunctionId = 1, Description = "" }
                    );
                });

            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.AppRigthAppFunction", b =>
                {
                    _ = b.Property<int>("Fk_AppRightId");

                    _ = b.Property<int>("Fk_AppFunctionId");

                    _ = b.Property<int?>("Value");

                    // The composite key rejects a second row for the same right and function pair.
                    // Value is nullable, so the pair can exist without a value.
                    _ = b.HasKey("Fk_AppRightId", "Fk_AppFunctionId");

                    _ = b.HasIndex("Fk_AppFunctionId");

                    _ = b.ToTable("AppRigthAppFunction");

                    _ = b.HasData(
                        new { Fk_AppRightId = 1, Fk_AppFunctionId = 1, Value = 1 }
                    );
                });

            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.AppRight", b =>
                {
                    _ = b.Property<int>("AppRightId")
                                .ValueGeneratedOnAdd();

                    _ = b.Property<string>("IconAlternate")
                                .HasMaxLength(142);

                    _ = b.Property<string>("IconCommon")
                                .IsRequired()
                                .HasMaxLength(177);

                    _ = b.Property<string>("IconExtended")
                                .HasMaxLength(116);

                    _ = b.Property<string>("Name")
                                .IsRequired()
                                .HasMaxLength(178);

                    _ = b.HasKey("AppRightId");

                    _ = b.ToTable("AppRight");
                });

            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.AppRightLanguage", b =>
                {
                    _ = b.Property<int>("AppRightLanguageId")
                                .ValueGeneratedOnAdd();

                    _ = b.Property<string>("Description")
                                .IsRequired()
                                .HasMaxLength(177);

                    _ = b.Property<int>("Fk_AppRightId");

                    _ = b.Property<int>("Fk_LanguageId");

                    _ = b.Property<string>("Name")
                                .IsRequired()
                                .HasMaxLength(178);

                    _ = b.Property<string>("Status")
                                .IsRequired()
                                .HasMaxLength(177);

                    _ = b.HasKey("AppRightLanguageId");

                    _ = b.HasIndex("Fk_AppRightId");

                    _ = b.HasIndex("Fk_LanguageId");

                    _ = b.ToTable("AppRightLanguage");
                });

            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.Application", b =>
                {
                    _ = b.Property<int>("ApplicationId")
                                .ValueGeneratedOnAdd();

                    _ = b.Property<string>("ApplicationName")
                                .IsRequired()
                                .HasMaxLength(142);

                    _ = b.Property<int>("Fk_TTDeviceId");

                    _ = b.Property<DateTime?>("LastUpdateTs");

                    _ = b.HasKey("ApplicationId");

                    _ = b.HasIndex("Fk_TTDeviceId");

                    _ = b.ToTable("Application");
                });

            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.ArchiveConfig", b =>
                {
                    _ = b.Property<int>("ArchiveConfigId")
                                .ValueGeneratedOnAdd();

                    // The short property is stored explicitly as SMALLINT.
                    _ = b.Property<short>("ContainerCreateionCycle")
                                .HasColumnType("SMALLINT");

                    _ = b.Property<string>("Name")
                                .IsRequired()
                                .HasMaxLength(177);

                    _ = b.Property<string>("ServiceAccountBasedDomainConfigPath")
                                .IsRequired()
                                .HasMaxLength(142);

                    _ = b.Property<string>("ServiceAccountBasedDomainConfigTenandId")
                                .HasMaxLength(178);

                    _ = b.HasKey("ArchiveConfigId");

                    _ = b.ToTable("ArchiveConfig");

                    // Empty strings satisfy the IsRequired constraint on
                    // ServiceAccountBasedDomainConfigPath, because NOT NULL rejects only null.
                    _ = b.HasData(
                        new { ArchiveConfigId = 1, ContainerCreateionCycle = (short)0, Name = "default", ServiceAccountBasedDomainConfigPath = "", ServiceAccountBasedDomainConfigTenandId = "" }
                    );
                });

            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.ArchiveDevice", b =>
                {
                    // Rid is the generated key. The two Fk_ columns are indexed separately, so a
                    // device can appear with several containers and the reverse.
                    _ = b.Property<int>("Rid")
                            .ValueGeneratedOnAdd();

                    _ = b.Property<int>("Fk_ArchiveContainerId");

                    _ = b.Property<int>("Fk_DeviceId");

                    _ = b.Property<DateTime?>("LastUseCount");

                    _ = b.Property<int>("UseCount");

                    _ = b.HasKey("Rid");

                    _ = b.HasIndex("Fk_ArchiveContainerId");

                    _ = b.HasIndex("Fk_DeviceId");

                    _ = b.ToTable("ArchiveDevice");
                });

            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.ArchiveValue", b =>
                {
                    _ = b.Property<int>("ArchiveValueId")
                                .ValueGeneratedOnAdd();

                    // The int property is stored as SMALLINT, so it only holds values from -32768
                    // to 32767. A status of 40000 would not fit the column.
                    _ = b.Property<int>("ArchiveValueStatus")
                                .HasColumnType("SMALLINT");

                    _ = b.Property<string>("Name")
                                .IsRequired()
                                .HasMaxLength(177);

                    // The MySQL provider stores bool as a one-digit integer column, 0 or 1.
                    _ = b.Property<bool>("UseStandardValue");

                    // Value is a non-nullable double, so every row must hold a number even when
                    // UseStandardValue is set.
                    _ = b.Property<double>("Value");

                    _ = b.HasKey("ArchiveValueId");

                    _ = b.ToTable("ArchiveValue");
                });
        }
    }
}
