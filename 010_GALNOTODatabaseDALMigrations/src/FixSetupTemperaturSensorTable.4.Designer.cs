using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20260111074026_FixSetupTemperaturSensorTable")]
    partial class FixSetupTemperaturSensorTable
    {
        private static void ConfigureSetupTemperatureSensor(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(4816872))
                .HasColumnType(tu.chtf(4816893));

            b.Property<int>(tu.chtf(4815873))
                .HasColumnType(tu.chtf(4816893));

            b.HasKey(tu.chtf(4816872), tu.chtf(4815873));

            b.HasIndex(tu.chtf(4815873));

            b.ToTable(tu.chtf(4815880));
        }

        private static void ConfigureSetupTimeSetting(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(4815915))
                .HasColumnType(tu.chtf(4815927));

            b.Property<int>(tu.chtf(4815931))
                .HasColumnType(tu.chtf(4815927));

            b.HasKey(tu.chtf(4815915));

            b.HasIndex(tu.chtf(4815931));

            b.ToTable(tu.chtf(4815947));
        }

        private static void ConfigureToilet(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(4815975))
                .HasColumnType(tu.chtf(4815987));

            b.Property<int>(tu.chtf(4816015))
                .HasColumnType(tu.chtf(4815987));

            b.HasKey(tu.chtf(4815975));

            b.HasIndex(tu.chtf(4816015));

            b.ToTable(tu.chtf(4815991));
        }

        private static void ConfigureZone(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(4816031))
                .HasColumnType(tu.chtf(4816028));

            b.Property<string>(tu.chtf(4816058))
                .IsRequired()
                .HasMaxLength(tx.chtl(177))
                .HasColumnType(tu.chtf(4816061));

            b.HasKey(tu.chtf(4816031));

            b.ToTable(tu.chtf(4816072));

            b.HasData(
                new n<int, string>(0, tu.chtf(4816032)),
                new n<int, string>(1, tu.chtf(4816043)),
                new n<int, string>(2, tu.chtf(4816046)),
                new n<int, string>(3, tu.chtf(4816051)),
                new n<int, string>(4, tu.chtf(4816049)),
                new n<int, string>(5, tu.chtf(4816053)));
        }

        private static void ConfigureEm(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(4816088))
                .HasColumnType(tu.chtf(4816100));

            b.Property<ulong>(tu.chtf(4816129))
                .HasColumnType(tu.chtf(4816148));

            b.HasKey(tu.chtf(4816088));

            b.ToTable(tu.chtf(4816104));
        }

        private static void ConfigureErrorCatalog(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(4816152))
                .HasColumnType(tu.chtf(4816164));

            b.Property<string>(tu.chtf(4816168))
                .HasColumnType(tu.chtf(4816180));

            b.HasKey(tu.chtf(4816152));

            b.ToTable(tu.chtf(4816195));
        }
    }
}
