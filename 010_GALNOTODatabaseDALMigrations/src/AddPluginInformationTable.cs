/*
 * Defines an Entity Framework Core migration for MySQL that adds a "plugin" table. Up creates the
 * table, and BuildTargetModel records the model shape that EF compares against when it builds
 * later migrations.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20201102084353_AddPluginInformationTable")]
    public partial class AddPluginInformationTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Id column is a signed smallint identity, so MySQL assigns ascending values up to
            // 32767.
            migrationBuilder.CreateTable(
                name: "plugin",
                columns: table => new
                {
                    Id = table.Column<short>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(unicode: false, maxLength: 158, nullable: false),
                    Url = table.Column<string>(nullable: true),
                    Version = table.Column<string>(unicode: false, maxLength: 158, nullable: false)
                },
                constraints: table =>
                {
                    // Id alone is the primary key, so each row is identified by its generated
                    // number.
                    table.PrimaryKey("PK_PLUGIN", x => x.Id);
                });
        }

        /// <summary>
        /// The column shapes here must match those created in Up.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The entity is named by a string rather than a type, so this model does not depend on
            // the model class.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.plugin", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasColumnType("smallint(6)");

                    // The ASCII character set means non-ASCII names can't be stored as written;
                    // values are capped at 158 characters.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158) CHARACTER SET ascii")
                        .HasColumnName("Name");

                    // Url is nullable, uncapped and uses utf8mb4, so it accepts any Unicode text.
                    b.Property<string>("Url")
                        .HasColumnName("Url")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    // Version follows the same required ASCII varchar(158) rule as Name.
                    b.Property<string>("Version")
                        .IsRequired()
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158) CHARACTER SET ascii")
                        .HasColumnName("Version");

                    b.HasKey("Id");

                    b.ToTable("plugin");
                });
#pragma warning restore 612, 618
        }
    }
}
