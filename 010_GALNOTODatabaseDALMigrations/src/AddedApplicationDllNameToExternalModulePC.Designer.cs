using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedApplicationDllNameToExternalModulePC : Migration
    {
        private sealed partial class ma
        {
            internal void pst(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1120222));
            b.Property<string>(tu.chtf(1119250)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
            b.HasKey( new string[]{tu.chtf(1120222)});
            b.ToTable(tu.chtf(1120235));
            b.HasData( new object[]{ new { Id = tx.chtl(0), Name = tu.chtf(1119260)} , new { Id = tx.chtl(1), Name = tu.chtf(1119287)} , new { Id = tx.chtl(4), Name = tu.chtf(1119296)} , new { Id = tx.chtl(13), Name = tu.chtf(1119308)} , new { Id = tx.chtl(16), Name = tu.chtf(1119330)} , new { Id = tx.chtl(17), Name = tu.chtf(1119351)} , new { Id = tx.chtl(18), Name = tu.chtf(1118914)} , new { Id = tx.chtl(19), Name = tu.chtf(1119035)} , new { Id = tx.chtl(20), Name = tu.chtf(1119046)} , new { Id = tx.chtl(21), Name = tu.chtf(1119062)} , new { Id = tx.chtl(22), Name = tu.chtf(1119075)} , new { Id = tx.chtl(23), Name = tu.chtf(1119085)} , new { Id = tx.chtl(24), Name = tu.chtf(1119108)} , new { Id = tx.chtl(25), Name = tu.chtf(1119136)} , new { Id = tx.chtl(15), Name = tu.chtf(1119156)} , new { Id = tx.chtl(174), Name = tu.chtf(1119179)} , new { Id = tx.chtl(173), Name = tu.chtf(1118219)} , new { Id = tx.chtl(172), Name = tu.chtf(1118366)} , new { Id = tx.chtl(171), Name = tu.chtf(1119179)} , new { Id = tx.chtl(144), Name = tu.chtf(1118219)} , new { Id = tx.chtl(170), Name = tu.chtf(1118366)} , new { Id = tx.chtl(169), Name = tu.chtf(1118434)} , new { Id = tx.chtl(168), Name = tu.chtf(1121033)} , new { Id = tx.chtl(145), Name = tu.chtf(1121049)} , new { Id = tx.chtl(175), Name = tu.chtf(1121096)} , new { Id = tx.chtl(143), Name = tu.chtf(1121123)} , new { Id = tx.chtl(136), Name = tu.chtf(1120295)} , new { Id = tx.chtl(152), Name = tu.chtf(1120363)} , new { Id = tx.chtl(139), Name = tu.chtf(1120379)} , new { Id = tx.chtl(151), Name = tu.chtf(1120438)} , new { Id = tx.chtl(158), Name = tu.chtf(1173207)} , new { Id = tx.chtl(153), Name = tu.chtf(1173224)} , new { Id = tx.chtl(176), Name = tu.chtf(1173236)} , new { Id = tx.chtl(155), Name = tu.chtf(1173254)} , new { Id = tx.chtl(154), Name = tu.chtf(1173265)} , new { Id = tx.chtl(137), Name = tu.chtf(1173282)} , new { Id = tx.chtl(142), Name = tu.chtf(1173296)} , new { Id = tx.chtl(189), Name = tu.chtf(1173312)} , new { Id = tx.chtl(188), Name = tu.chtf(1173333)} , new { Id = tx.chtl(187), Name = tu.chtf(1173359)} , new { Id = tx.chtl(159), Name = tu.chtf(1173374)} , new { Id = tx.chtl(190), Name = tu.chtf(1173394)} , new { Id = tx.chtl(186), Name = tu.chtf(1173408)} , new { Id = tx.chtl(165), Name = tu.chtf(1173435)} , new { Id = tx.chtl(184), Name = tu.chtf(1173459)} , new { Id = tx.chtl(132), Name = tu.chtf(1173475)} , new { Id = tx.chtl(166), Name = tu.chtf(1173488)} , new { Id = tx.chtl(141), Name = tu.chtf(1172487)} , new { Id = tx.chtl(183), Name = tu.chtf(1172507)} , new { Id = tx.chtl(157), Name = tu.chtf(1172524)} , new { Id = tx.chtl(178), Name = tu.chtf(1172547)} , new { Id = tx.chtl(140), Name = tu.chtf(1172567)} , new { Id = tx.chtl(185), Name = tu.chtf(1172581)} , new { Id = tx.chtl(191), Name = tu.chtf(1172600)} } );
        }
            internal void psu(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1172839));
            b.Property<string>(tu.chtf(1175455)).HasMaxLength(tx.chtl(167));
            b.Property<string>(tu.chtf(1172906)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(167));
            b.Property<System.Nullable<int>>(tu.chtf(1172880));
            b.Property<string>(tu.chtf(1172899)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(167));
            b.Property<System.Nullable<int>>(tu.chtf(1172915));
            b.Property<string>(tu.chtf(1171749)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
            b.Property<int>(tu.chtf(1172927));
            b.Property<string>(tu.chtf(1172945)).HasMaxLength(tx.chtl(158));
            b.Property<System.Nullable<int>>(tu.chtf(1172862));
            b.Property<string>(tu.chtf(1172962)).HasMaxLength(tx.chtl(167));
            b.Property<string>(tu.chtf(1171479)).HasMaxLength(tx.chtl(177));
            b.HasKey( new string[]{tu.chtf(1172839)});
            b.HasIndex( new string[]{tu.chtf(1172927)});
            b.ToTable(tu.chtf(1172981));
        }
            internal void psv(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1174607));
            b.Property<string>(tu.chtf(1174725)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
            b.HasKey( new string[]{tu.chtf(1174607)});
            b.ToTable(tu.chtf(1174663));
            b.HasData( new object[]{ new { Id = tx.chtl(0), Name = tu.chtf(1174709)} , new { Id = tx.chtl(1), Name = tu.chtf(1174713)} , new { Id = tx.chtl(4), Name = tu.chtf(1174722)} } );
        }
            internal void psx(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1174799));
            b.Property<int>(tu.chtf(1174847));
            b.Property<string>(tu.chtf(1174872)).HasMaxLength(tx.chtl(177));
            b.Property<string>(tu.chtf(1174858)).HasMaxLength(tx.chtl(177));
            b.HasKey( new string[]{tu.chtf(1174799)});
            b.ToTable(tu.chtf(1174811));
        }
            internal void psy(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1174893));
            b.Property<int>(tu.chtf(1174910));
            b.Property<int>(tu.chtf(1174920));
            b.HasKey( new string[]{tu.chtf(1174893), tu.chtf(1174910)});
            b.HasAlternateKey( new string[]{tu.chtf(1174910), tu.chtf(1174893)});
            b.HasIndex( new string[]{tu.chtf(1174920)});
            b.ToTable(tu.chtf(1174937));
        }
            internal void psz(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1175029));
            b.Property<double>(tu.chtf(1173649));
            b.Property<double>(tu.chtf(1173576));
            b.HasKey( new string[]{tu.chtf(1175029)});
            b.ToTable(tu.chtf(1173614));
        }
            internal void pta(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1173710));
            b.Property<int>(tu.chtf(1173751));
            b.HasKey( new string[]{tu.chtf(1173710)});
            b.HasIndex( new string[]{tu.chtf(1173751)});
            b.ToTable(tu.chtf(1173868));
        }
            internal void ptb(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1177204));
            b.Property<string>(tu.chtf(1175772)).HasMaxLength(tx.chtl(177));
            Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>(tu.chtf(1175749)), tu.chtf(1176533));
            Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Nullable<short>>(b.Property<System.Nullable<short>>(tu.chtf(1176900)), tu.chtf(1176533));
            b.Property<System.Nullable<int>>(tu.chtf(1178121));
            b.Property<string>(tu.chtf(1178171)).HasMaxLength(tx.chtl(177));
            b.Property<System.Nullable<int>>(tu.chtf(1179132));
            b.Property<System.Nullable<int>>(tu.chtf(1177298));
            b.Property<int>(tu.chtf(1177228));
            b.HasKey( new string[]{tu.chtf(1177204)});
            b.HasIndex( new string[]{tu.chtf(1177298)});
            b.HasIndex( new string[]{tu.chtf(1177228)});
            b.ToTable(tu.chtf(1178139));
        }
        }
    }
}
