#pragma warning disable 1591

using System;
using Microsoft.EntityFrameworkCore;

namespace GALNOTO.Database.DAL.Migrations
{
    partial class AddedKnxText
    {
        private static void BuildEtsKnxTelegram(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {

            b.Property<int>(@"GeraeteId")
                .ValueGeneratedOnAdd()
                .HasColumnType(@"int(10) unsigned");

            b.Property<string>(@"DATUM")
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnType(@"varchar(35)");

            b.Property<ulong>(@"EMPF_PA")
                .HasColumnType(@"bit(1)");

            b.Property<ulong>(@"IS_SEG")
                .HasColumnType(@"bit(1)");

            b.Property<string>(@"KOMMUNIKATION")
                .IsRequired()
                .HasMaxLength(130)
                .HasColumnType(@"varchar(130)");

            b.Property<string>(@"RICHTUNG")
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnType(@"varchar(35)");

            b.Property<string>(@"SENDER_PA")
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnType(@"varchar(35)");

            b.HasData(
                new
                {
                    GeraeteId = 1,
                    DATUM = "",
                    EMPF_PA = 0ul,
                    IS_SEG = 0ul,
                    KOMMUNIKATION = "",
                    RICHTUNG = "",
                    SENDER_PA = ""
                },
                new
                {
                    GeraeteId = 2,
                    DATUM = "",
                    EMPF_PA = 0ul,
                    IS_SEG = 0ul,
                    KOMMUNIKATION = "",
                    RICHTUNG = "",
                    SENDER_PA = ""
                },
                new
                {
                    GeraeteId = 3,
                    DATUM = "",
                    EMPF_PA = 0ul,
                    IS_SEG = 0ul,
                    KOMMUNIKATION = "",
                    RICHTUNG = "",
                    SENDER_PA = ""
                });

            b.HasKey("GeraeteId");

            b.ToTable("EtsKnxTelegram", "youviknxdb");
        }

        private static void BuildBackupInfo(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {

            b.Property<int>(@"Id")
                .ValueGeneratedOnAdd()
                .HasColumnType(@"int(10) unsigned");

            b.Property<DateTime>(@"Datum")
                .HasColumnType(@"timestamp(6)");

            b.HasData(
                new
                {
                    Id = 1,
                    Datum = new DateTime(2025, 7, 23, 0, 0, 0, 0, DateTimeKind.Unspecified)
                });

            b.HasKey("Id");

            b.ToTable("BackupInfo");
        }

        private static void BuildKnxInterfaceTypedef(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {

            b.Property<int>(@"Id")
                .HasColumnType(@"int(10) unsigned");

            b.Property<string>(@"Hostname")
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnType(@"varchar(100)");

            b.HasData(
                new
                {
                    Id = 1,
                    Hostname = ""
                },
                new
                {
                    Id = 2,
                    Hostname = ""
                });

            b.HasKey("Id");

            b.HasIndex("Hostname");

            b.ToTable("KnxInterfaceTypedef", "youviknxdb");
        }

        private static void BuildTextEntry(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {

            b.Property<int>(@"Id")
                .HasColumnType(@"int(10) unsigned");

            b.Property<string>(@"Text")
                .HasColumnType(@"longtext");

            b.HasKey("Id");

            b.ToTable("TextEntry");
        }

        private static void BuildFirstTypedef(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {

            b.Property<int>(@"Id")
                .HasColumnType(@"int(10) unsigned");

            b.Property<string>(@"Name")
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnType(@"varchar(100)");

            b.HasData(
                new
                {
                    Id = 0,
                    Name = ""
                },
                new
                {
                    Id = 1,
                    Name = ""
                },
                new
                {
                    Id = 2,
                    Name = ""
                },
                new
                {
                    Id = 3,
                    Name = ""
                },
                new
                {
                    Id = 4,
                    Name = ""
                });

            b.HasKey("Id");

            b.ToTable("FirstTypedef");
        }

        private static void BuildSecondTypedef(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {

            b.Property<int>(@"Id")
                .HasColumnType(@"int(10) unsigned");

            b.Property<string>(@"Name")
                .IsRequired()
                .HasMaxLength(50)
                .HasColumnType(@"varchar(50)");

            b.HasData(
                new
                {
                    Id = 0,
                    Name = ""
                },
                new
                {
                    Id = 1,
                    Name = ""
                });

            b.HasKey("Id");

            b.ToTable("SecondTypedef");
        }

        private static void BuildIndexedEntry(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {

            b.Property<int>(@"Id")
                .HasColumnType(@"int(10) unsigned");

            b.Property<int>(@"ReferenceId")
                .HasColumnType(@"int(10) unsigned");

            b.Property<string>(@"Value")
                .HasColumnType(@"longtext");

            b.HasKey("Id");

            b.HasIndex("ReferenceId");

            b.ToTable("IndexedEntry");
        }

        private static void BuildThirdTypedef(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {

            b.Property<int>(@"Id")
                .HasColumnType(@"int(10) unsigned");

            b.Property<string>(@"Name")
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnType(@"varchar(100)");

            b.HasData(
                new
                {
                    Id = 0,
                    Name = ""
                },
                new
                {
                    Id = 1,
                    Name = ""
                },
                new
                {
                    Id = 2,
                    Name = ""
                });

            b.HasKey("Id");

            b.ToTable("ThirdTypedef");
        }

        private static void BuildValueEntry(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {

            b.Property<int>(@"Id")
                .HasColumnType(@"int(10) unsigned");

            b.Property<string>(@"Value")
                .HasColumnType(@"longtext");

            b.HasKey("Id");

            b.ToTable("ValueEntry");
        }

        private static void BuildReferenceEntry(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {

            b.Property<int>(@"Id")
                .HasColumnType(@"int(10) unsigned");

            b.Property<int>(@"ReferenceId")
                .HasColumnType(@"int(10) unsigned");

            b.HasKey("Id");

            b.HasIndex("ReferenceId");

            b.ToTable("ReferenceEntry");
        }

        private static void BuildFourthTypedef(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {

            b.Property<int>(@"Id")
                .HasColumnType(@"int(10) unsigned");

            b.Property<string>(@"Name")
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnType(@"varchar(100)");

            b.HasData(
                new
                {
                    Id = 0,
                    Name = ""
                },
                new
                {
                    Id = 1,
                    Name = ""
                });

            b.HasKey("Id");

            b.ToTable("FourthTypedef");
        }
    }
}

#pragma warning restore 1591
