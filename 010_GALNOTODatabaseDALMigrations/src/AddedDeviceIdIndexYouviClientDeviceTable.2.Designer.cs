using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230602122826_AddedDeviceIdIndexYouviClientDeviceTable")]
    public partial class AddedDeviceIdIndexYouviClientDeviceTable : Migration
    {
        [Serializable]
        private sealed class EntityBuilders
        {
            internal void ConfigureEntity1(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2920719)).ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(2920716));
                b.Property<string>(tu.chtf(2920720)).IsRequired().HasMaxLength(tx.chtl(159))
                    .HasColumnType(tu.chtf(2920739));
                b.Property<ulong>(tu.chtf(2920765)).HasColumnType(tu.chtf(2920779));
                b.HasKey(tu.chtf(2920719));
                b.ToTable(tu.chtf(2920751));
                b.HasData(new object[]
                {
                    new bz<int, ulong, string>(1, 1UL, tu.chtf(2920783)),
                    new bz<int, ulong, string>(2, 1UL, tu.chtf(2920792)),
                    new bz<int, ulong, string>(3, 1UL, tu.chtf(2920815))
                });
            }

            internal void ConfigureEntity2(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2920876)).HasColumnType(tu.chtf(2920881));
                b.Property<string>(tu.chtf(2920885)).IsRequired()
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(2920888));
                b.HasKey(tu.chtf(2920876));
                b.ToTable(tu.chtf(2920907));
                b.HasData(new object[]
                {
                    new n<int, string>(0, tu.chtf(2920924)),
                    new n<int, string>(1, tu.chtf(2920932)),
                    new n<int, string>(2, tu.chtf(2920947)),
                    new n<int, string>(3, tu.chtf(2920952)),
                    new n<int, string>(4, tu.chtf(2924038))
                });
            }

            internal void ConfigureEntity3(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2924051)).HasColumnType(tu.chtf(2924048));
                b.Property<string>(tu.chtf(2924052)).IsRequired()
                    .HasMaxLength(tx.chtl(170))
                    .HasColumnType(tu.chtf(2924063));
                b.HasKey(tu.chtf(2924051));
                b.ToTable(tu.chtf(2924075));
                b.HasData(new object[]
                {
                    new n<int, string>(0, tu.chtf(2924093)),
                    new n<int, string>(1, tu.chtf(2924096))
                });
            }

            internal void ConfigureEntity4(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2924101)).HasColumnType(tu.chtf(2924113));
                b.Property<int>(tu.chtf(2924140)).HasColumnType(tu.chtf(2924113));
                b.Property<string>(tu.chtf(2924165)).HasColumnType(tu.chtf(2924168));
                b.HasKey(tu.chtf(2924101));
                b.HasIndex(tu.chtf(2924140));
                b.ToTable(tu.chtf(2924117));
            }

            internal void ConfigureEntity5(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2924183)).HasColumnType(tu.chtf(2924180));
                b.Property<string>(tu.chtf(2924184)).IsRequired()
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(2924195));
                b.HasKey(tu.chtf(2924183));
                b.ToTable(tu.chtf(2924230));
                b.HasData(new object[]
                {
                    new n<int, string>(0, tu.chtf(2924206)),
                    new n<int, string>(1, tu.chtf(2924214)),
                    new n<int, string>(2, tu.chtf(2924222))
                });
            }

            internal void ConfigureEntity6(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2924254)).HasColumnType(tu.chtf(2924266));
                b.Property<string>(tu.chtf(2924270)).HasColumnType(tu.chtf(2924290));
                b.HasKey(tu.chtf(2924254));
                b.ToTable(tu.chtf(2924293));
            }

            internal void ConfigureEntity7(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2924387)).HasColumnType(tu.chtf(2924384));
                b.Property<string>(tu.chtf(2924388)).IsRequired()
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(2924399));
                b.HasKey(tu.chtf(2924387));
                b.ToTable(tu.chtf(2924410));
                b.HasData(new object[]
                {
                    new n<int, string>(0, tu.chtf(2924433)),
                    new n<int, string>(1, tu.chtf(2924447))
                });
            }

            internal void ConfigureEntity8(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2924452)).HasColumnType(tu.chtf(2924457));
                b.Property<string>(tu.chtf(2924514)).IsRequired()
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(2924517));
                b.HasKey(tu.chtf(2924452));
                b.ToTable(tu.chtf(2924494));
                b.HasData(new object[]
                {
                    new n<int, string>(1, tu.chtf(2924461)),
                    new n<int, string>(2, tu.chtf(2924473)),
                    new n<int, string>(3, tu.chtf(2924480))
                });
            }

            internal void ConfigureEntity9(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2924528)).HasColumnType(tu.chtf(2924533));
                b.Property<string>(tu.chtf(2924537)).IsRequired()
                    .HasMaxLength(tx.chtl(170))
                    .HasColumnType(tu.chtf(2924540));
                b.HasKey(tu.chtf(2924528));
                b.ToTable(tu.chtf(2923528));
                b.HasData(new object[]
                {
                    new n<int, string>(0, tu.chtf(2923544)),
                    new n<int, string>(1, tu.chtf(2923549))
                });
            }

            internal void ConfigureEntity10(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2923554)).HasColumnType(tu.chtf(2923566));
                b.Property<int>(tu.chtf(2923622)).HasColumnType(tu.chtf(2923566));
                b.Property<string>(tu.chtf(2923600)).HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(2923611));
                b.HasKey(tu.chtf(2923554));
                b.HasIndex(tu.chtf(2923622));
                b.ToTable(tu.chtf(2923570));
            }
        }
    }
}
