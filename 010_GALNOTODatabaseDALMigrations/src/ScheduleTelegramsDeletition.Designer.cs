using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
	public partial class ScheduleTelegramsDeletition : Migration
	{
		private sealed partial class ka
		{
			internal void cbo(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(90377));
				b.Property<string>(tu.chtf(90382)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));

				string[] keyProperties = new string[tx.chtl(1)];
				keyProperties[tx.chtl(0)] = tu.chtf(90377);
				b.HasKey(keyProperties);

				b.ToTable(tu.chtf(90580));

				object[] data = new object[tx.chtl(168)];
				data[tx.chtl(0)] = new n<int, string>(tx.chtl(0), tu.chtf(90385));
				data[tx.chtl(1)] = new n<int, string>(tx.chtl(1), tu.chtf(90390));
				data[tx.chtl(4)] = new n<int, string>(tx.chtl(4), tu.chtf(90394));
				data[tx.chtl(13)] = new n<int, string>(tx.chtl(13), tu.chtf(90402));
				data[tx.chtl(16)] = new n<int, string>(tx.chtl(16), tu.chtf(90415));
				data[tx.chtl(17)] = new n<int, string>(tx.chtl(17), tu.chtf(90412));
				data[tx.chtl(18)] = new n<int, string>(tx.chtl(18), tu.chtf(90423));
				data[tx.chtl(19)] = new n<int, string>(tx.chtl(19), tu.chtf(90424));
				data[tx.chtl(20)] = new n<int, string>(tx.chtl(20), tu.chtf(90439));
				data[tx.chtl(21)] = new n<int, string>(tx.chtl(21), tu.chtf(90446));
				data[tx.chtl(22)] = new n<int, string>(tx.chtl(22), tu.chtf(90453));
				data[tx.chtl(23)] = new n<int, string>(tx.chtl(23), tu.chtf(90465));
				data[tx.chtl(24)] = new n<int, string>(tx.chtl(24), tu.chtf(90475));
				data[tx.chtl(25)] = new n<int, string>(tx.chtl(25), tu.chtf(90477));
				data[tx.chtl(15)] = new n<int, string>(tx.chtl(15), tu.chtf(90485));
				data[tx.chtl(174)] = new n<int, string>(tx.chtl(174), tu.chtf(90492));
				data[tx.chtl(173)] = new n<int, string>(tx.chtl(173), tu.chtf(90508));
				data[tx.chtl(172)] = new n<int, string>(tx.chtl(172), tu.chtf(90527));
				data[tx.chtl(171)] = new n<int, string>(tx.chtl(171), tu.chtf(90533));
				data[tx.chtl(144)] = new n<int, string>(tx.chtl(144), tu.chtf(90547));
				data[tx.chtl(170)] = new n<int, string>(tx.chtl(170), tu.chtf(90563));
				data[tx.chtl(169)] = new n<int, string>(tx.chtl(169), tu.chtf(90578));
				b.HasData(data);
			}

			internal void cbp(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(90602));
				b.Property<string>(tu.chtf(90614)).HasMaxLength(tx.chtl(177));
				b.Property<string>(tu.chtf(93728)).HasMaxLength(tx.chtl(177));

				string[] keyProperties = new string[tx.chtl(1)];
				keyProperties[tx.chtl(0)] = tu.chtf(90602);
				b.HasKey(keyProperties);

				b.ToTable(tu.chtf(93703));
			}

			internal void cbq(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(93746));
				b.Property<int>(tu.chtf(93758));

				string[] keyProperties = new string[tx.chtl(4)];
				keyProperties[tx.chtl(0)] = tu.chtf(93746);
				keyProperties[tx.chtl(1)] = tu.chtf(93758);
				b.HasKey(keyProperties);

				string[] indexProperties = new string[tx.chtl(1)];
				indexProperties[tx.chtl(0)] = tu.chtf(93758);
				b.HasIndex(indexProperties);

				b.ToTable(tu.chtf(93772));
			}

			internal void cbr(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(93807)).ValueGeneratedOnAdd();
				b.Property<string>(tu.chtf(93804)).HasMaxLength(tx.chtl(177));
				b.Property<int>(tu.chtf(93815));
				b.Property<string>(tu.chtf(93827)).HasMaxLength(tx.chtl(142));

				string[] keyProperties = new string[tx.chtl(1)];
				keyProperties[tx.chtl(0)] = tu.chtf(93807);
				b.HasKey(keyProperties);

				string[] indexProperties = new string[tx.chtl(1)];
				indexProperties[tx.chtl(0)] = tu.chtf(93815);
				b.HasIndex(indexProperties);

				b.ToTable(tu.chtf(93830));
			}

			internal void cbs(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(93863)).ValueGeneratedOnAdd();
				b.Property<short>(tu.chtf(93860)).HasColumnType(tu.chtf(93875));
				b.Property<string>(tu.chtf(93923)).HasMaxLength(tx.chtl(22));
				b.Property<int>(tu.chtf(93953));
				b.Property<short>(tu.chtf(93965)).HasColumnType(tu.chtf(93875));
				b.Property<int>(tu.chtf(93879));
				b.Property<int>(tu.chtf(93892));

				string[] keyProperties = new string[tx.chtl(1)];
				keyProperties[tx.chtl(0)] = tu.chtf(93863);
				b.HasKey(keyProperties);

				string[] firstIndexProperties = new string[tx.chtl(1)];
				firstIndexProperties[tx.chtl(0)] = tu.chtf(93879);
				b.HasIndex(firstIndexProperties);

				string[] secondIndexProperties = new string[tx.chtl(1)];
				secondIndexProperties[tx.chtl(0)] = tu.chtf(93892);
				b.HasIndex(secondIndexProperties);

				string[] thirdIndexProperties = new string[tx.chtl(1)];
				thirdIndexProperties[tx.chtl(0)] = tu.chtf(93953);
				b.HasIndex(thirdIndexProperties);

				b.ToTable(tu.chtf(93934));
			}

			internal void cbt(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(93976));
				b.Property<string>(tu.chtf(93400)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));

				string[] keyProperties = new string[tx.chtl(1)];
				keyProperties[tx.chtl(0)] = tu.chtf(93976);
				b.HasKey(keyProperties);

				b.ToTable(tu.chtf(93411));

				object[] data = new object[tx.chtl(153)];
				data[tx.chtl(0)] = new n<int, string>(tx.chtl(0), tu.chtf(93981));
				data[tx.chtl(1)] = new n<int, string>(tx.chtl(1), tu.chtf(93993));
				data[tx.chtl(4)] = new n<int, string>(tx.chtl(4), tu.chtf(94010));
				data[tx.chtl(13)] = new n<int, string>(tx.chtl(13), tu.chtf(94022));
				data[tx.chtl(16)] = new n<int, string>(tx.chtl(16), tu.chtf(94039));
				data[tx.chtl(17)] = new n<int, string>(tx.chtl(17), tu.chtf(94045));
				data[tx.chtl(18)] = new n<int, string>(tx.chtl(18), tu.chtf(94063));
				data[tx.chtl(19)] = new n<int, string>(tx.chtl(19), tu.chtf(94072));
				data[tx.chtl(20)] = new n<int, string>(tx.chtl(20), tu.chtf(94091));
				data[tx.chtl(21)] = new n<int, string>(tx.chtl(21), tu.chtf(94107));
				data[tx.chtl(22)] = new n<int, string>(tx.chtl(22), tu.chtf(94112));
				data[tx.chtl(23)] = new n<int, string>(tx.chtl(23), tu.chtf(94130));
				data[tx.chtl(24)] = new n<int, string>(tx.chtl(24), tu.chtf(94153));
				data[tx.chtl(25)] = new n<int, string>(tx.chtl(25), tu.chtf(94181));
				data[tx.chtl(15)] = new n<int, string>(tx.chtl(15), tu.chtf(94201));
				data[tx.chtl(174)] = new n<int, string>(tx.chtl(174), tu.chtf(93192));
				data[tx.chtl(173)] = new n<int, string>(tx.chtl(173), tu.chtf(93211));
				data[tx.chtl(172)] = new n<int, string>(tx.chtl(172), tu.chtf(93222));
				data[tx.chtl(171)] = new n<int, string>(tx.chtl(171), tu.chtf(93192));
				data[tx.chtl(144)] = new n<int, string>(tx.chtl(144), tu.chtf(93211));
				data[tx.chtl(170)] = new n<int, string>(tx.chtl(170), tu.chtf(93222));
				data[tx.chtl(169)] = new n<int, string>(tx.chtl(169), tu.chtf(93232));
				data[tx.chtl(168)] = new n<int, string>(tx.chtl(168), tu.chtf(93248));
				data[tx.chtl(145)] = new n<int, string>(tx.chtl(145), tu.chtf(93264));
				data[tx.chtl(175)] = new n<int, string>(tx.chtl(175), tu.chtf(93283));
				data[tx.chtl(143)] = new n<int, string>(tx.chtl(143), tu.chtf(93288));
				data[tx.chtl(136)] = new n<int, string>(tx.chtl(136), tu.chtf(93306));
				data[tx.chtl(152)] = new n<int, string>(tx.chtl(152), tu.chtf(93327));
				data[tx.chtl(139)] = new n<int, string>(tx.chtl(139), tu.chtf(93343));
				data[tx.chtl(151)] = new n<int, string>(tx.chtl(151), tu.chtf(93363));
				data[tx.chtl(158)] = new n<int, string>(tx.chtl(158), tu.chtf(93383));
				b.HasData(data);
			}

			internal void cbu(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(93433));
				b.Property<int>(tu.chtf(93445));
				b.Property<string>(tu.chtf(93471)).HasMaxLength(tx.chtl(167));
				b.Property<int?>(tu.chtf(93476));
				b.Property<string>(tu.chtf(93502)).HasMaxLength(tx.chtl(177));
				b.Property<string>(tu.chtf(93509)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
				b.Property<string>(tu.chtf(93512)).HasMaxLength(tx.chtl(158));
				b.Property<int?>(tu.chtf(93529));
				b.Property<string>(tu.chtf(93540)).HasMaxLength(tx.chtl(167));
				b.Property<string>(tu.chtf(93567)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(167));
				b.Property<string>(tu.chtf(93574)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(167));

				string[] keyProperties = new string[tx.chtl(1)];
				keyProperties[tx.chtl(0)] = tu.chtf(93433);
				b.HasKey(keyProperties);

				string[] indexProperties = new string[tx.chtl(1)];
				indexProperties[tx.chtl(0)] = tu.chtf(93445);
				b.HasIndex(indexProperties);

				b.ToTable(tu.chtf(93583));
			}

			internal void cbv(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(93608));
				b.Property<int>(tu.chtf(93653));

				string[] keyProperties = new string[tx.chtl(1)];
				keyProperties[tx.chtl(0)] = tu.chtf(93608);
				b.HasKey(keyProperties);

				string[] indexProperties = new string[tx.chtl(1)];
				indexProperties[tx.chtl(0)] = tu.chtf(93653);
				b.HasIndex(indexProperties);

				b.ToTable(tu.chtf(93620));
			}

			internal void cbw(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(93679));
				b.Property<int>(tu.chtf(93688));
				b.Property<int>(tu.chtf(92682));

				string[] keyProperties = new string[tx.chtl(4)];
				keyProperties[tx.chtl(0)] = tu.chtf(93679);
				keyProperties[tx.chtl(1)] = tu.chtf(93688);
				b.HasKey(keyProperties);

				string[] alternateKeyProperties = new string[tx.chtl(4)];
				alternateKeyProperties[tx.chtl(0)] = tu.chtf(93688);
				alternateKeyProperties[tx.chtl(1)] = tu.chtf(93679);
				b.HasAlternateKey(alternateKeyProperties);

				string[] indexProperties = new string[tx.chtl(1)];
				indexProperties[tx.chtl(0)] = tu.chtf(92682);
				b.HasIndex(indexProperties);

				b.ToTable(tu.chtf(92699));
			}
		}
	}
}
