#region Using Directives

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;
using GALNOTO.Database.DAL.Helpers;

#endregion

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240622140219_Animation")]
    partial class Animation
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("I18N", "zho")
                .HasAnnotation("ProductVersion", "5.0.0");

            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.Icon", b =>
            {
                b.Property<int>("IndexIcon")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime?>("CreatedAtIcon")
                    .HasColumnType("datetime");

                b.Property<byte[]>("IconSvgIcon")
                    .IsRequired()
                    .HasMaxLength(2147483647)
                    .HasColumnType("blob");

                b.Property<ulong?>("IsReferenceIcon")
                    .HasColumnType("bit(1)");

                b.Property<string>("NameIcon")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                b.Property<ulong?>("IsIncludedIcon")
                    .HasColumnType("bit(1)");

                b.Property<DateTime?>("ModifiedAtIcon")
                    .HasColumnType("datetime");

                b.Property<int?>("IndexObjectTypeIcon")
                    .HasColumnType("int");

                b.Property<int?>("IndexModifiedBy")
                    .HasColumnType("int");

                b.HasKey("IndexIcon");

                b.HasIndex("IndexObjectTypeIcon");

                b.HasIndex("IsIncludedIcon")
                    .HasDatabaseName("icon_isincluded_index");

                b.ToTable("icons");

                b.HasData(
                    new
                    {
                        IndexIcon = 0,
                        CreatedAtIcon = new DateTime(2024, 6, 6, 13, 39, 1, 512, DateTimeKind.Utc).AddTicks(7569),
                        IconSvgIcon = new byte[] { },
                        NameIcon = "eraser",
                        IsIncludedIcon = 0UL,
                        ModifiedAtIcon = new DateTime(2024, 6, 6, 13, 39, 1, 512, DateTimeKind.Utc).AddTicks(7589),
                        IsReferenceIcon = 0UL,
                        IndexModifiedBy = 0
                    },
                    new
                    {
                        IndexIcon = 1,
                        CreatedAtIcon = new DateTime(2024, 6, 6, 13, 39, 1, 512, DateTimeKind.Utc).AddTicks(7604),
                        IconSvgIcon = new byte[] { },
                        NameIcon = "eye-f",
                        ModifiedAtIcon = new DateTime(2024, 6, 6, 13, 39, 1, 512, DateTimeKind.Utc).AddTicks(7604)
                    });
            });
#pragma warning restore 612, 618
        }
    }
}
