/*
 * Holds the model EF Core expects once this migration is applied, and later migrations are diffed
 * against this snapshot rather than against the live database. It configures the DatapointItemRole
 * and DatapointItemRoleCategory tables for MySQL and seeds the category table with three fixed
 * rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230809125553_ChangedDatapointRolesForEnergyMonitoring")]
    public partial class ChangedDatapointRolesForEnergyMonitoring : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // 64 matches MySQL's identifier length limit, so EF Core shortens generated key and
            // index names to fit.
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Integer keys configured as generated on add are mapped to AUTO_INCREMENT columns.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DatapointItemRole", b =>
                {
                    // The database generates this key on insert, unlike the category key below.
                    b.Property<int>("IdDatapointItemRole")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("IdDatapointItemRoleCategory")
                        .HasColumnType("int");

                    b.Property<string>("Name_EN")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("IdDatapointItemRoleCategoryNullable")
                        .HasColumnType("int");

                    b.HasKey("IdDatapointItemRole");

                    b.HasIndex("IdDatapointItemRoleCategory");

                    // Because the index is unique, no two roles can share a non-null value, while
                    // MySQL still allows any number of rows with NULL here.
                    b.HasIndex("IdDatapointItemRoleCategoryNullable")
                        .IsUnique();

                    b.ToTable("DatapointItemRole");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DatapointItemRoleCategory", b =>
                {
                    // No value generation is set, so category keys are supplied explicitly, as the
                    // seed rows below do.
                    b.Property<int>("IdDatapointItemRoleCategory")
                        .HasColumnType("int");

                    b.Property<string>("Name_EN")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("IdDatapointItemRoleCategory");

                    b.ToTable("DatapointItemRoleCategory");

                    // These seed rows have fixed keys 0, 1 and 2, and EF Core emits insert, update
                    // or delete statements in a later migration whenever this list changes.
                    b.HasData(
                        new
                        {
                            IdDatapointItemRoleCategory = 0,
                            Name_EN = "-- UNKNOWN --"
                        },
                        new
                        {
                            IdDatapointItemRoleCategory = 1,
                            Name_EN = "ComputingValues"
                        },
                        new
                        {
                            IdDatapointItemRoleCategory = 2,
                            Name_EN = "Monitoring"
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
