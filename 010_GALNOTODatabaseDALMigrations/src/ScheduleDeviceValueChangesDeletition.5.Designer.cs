using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable enable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ScheduleDeviceValueChangesDeletition 
        : Migration
    {
        private static void BuildEntity1(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(4162289))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(4162294));
            b.Property<string>(ProtectedStrings.Get(4162298))
                .IsRequired()
                .HasMaxLength(ProtectedNumbers.Get(142))
                .HasColumnType(ProtectedStrings.Get(4162301));
            b.Property<string>(ProtectedStrings.Get(4162313))
                .HasMaxLength(ProtectedNumbers.Get(22))
                .HasColumnType(ProtectedStrings.Get(4162321));
            b.Property<ulong>(ProtectedStrings.Get(4162333))
                .HasColumnType(ProtectedStrings.Get(4162352));
            b.Property<int>(ProtectedStrings.Get(4162356))
                .HasColumnType(ProtectedStrings.Get(4162294));
            b.Property<int?>(ProtectedStrings.Get(4162373))
                .HasColumnType(ProtectedStrings.Get(4162294));
            b.Property<string>(ProtectedStrings.Get(4162394))
                .HasMaxLength(ProtectedNumbers.Get(179))
                .HasColumnType(ProtectedStrings.Get(4162406));
            b.Property<ulong>(ProtectedStrings.Get(4162416))
                .HasColumnType(ProtectedStrings.Get(4162352));
            b.HasIndex(ProtectedStrings.Get(4162373));
            b.Property<ulong?>(ProtectedStrings.Get(4162436))
                .HasColumnType(ProtectedStrings.Get(4162352));
            b.HasIndex(ProtectedStrings.Get(4162356));
            b.HasKey(ProtectedStrings.Get(4162289));
            b.ToTable(ProtectedStrings.Get(4162450));
        }

        private static void BuildEntity2(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(4162469))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(4162474));
            b.Property<ulong>(ProtectedStrings.Get(4162478))
                .HasColumnType(ProtectedStrings.Get(4162495));
            b.Property<string>(ProtectedStrings.Get(4162499))
                .IsRequired()
                .HasColumnType(ProtectedStrings.Get(4162506));
            b.HasKey(ProtectedStrings.Get(4162469));
            b.HasData(
                new
                {
                    nr = 1,
                    cre = "",
                    cryp = ProtectedStrings.Get(4162513),
                    snr = 0uL,
                    access = 0uL,
                    name = "",
                });
            b.Property<string>(ProtectedStrings.Get(4162520))
                .HasColumnType(ProtectedStrings.Get(4162506));
            b.Property<string>(ProtectedStrings.Get(4162532))
                .HasColumnType(ProtectedStrings.Get(4162506));
            b.ToTable(ProtectedStrings.Get(4162544));
            b.Property<ulong>(ProtectedStrings.Get(4161558))
                .HasColumnType(ProtectedStrings.Get(4162495));
        }

        private static void BuildEntity3(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(4161575))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(4161572));
            b.HasKey(ProtectedStrings.Get(4161575));
            b.Property<string>(ProtectedStrings.Get(4161576))
                .IsRequired()
                .HasMaxLength(ProtectedNumbers.Get(142))
                .HasColumnType(ProtectedStrings.Get(4161587));
            b.Property<ulong>(ProtectedStrings.Get(4161599))
                .HasColumnType(ProtectedStrings.Get(4161605));
            b.Property<int?>(ProtectedStrings.Get(4161609))
                .HasColumnType(ProtectedStrings.Get(4161572));
            b.ToTable(ProtectedStrings.Get(4161634));
            b.HasIndex(ProtectedStrings.Get(4161609));
            b.Property<string>(ProtectedStrings.Get(4161644))
                .IsRequired()
                .HasMaxLength(ProtectedNumbers.Get(177))
                .HasColumnType(ProtectedStrings.Get(4161655));
            b.Property<int>(ProtectedStrings.Get(4161666))
                .HasColumnType(ProtectedStrings.Get(4161572));
            b.Property<ulong>(ProtectedStrings.Get(4161680))
                .HasColumnType(ProtectedStrings.Get(4161605));
            b.Property<string>(ProtectedStrings.Get(4161700))
                .HasMaxLength(ProtectedNumbers.Get(178))
                .HasColumnType(ProtectedStrings.Get(4161718));
            b.Property<ulong>(ProtectedStrings.Get(4161730))
                .HasColumnType(ProtectedStrings.Get(4161605));
            b.HasIndex(ProtectedStrings.Get(4161666));
        }

        private static void BuildEntity4(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(4161736))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(4161741));
            b.Property<byte[]>(ProtectedStrings.Get(4161745))
                .IsRequired()
                .HasMaxLength(ProtectedNumbers.Get(173))
                .HasColumnType(ProtectedStrings.Get(4161762));
            b.Property<double>(ProtectedStrings.Get(4161772))
                .HasColumnType(ProtectedStrings.Get(4161787));
            b.Property<bool>(ProtectedStrings.Get(4161788))
                .HasColumnType(ProtectedStrings.Get(4161812));
            b.Property<string>(ProtectedStrings.Get(4161825))
                .HasMaxLength(ProtectedNumbers.Get(177))
                .HasColumnType(ProtectedStrings.Get(4161837));
            b.ToTable(ProtectedStrings.Get(4161848));
            b.Property<string>(ProtectedStrings.Get(4161865))
                .HasMaxLength(ProtectedNumbers.Get(220))
                .HasColumnType(ProtectedStrings.Get(4161878));
            b.Property<string>(ProtectedStrings.Get(4161889))
                .HasMaxLength(ProtectedNumbers.Get(178))
                .HasColumnType(ProtectedStrings.Get(4161896));
            b.Property<double>(ProtectedStrings.Get(4161908))
                .HasColumnType(ProtectedStrings.Get(4161787));
            b.Property<string>(ProtectedStrings.Get(4161929))
                .HasMaxLength(ProtectedNumbers.Get(142))
                .HasColumnType(ProtectedStrings.Get(4161937));
            b.HasKey(ProtectedStrings.Get(4161736));
            b.Property<string>(ProtectedStrings.Get(4161949))
                .HasMaxLength(ProtectedNumbers.Get(179))
                .HasColumnType(ProtectedStrings.Get(4161956));
            b.Property<string>(ProtectedStrings.Get(4161974))
                .HasMaxLength(ProtectedNumbers.Get(142))
                .HasColumnType(ProtectedStrings.Get(4161937));
            b.Property<double>(ProtectedStrings.Get(4161992))
                .HasColumnType(ProtectedStrings.Get(4161787));
            b.Property<double>(ProtectedStrings.Get(4162013))
                .HasColumnType(ProtectedStrings.Get(4161787));
        }

        private static void BuildEntity5(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(4162027))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(4162024));
            b.Property<string>(ProtectedStrings.Get(4162028))
                .HasMaxLength(ProtectedNumbers.Get(179))
                .HasColumnType(ProtectedStrings.Get(4162047));
            b.Property<byte[]>(ProtectedStrings.Get(4165129))
                .IsRequired()
                .HasMaxLength(ProtectedNumbers.Get(173))
                .HasColumnType(ProtectedStrings.Get(4165132));
            b.Property<string>(ProtectedStrings.Get(4165150))
                .IsRequired()
                .HasMaxLength(ProtectedNumbers.Get(178))
                .HasColumnType(ProtectedStrings.Get(4165157));
            b.HasKey(ProtectedStrings.Get(4162027));
            b.Property<DateTime>(ProtectedStrings.Get(4165169))
                .HasColumnType(ProtectedStrings.Get(4165194));
            b.HasIndex(ProtectedStrings.Get(4165206));
            b.HasAlternateKey(ProtectedStrings.Get(4165150))
                .HasName(ProtectedStrings.Get(4165222));
            b.ToTable(ProtectedStrings.Get(4165234));
            b.Property<int>(ProtectedStrings.Get(4165206))
                .HasColumnType(ProtectedStrings.Get(4162024));
            b.Property<string>(ProtectedStrings.Get(4165247))
                .IsRequired()
                .HasMaxLength(ProtectedNumbers.Get(177))
                .HasColumnType(ProtectedStrings.Get(4165254));
        }

        private static void BuildEntity6(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(4165265))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(4165270));
            b.Property<bool>(ProtectedStrings.Get(4165274))
                .HasColumnType(ProtectedStrings.Get(4165294));
            b.HasKey(ProtectedStrings.Get(4165265));
            b.Property<string>(ProtectedStrings.Get(4165307))
                .HasColumnType(ProtectedStrings.Get(4165317));
            b.ToTable(ProtectedStrings.Get(4165324));
            b.Property<bool>(ProtectedStrings.Get(4165359))
                .HasColumnType(ProtectedStrings.Get(4165294));
            b.Property<int>(ProtectedStrings.Get(4165372))
                .HasColumnType(ProtectedStrings.Get(4165270));
            b.HasIndex(ProtectedStrings.Get(4165372));
        }

        private static void BuildEntity7(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(4165384))
                .HasColumnType(ProtectedStrings.Get(4165389));
            b.HasData(
                new
                {
                    nr = 0,
                    sta = ProtectedStrings.Get(4165393),
                }, new
                {
                    nr = 1,
                    sta = ProtectedStrings.Get(4165406),
                }, new
                {
                    nr = ProtectedNumbers.Get(4),
                    sta = ProtectedStrings.Get(4165418),
                }, new
                {
                    nr = ProtectedNumbers.Get(13),
                    sta = ProtectedStrings.Get(4165425),
                });
            b.Property<string>(ProtectedStrings.Get(4165439))
                .IsRequired()
                .HasMaxLength(ProtectedNumbers.Get(177))
                .HasColumnType(ProtectedStrings.Get(4165442));
            b.ToTable(ProtectedStrings.Get(4165453));
            b.HasKey(ProtectedStrings.Get(4165384));
        }
    }
}
