using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    partial class AddRainSensorIcon
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation(tu.chtf(2006126), tu.chtf(2006187))
                .HasCharSet(tu.chtf(2006226), tu.chtf(2006237));

            modelBuilder.Entity(tu.chtf(2006238), b =>
                {
                    b.Property<int>(tu.chtf(2006251))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(tu.chtf(2006264));

                    b.Property<string>(tu.chtf(2006303))
                        .HasMaxLength(tx.chtl(179));

                    b.Property<int>(tu.chtf(2006286));

                    b.Property<string>(tu.chtf(2006315))
                        .IsRequired(tx.chtl(1) != 0)
                        .HasMaxLength(tx.chtl(22));

                    b.Property<int>(tu.chtf(2006323));

                    b.HasKey(tu.chtf(2006251));

                    b.HasIndex(tu.chtf(2006286));

                    b.HasIndex(tu.chtf(2006248));

                    b.ToTable(tu.chtf(2006381));
                });

            modelBuilder.Entity(tu.chtf(2006390), b =>
                {
                    b.Property<int>(tu.chtf(2006324))
                        .ValueGeneratedOnAdd();
                    b.Property<int?>(tu.chtf(2006329));
                    b.Property<int>(tu.chtf(2006350));
                    b.Property<string>(tu.chtf(2006387))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<int>(tu.chtf(2006367));
                    b.Property<int>(tu.chtf(2006372));
                    b.HasKey(tu.chtf(2006324));
                    b.HasIndex(tu.chtf(2006329));
                    b.HasIndex(tu.chtf(2006350));
                    b.ToTable(tu.chtf(2006390));
                });

            modelBuilder.Entity(tu.chtf(2006425), b =>
                {
                    b.Property<long>(tu.chtf(2006469))
                        .ValueGeneratedOnAdd();

                    b.Property<byte>(tu.chtf(2006474));

                    b.Property<DateTime>(tu.chtf(2005517));

                    b.Property<int>(tu.chtf(2006499));

                    b.Property<byte[]>(tu.chtf(2005536))
                        .IsRequired()
                        .HasColumnType(tu.chtf(2005544));

                    b.Property<int>(tu.chtf(2005559));

                    b.Property<int>(tu.chtf(2005569));

                    b.Property<int>(tu.chtf(2005587));

                    b.Property<int>(tu.chtf(2005592));

                    b.Property<byte>(tu.chtf(2006508));

                    b.Property<byte>(tu.chtf(2005622));

                    b.Property<byte[]>(tu.chtf(2005633))
                        .IsRequired()
                        .HasColumnType(tu.chtf(2005544));

                    b.Property<byte>(tu.chtf(2005654));

                    b.HasKey(tu.chtf(2006469));

                    b.HasIndex(tu.chtf(2005517));

                    b.ToTable(tu.chtf(2005661));
                });

            modelBuilder.Entity(tu.chtf(2005661), b =>
                {
                    b.Property<int>(tu.chtf(2005672))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(tu.chtf(2005677));

                    b.Property<string>(tu.chtf(2005735))
                        .HasMaxLength(tx.chtl(170));

                    b.Property<string>(tu.chtf(2005798))
                        .HasMaxLength(tx.chtl(170));

                    b.Property<short>(tu.chtf(2005699))
                        .HasColumnType(tu.chtf(2005706));

                    b.Property<string>(tu.chtf(2005710))
                        .IsRequired()
                        .HasMaxLength(tx.chtl(142));

                    b.Property<int>(tu.chtf(2005713));

                    b.Property<int>(tu.chtf(2005776));

                    b.HasKey(tu.chtf(2005672));

                    b.HasIndex(tu.chtf(2005776));

                    b.HasIndex(tu.chtf(2005713));

                    b.ToTable(tu.chtf(2005750));
                });

            modelBuilder.Entity(tu.chtf(2005750), b =>
                {
                    b.Property<int>(tu.chtf(2005730))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(tu.chtf(2005735))
                        .HasMaxLength(tx.chtl(170));

                    b.Property<string>(tu.chtf(2005798))
                        .HasMaxLength(tx.chtl(170));

                    b.Property<int>(tu.chtf(2005776));

                    b.HasKey(tu.chtf(2005730));

                    b.HasIndex(tu.chtf(2005776));

                    b.ToTable(tu.chtf(2005750));
                });

            modelBuilder.Entity(tu.chtf(2005678), b =>
                {
                    b.Property<int>(tu.chtf(2005813))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(tu.chtf(2006018));

                    b.Property<string>(tu.chtf(2005818))
                        .HasMaxLength(tx.chtl(181));

                    b.Property<string>(tu.chtf(2005860))
                        .IsRequired()
                        .HasMaxLength(tx.chtl(142));

                    b.Property<int>(tu.chtf(2005824));

                    b.HasKey(tu.chtf(2005813));

                    b.HasIndex(tu.chtf(2006018));

                    b.HasIndex(tu.chtf(2005824));

                    b.ToTable(tu.chtf(2006070));
                });

            modelBuilder.Entity(tu.chtf(2006077), b =>
                {
                    b.Property<int>(tu.chtf(2005904));

                    b.Property<short?>(tu.chtf(2005926))
                        .HasColumnType(tu.chtf(2005933));

                    b.Property<int?>(tu.chtf(2005966));

                    b.Property<short?>(tu.chtf(2005979))
                        .HasColumnType(tu.chtf(2005933));

                    b.Property<int?>(tu.chtf(2005980));

                    b.Property<short?>(tu.chtf(2005990))
                        .HasColumnType(tu.chtf(2005933));

                    b.Property<int>(tu.chtf(2005999));

                    b.Property<short?>(tu.chtf(2005016))
                        .HasColumnType(tu.chtf(2005933));

                    b.Property<int>(tu.chtf(2005031));

                    b.Property<DateTime?>(tu.chtf(2005038))
                        .HasColumnType(tu.chtf(2005047));

                    b.Property<short?>(tu.chtf(2005050))
                        .HasColumnType(tu.chtf(2005933));

                    b.Property<short?>(tu.chtf(2005001))
                        .HasColumnType(tu.chtf(2005933));

                    b.Property<short?>(tu.chtf(2005009))
                        .HasColumnType(tu.chtf(2005933));

                    b.Property<TimeSpan>(tu.chtf(2005059));

                    b.HasKey(tu.chtf(2005904));

                    b.HasIndex(tu.chtf(2005999));

                    b.ToTable(tu.chtf(2005937));
                });

            modelBuilder.Entity(tu.chtf(2006064), b =>
                {
                    b.Property<int>(tu.chtf(2005060));

                    b.Property<string>(tu.chtf(2005065))
                        .IsRequired()
                        .HasMaxLength(tx.chtl(177));

                    b.HasKey(tu.chtf(2005060));

                    b.HasData(
                        new { DeviceTypeId = tx.chtl(0), Description = tu.chtf(2005100) },
                        new { DeviceTypeId = tx.chtl(1), Description = tu.chtf(2005111) },
                        new { DeviceTypeId = tx.chtl(4), Description = tu.chtf(2005118) },
                        new { DeviceTypeId = tx.chtl(13), Description = tu.chtf(2005120) },
                        new { DeviceTypeId = tx.chtl(16), Description = tu.chtf(2005129) },
                        new { DeviceTypeId = tx.chtl(17), Description = tu.chtf(2005137) });

                    b.ToTable(tu.chtf(2006140));
                });

            modelBuilder.Entity(tu.chtf(2006153), b =>
                {
                    b.Property<long>(tu.chtf(2006149))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(tu.chtf(2006324))
                        .HasMaxLength(tx.chtl(178));

                    b.Property<string>(tu.chtf(2005159));

                    b.Property<string>(tu.chtf(2005168));

                    b.Property<string>(tu.chtf(2005179));

                    b.Property<string>(tu.chtf(2005207))
                        .IsRequired()
                        .HasMaxLength(tx.chtl(142));

                    b.HasKey(tu.chtf(2006149));

                    b.ToTable(tu.chtf(2006189));
                });
#pragma warning restore 612, 618
        }
    }
}
