using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
		[DbContext(typeof(GalnotoEntities))]
		[Migration("20200811085210_AddDefaultTemperatureControlSetup")]
		public partial class AddDefaultTemperatureControlSetup : Migration
		{
			[Serializable]
			private sealed partial class lg
			{
				internal void jbm(EntityTypeBuilder b)
				{
					b.Property<int>(tu.chtf(525234));
					b.Property<int?>(tu.chtf(525264));
					b.Property<string>(tu.chtf(524300)).HasMaxLength(30);
					b.HasKey(tu.chtf(525234));
					b.Property<string>(tu.chtf(524317)).IsRequired(true).HasMaxLength(tx.chtl(167));
					b.Property<string>(tu.chtf(524324)).HasMaxLength(tx.chtl(167));
					b.Property<string>(tu.chtf(524351)).IsRequired(true).HasMaxLength(tx.chtl(177));
					b.Property<int?>(tu.chtf(524354));
					b.ToTable(tu.chtf(524366));
					b.HasIndex(tu.chtf(524408));
					b.Property<string>(tu.chtf(524544)).HasMaxLength(tx.chtl(167));
					b.Property<string>(tu.chtf(524557)).IsRequired(true).HasMaxLength(tx.chtl(167));
					b.Property<int>(tu.chtf(524408));
					b.Property<int?>(tu.chtf(524566));
					b.Property<string>(tu.chtf(528146)).HasMaxLength(tx.chtl(177));
				}
				internal void jbn(EntityTypeBuilder b)
				{
					b.Property<int>(tu.chtf(527360));
					b.HasKey(tu.chtf(527360));
					b.HasIndex(tu.chtf(527489));
					b.Property<int>(tu.chtf(527489));
					b.ToTable(tu.chtf(527560));
				}
				internal void jbo(EntityTypeBuilder b)
				{
					b.Property<int>(tu.chtf(527638));
					b.Property<string>(tu.chtf(527779)).HasMaxLength(tx.chtl(177));
					b.ToTable(tu.chtf(527793));
					b.Property<int>(tu.chtf(527829));
					b.HasKey(tu.chtf(527638));
					b.Property<string>(tu.chtf(527840)).HasMaxLength(tx.chtl(177));
				}
				internal void jbp(EntityTypeBuilder b)
				{
					b.Property<int>(tu.chtf(527861));
					b.HasAlternateKey(tu.chtf(526854), tu.chtf(527861));
					b.ToTable(tu.chtf(526918));
					b.Property<int>(tu.chtf(526854));
					b.HasKey(tu.chtf(527861), tu.chtf(526854));
					b.Property<int>(tu.chtf(527058));
					b.HasIndex(tu.chtf(527058));
				}
				internal void jbq(EntityTypeBuilder b)
				{
					b.Property<int>(tu.chtf(527207));
					b.Property<double>(tu.chtf(527271));
					b.ToTable(tu.chtf(527333));
					b.HasKey(tu.chtf(527207));
					b.Property<double>(tu.chtf(526402));
				}
				internal void jbr(EntityTypeBuilder b)
				{
					b.Property<int>(tu.chtf(526462));
					b.HasKey(tu.chtf(526462));
					b.ToTable(tu.chtf(526512));
					b.HasIndex(tu.chtf(526547));
					b.Property<int>(tu.chtf(526547));
				}
				internal void jbs(EntityTypeBuilder b)
				{
					b.Property<int>(tu.chtf(526653));
					b.Property<int?>(tu.chtf(526715));
					b.Property<string>(tu.chtf(526768)).HasMaxLength(tx.chtl(177));
					b.Property<short>(tu.chtf(526795)).HasColumnType(tu.chtf(526806));
					b.Property<string>(tu.chtf(526810)).HasMaxLength(tx.chtl(178));
					b.Property<short?>(tu.chtf(526821)).HasColumnType(tu.chtf(526806));
					b.Property<int?>(tu.chtf(526839));
					b.Property<string>(tu.chtf(529921)).HasMaxLength(tx.chtl(177));
					b.Property<int>(tu.chtf(529941));
					b.HasIndex(tu.chtf(529941));
					b.ToTable(tu.chtf(529966));
					b.HasKey(tu.chtf(526653));
				}
				internal void jbt(EntityTypeBuilder b)
				{
					b.Property<int>(tu.chtf(529998));
					b.ToTable(tu.chtf(530003));
					b.Property<string>(tu.chtf(530019)).IsRequired(true).HasMaxLength(tx.chtl(177));
					b.HasKey(tu.chtf(529998));
					b.HasData(
						new n<int, string>(0, tu.chtf(530022)),
						new n<int, string>(1, tu.chtf(530031)),
						new n<int, string>(2, tu.chtf(530043)),
						new n<int, string>(3, tu.chtf(530054)),
						new n<int, string>(4, tu.chtf(530056)),
						new n<int, string>(5, tu.chtf(530069)),
						new n<int, string>(6, tu.chtf(530081)),
						new n<int, string>(7, tu.chtf(530102)),
						new n<int, string>(8, tu.chtf(530118)),
						new n<int, string>(9, tu.chtf(530125)),
						new n<int, string>(10, tu.chtf(530142)),
						new n<int, string>(11, tu.chtf(530158)),
						new n<int, string>(12, tu.chtf(530211)),
						new n<int, string>(13, tu.chtf(530256)),
						new n<int, string>(14, tu.chtf(530321)),
						new n<int, string>(15, tu.chtf(530388)),
						new n<int, string>(16, tu.chtf(529441)),
						new n<int, string>(17, tu.chtf(529463)),
						new n<int, string>(18, tu.chtf(529468)),
						new n<int, string>(19, tu.chtf(529491)),
						new n<int, string>(20, tu.chtf(529502)),
						new n<int, string>(21, tu.chtf(529519)),
						new n<int, string>(22, tu.chtf(529534)),
						new n<int, string>(23, tu.chtf(529547)),
						new n<int, string>(24, tu.chtf(529559)),
						new n<int, string>(25, tu.chtf(529571)),
						new n<int, string>(26, tu.chtf(529586)),
						new n<int, string>(27, tu.chtf(529601)),
						new n<int, string>(28, tu.chtf(529613)),
						new n<int, string>(29, tu.chtf(529624)),
						new n<int, string>(30, tu.chtf(529644)),
						new n<int, string>(31, tu.chtf(529665)),
						new n<int, string>(32, tu.chtf(529678)),
						new n<int, string>(33, tu.chtf(529690)),
						new n<int, string>(34, tu.chtf(529710)),
						new n<int, string>(35, tu.chtf(529727)),
						new n<int, string>(36, tu.chtf(529733)),
						new n<int, string>(37, tu.chtf(529746)));
				}
				internal void jbu(EntityTypeBuilder b)
				{
					b.Property<int>(tu.chtf(529859));
					b.HasIndex(tu.chtf(528898));
					b.ToTable(tu.chtf(528961));
					b.Property<int>(tu.chtf(528898));
					b.HasKey(tu.chtf(529859));
				}
				internal void jbw(EntityTypeBuilder b)
				{
					b.Property<int>(tu.chtf(529162));
					b.ToTable(tu.chtf(529167));
					b.Property<string>(tu.chtf(529184)).IsRequired(true).HasMaxLength(tx.chtl(177));
					b.HasData(
						new n<int, string>(0, tu.chtf(529195)),
						new n<int, string>(1, tu.chtf(529244)),
						new n<int, string>(2, tu.chtf(529312)),
						new n<int, string>(3, tu.chtf(529325)),
						new n<int, string>(4, tu.chtf(529339)));
					b.HasKey(tu.chtf(529162));
				}
			}
		}
}
