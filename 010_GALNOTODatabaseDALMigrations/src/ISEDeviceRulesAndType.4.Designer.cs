using System;
using GALNOTO.Database.DAL;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230403074856_ISEDeviceRulesAndType")]
    public partial class ISEDeviceRulesAndType : Migration
    {
        [Serializable]
        private sealed partial class EntityBuilders
        {
            internal void ConfigureEntity1(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasKey(tu.chtf(2793632));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2793632)), tu.chtf(2793637));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2793641)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)), tu.chtf(2793644));
                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2793663));
                b.HasData(new
                {
                    Id = tx.chtl(0),
                    Name = tu.chtf(2793689)
                });
            }

            internal void ConfigureEntity2(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2793702)), tu.chtf(2793718));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2793722)).HasMaxLength(tx.chtl(177)), tu.chtf(2793735));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2793746)).HasMaxLength(tx.chtl(177)), tu.chtf(2793735));
                RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(2793749)), tu.chtf(2793758));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2793762)).HasMaxLength(tx.chtl(178)), tu.chtf(2793769));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2793781)).HasMaxLength(tx.chtl(177)), tu.chtf(2793735));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2793786)), tu.chtf(2793718));
                b.HasKey(tu.chtf(2793702));
                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2793814));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2793833)), tu.chtf(2793718));
            }

            internal void ConfigureEntity3(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2793836)).ValueGeneratedOnAdd(), tu.chtf(2793841));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2793845)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)), tu.chtf(2793863));
                b.HasIndex(tu.chtf(2793874));
                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2793886));
                b.HasKey(tu.chtf(2793836));
                RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(tu.chtf(2793906)), tu.chtf(2793921));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2793933)), tu.chtf(2793841));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2793874)), tu.chtf(2793841));
                b.HasIndex(tu.chtf(2793933));
            }

            internal void ConfigureEntity4(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2793948)).ValueGeneratedOnAdd(), tu.chtf(2793953));
                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2793957));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2793980)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)), tu.chtf(2797067));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2797078)), tu.chtf(2797092));
                b.HasKey(tu.chtf(2793948));
                b.HasIndex(tu.chtf(2797107));
                b.HasIndex(tu.chtf(2797126));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2797107)), tu.chtf(2793953));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2797126)), tu.chtf(2793953));
                RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(tu.chtf(2797146)), tu.chtf(2797153));
            }

            internal void ConfigureEntity5(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2797162)), tu.chtf(2797167));
                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2797171));
                b.HasKey(tu.chtf(2797162));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2797189)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)), tu.chtf(2797192));
                b.HasData(new
                {
                    Id = tx.chtl(0),
                    Name = tu.chtf(2797211)
                },
                new
                {
                    Id = tx.chtl(1),
                    Name = tu.chtf(2797219)
                });
            }

            internal void ConfigureEntity6(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2797221)), tu.chtf(2797226));
                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2797230));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2797245)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)), tu.chtf(2797248));
                b.HasData(new
                {
                    Id = tx.chtl(0),
                    Name = tu.chtf(2797267)
                });
                b.HasKey(tu.chtf(2797221));
            }

            internal void ConfigureEntity7(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2797282)).ValueGeneratedOnAdd(), tu.chtf(2797287));
                RelationalPropertyBuilderExtensions.HasColumnType<System.Nullable<ulong>>(b.Property<System.Nullable<ulong>>(tu.chtf(2797291)), tu.chtf(2797297));
                b.HasKey(tu.chtf(2797282));
                b.HasIndex(tu.chtf(2797301));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2797322)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(142)), tu.chtf(2797325));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2797337)).HasMaxLength(tx.chtl(22)), tu.chtf(2797345));
                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2797357));
                b.HasIndex(tu.chtf(2797376));
                RelationalPropertyBuilderExtensions.HasColumnType<System.Nullable<int>>(b.Property<System.Nullable<int>>(tu.chtf(2797301)), tu.chtf(2797287));
                RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(2797393)), tu.chtf(2797297));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2797413)).HasMaxLength(tx.chtl(179)), tu.chtf(2797425));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2797376)), tu.chtf(2797287));
                RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(2797443)), tu.chtf(2797297));
            }

            internal void ConfigureEntity8(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(2797462)).ValueGeneratedOnAdd(), tu.chtf(2797467));
                b.HasKey(tu.chtf(2797462));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2797471)).IsRequired(tx.chtl(1) != 0), tu.chtf(2797478));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2797485)), tu.chtf(2797478));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(2797497)), tu.chtf(2797478));
                b.HasData(new
                {
                    Id = tx.chtl(1),
                    Domain = "",
                    FullVersion = tu.chtf(2797509),
                    Major = (ulong)tx.chtl(0),
                    Minor = (ulong)tx.chtl(0),
                    Patch = ""
                });
                RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(2797516)), tu.chtf(2797533));
                RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(2797537)), tu.chtf(2797533));
                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2797554));
            }
        }
    }
}
