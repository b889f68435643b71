using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddMultipleSipAccountSupport : Migration
    {
        void ConfigureEntity1(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1837997))
                .ValueGeneratedOnAdd();

            b.HasKey(tu.chtf(1837997));

            b.Property<string>(tu.chtf(1838002))
                .HasMaxLength(177);

            b.Property<short>(tu.chtf(1838005))
                .HasColumnType(tu.chtf(1838014));

            b.Property<int?>(tu.chtf(1838018));

            b.Property<int?>(tu.chtf(1838037));

            b.Property<string>(tu.chtf(1838051))
                .IsRequired()
                .HasMaxLength(178);

            b.Property<int>(tu.chtf(1838065));

            b.HasIndex(tu.chtf(1838018));

            b.HasIndex(tu.chtf(1838037));

            b.HasIndex(tu.chtf(1838065));

            b.ToTable(tu.chtf(1837058));
        }

        void ConfigureEntity2(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1837072))
                .ValueGeneratedOnAdd();

            b.HasKey(tu.chtf(1837072));

            b.Property<int>(tu.chtf(1837099));
            b.Property<int>(tu.chtf(1837142));
            b.Property<int>(tu.chtf(1837126));

            b.Property<string>(tu.chtf(1837138))
                .HasMaxLength(182);

            b.Property<int>(tu.chtf(1837170));

            b.HasIndex(tu.chtf(1837170));

            b.HasIndex(tu.chtf(1837142));

            b.ToTable(tu.chtf(1837077));

            b.HasIndex(tu.chtf(1837099));
        }

        void ConfigureEntity3(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasKey(tu.chtf(1837188));

            b.Property<int>(tu.chtf(1837188));

            b.Property<string>(tu.chtf(1837200))
                .IsRequired()
                .HasMaxLength(177);

            b.ToTable(tu.chtf(1837211));

            b.HasData(
                new
                {
                    Id = 0,
                    Name = tu.chtf(1837193)
                },
                new
                {
                    Id = 1,
                    Name = tu.chtf(1837197)
                });
        }

        void ConfigureEntity4(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasKey(tu.chtf(1837238));

            b.Property<int>(tu.chtf(1837238));

            b.Property<string>(tu.chtf(1837243))
                .IsRequired()
                .HasMaxLength(177);

            b.ToTable(tu.chtf(1837262));

            b.HasData(
                new
                {
                    Id = 0,
                    Name = tu.chtf(1837246)
                },
                new
                {
                    Id = 1,
                    Name = tu.chtf(1837249)
                },
                new
                {
                    Id = 4,
                    Name = tu.chtf(1837259)
                });
        }

        void ConfigureEntity5(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasKey(tu.chtf(1837287));

            b.Property<int>(tu.chtf(1837287));

            b.Property<string>(tu.chtf(1837284))
                .IsRequired()
                .HasMaxLength(177);

            b.ToTable(tu.chtf(1837354));

            b.HasData(
                new {
                    Id = 0,
                    Name = tu.chtf(1837295)
                },
                new {
                    Id = 1,
                    Name = tu.chtf(1837305)
                },
                new {
                    Id = 4,
                    Name = tu.chtf(1837321)
                },
                new {
                    Id = 13,
                    Name = tu.chtf(1837345)
                });
        }

        void ConfigureEntity6(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1837380))
                .ValueGeneratedOnAdd();

            b.ToTable(tu.chtf(1837385));

            b.Property<double>(tu.chtf(1837405));

            b.Property<DateTime>(tu.chtf(1840695));

            b.HasKey(tu.chtf(1837380));

            b.Property<int>(tu.chtf(1840744));

            b.Property<double>(tu.chtf(1840756));

            b.Property<int?>(tu.chtf(1840771));

            b.HasIndex(tu.chtf(1840744));

            b.Property<double>(tu.chtf(1840799));

            b.HasIndex(tu.chtf(1840771));
        }

        void ConfigureEntity7(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1840831))
                .ValueGeneratedOnAdd();

            b.HasKey(tu.chtf(1840831));
            b.ToTable(tu.chtf(1840868));

            b.Property<string>(tu.chtf(1841040))
                .IsRequired()
                .HasMaxLength(142);

            b.Property<string>(tu.chtf(1841051))
                .HasMaxLength(177);

            b.Property<int>(tu.chtf(1840850));

            b.Property<int?>(tu.chtf(1840925));

            b.Property<int>(tu.chtf(1840828));

            b.Property<short>(tu.chtf(1841028))
                .HasColumnType(tu.chtf(1841036));

            b.HasIndex(tu.chtf(1840828));

            b.Property<int>(tu.chtf(1840881));

            b.HasIndex(tu.chtf(1840881));

            b.HasIndex(tu.chtf(1840850));

            b.HasIndex(tu.chtf(1840925));
        }

        void ConfigureEntity8(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1841054));

            b.HasKey(tu.chtf(1841054));

            b.HasData(
                new {
                    Id = 0,
                    Name = tu.chtf(1841059)
                },
                new {
                    Id = 1,
                    Name = tu.chtf(1841056)
                },
                new {
                    Id = 4,
                    Name = tu.chtf(1841060)
                },
                new {
                    Id = 13,
                    Name = tu.chtf(1841073)
                },
                new {
                    Id = 16,
                    Name = tu.chtf(1840156)
                },
                new {
                    Id = 17,
                    Name = tu.chtf(1840161)
                },
                new {
                    Id = 18,
                    Name = tu.chtf(1840187)
                },
                new {
                    Id = 19,
                    Name = tu.chtf(1840295)
                },
                new {
                    Id = 20,
                    Name = tu.chtf(1840323)
                },
                new {
                    Id = 21,
                    Name = tu.chtf(1840330)
                },
                new {
                    Id = 22,
                    Name = tu.chtf(1840337)
                },
                new {
                    Id = 23,
                    Name = tu.chtf(1840349)
                },
                new {
                    Id = 24,
                    Name = tu.chtf(1840359)
                },
                new {
                    Id = 25,
                    Name = tu.chtf(1840361)
                },
                new {
                    Id = 15,
                    Name = tu.chtf(1840369)
                },
                new {
                    Id = 174,
                    Name = tu.chtf(1840376)
                },
                new {
                    Id = 173,
                    Name = tu.chtf(1840392)
                },
                new {
                    Id = 172,
                    Name = tu.chtf(1840423)
                },
                new {
                    Id = 171,
                    Name = tu.chtf(1840446)
                },
                new {
                    Id = 144,
                    Name = tu.chtf(1840452)
                },
                new {
                    Id = 170,
                    Name = tu.chtf(1840468)
                },
                new {
                    Id = 169,
                    Name = tu.chtf(1840517)
                },
                new {
                    Id = 168,
                    Name = tu.chtf(1840524)
                },
                new {
                    Id = 145,
                    Name = tu.chtf(1840566)
                },
                new {
                    Id = 175,
                    Name = tu.chtf(1840636)
                },
                new {
                    Id = 143,
                    Name = tu.chtf(1839641)
                },
                new {
                    Id = 136,
                    Name = tu.chtf(1839653)
                },
                new {
                    Id = 152,
                    Name = tu.chtf(1839656)
                },
                new {
                    Id = 139,
                    Name = tu.chtf(1839671)
                },
                new {
                    Id = 151,
                    Name = tu.chtf(1839697)
                },
                new {
                    Id = 158,
                    Name = tu.chtf(1839723)
                },
                new {
                    Id = 153,
                    Name = tu.chtf(1839731)
                },
                new {
                    Id = 176,
                    Name = tu.chtf(1839746)
                },
                new {
                    Id = 155,
                    Name = tu.chtf(1839803)
                },
                new {
                    Id = 154,
                    Name = tu.chtf(1839811)
                },
                new {
                    Id = 137,
                    Name = tu.chtf(1839823)
                },
                new {
                    Id = 142,
                    Name = tu.chtf(1839828)
                },
                new {
                    Id = 189,
                    Name = tu.chtf(1839866)
                });

            b.Property<string>(tu.chtf(1839918))
                .IsRequired()
                .HasMaxLength(177);

            b.ToTable(tu.chtf(1839896));
        }
    }
}
