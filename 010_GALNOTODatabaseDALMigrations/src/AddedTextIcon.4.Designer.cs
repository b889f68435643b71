using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable
namespace GALNOTO.Database.DAL.Migrations
{
	public partial class AddedTextIcon : Migration
	{
		private sealed partial class pq
		{
			internal void bize(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(3559184)).HasColumnType(tu.chtf(3559189));
				b.Property<string>(tu.chtf(3559246)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3559249));
				b.HasKey(tu.chtf(3559184));
				b.ToTable(tu.chtf(3559226));
				b.HasData(new object[]
				{
					new n<int, string>(tx.chtl(1), tu.chtf(3559193)),
					new n<int, string>(tx.chtl(4), tu.chtf(3559205)),
					new n<int, string>(tx.chtl(13), tu.chtf(3559212))
				});
			}

			internal void bizf(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(3559287)).HasColumnType(tu.chtf(3559307));
				b.Property<string>(tu.chtf(3559360)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(170)).HasColumnType(tu.chtf(3559371));
				b.HasKey(tu.chtf(3559287));
				b.ToTable(tu.chtf(3559323));
				b.HasData(new object[]
				{
					new n<int, string>(tx.chtl(0), tu.chtf(3559383)),
					new n<int, string>(tx.chtl(1), tu.chtf(3559380))
				});
			}

			internal void bizg(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(3559385)).HasColumnType(tu.chtf(3559397));
				b.Property<int>(tu.chtf(3558415)).HasColumnType(tu.chtf(3559397));
				b.Property<string>(tu.chtf(3558428)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3558436));
				b.HasKey(tu.chtf(3559385));
				b.HasIndex(tu.chtf(3558415));
				b.ToTable(tu.chtf(3559401));
			}

			internal void bizh(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(3558533)).HasColumnType(tu.chtf(3558549));
				b.Property<ulong>(tu.chtf(3558575)).HasColumnType(tu.chtf(3558580));
				b.HasKey(tu.chtf(3558533));
				b.ToTable(tu.chtf(3558553));
				b.HasData(new object[]
				{
					new aa<int, ulong>(tx.chtl(139), (ulong)tx.chtl(0)),
					new aa<int, ulong>(tx.chtl(158), (ulong)tx.chtl(0))
				});
			}

			internal void bizi(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(3558632)).HasColumnType(tu.chtf(3558684));
				b.Property<string>(tu.chtf(3558745)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(170)).HasColumnType(tu.chtf(3558748));
				b.HasKey(tu.chtf(3558632));
				b.ToTable(tu.chtf(3558725));
				b.HasData(new object[]
				{
					new n<int, string>(tx.chtl(0), tu.chtf(3558713)),
					new n<int, string>(tx.chtl(1), tu.chtf(3558717)),
					new n<int, string>(tx.chtl(4), tu.chtf(3558720))
				});
			}

			internal void bizj(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(3558775)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(3558786));
				b.Property<int?>(tu.chtf(3558790)).HasColumnType(tu.chtf(3558786));
				b.Property<int>(tu.chtf(3558802)).HasColumnType(tu.chtf(3558786));
				b.Property<string>(tu.chtf(3558838)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3558857));
				b.Property<string>(tu.chtf(3558868)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3558857));
				b.Property<int>(tu.chtf(3558879)).HasColumnType(tu.chtf(3558786));
				b.Property<string>(tu.chtf(3558906)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(201)).HasColumnType(tu.chtf(3557889));
				b.HasKey(tu.chtf(3558775));
				b.HasIndex(tu.chtf(3558790));
				b.HasIndex(tu.chtf(3558802));
				b.HasIndex(tu.chtf(3558879));
				b.HasIndex(tu.chtf(3558906)).IsUnique(tx.chtl(1) != 0);
				b.ToTable(tu.chtf(3558886));
			}

			internal void bizk(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(3557932)).HasColumnType(tu.chtf(3557937));
				b.Property<string>(tu.chtf(3557941)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3557950));
				b.HasKey(tu.chtf(3557932));
				b.ToTable(tu.chtf(3557983));
				b.HasData(new object[]
				{
					new cl<int, string>(tx.chtl(0), tu.chtf(3557961)),
					new cl<int, string>(tx.chtl(1), tu.chtf(3557974))
				});
			}

			internal void bizl(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(3558016)).HasColumnType(tu.chtf(3558024));
				b.Property<string>(tu.chtf(3558105)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3558130));
				b.HasKey(tu.chtf(3558016));
				b.ToTable(tu.chtf(3558043));
				b.HasData(new object[]
				{
					new n<int, string>(tx.chtl(0), tu.chtf(3558079)),
					new n<int, string>(tx.chtl(1), tu.chtf(3558084))
				});
			}

			internal void bizm(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(3558146)).HasColumnType(tu.chtf(3557389));
				b.Property<string>(tu.chtf(3557401)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3557435));
				b.HasKey(tu.chtf(3558146));
				b.ToTable(tu.chtf(3557446));
			}

			internal void bizn(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(3557475)).HasColumnType(tu.chtf(3557492));
				b.Property<int>(tu.chtf(3557496)).HasColumnType(tu.chtf(3557492));
				b.Property<int>(tu.chtf(3557567)).HasColumnType(tu.chtf(3557492));
				b.Property<string>(tu.chtf(3557808)).HasColumnType(tu.chtf(3557827));
				b.HasKey(tu.chtf(3557475));
				b.HasIndex(tu.chtf(3557496));
				b.ToTable(tu.chtf(3557508));
			}
		}
	}
}
