namespace GALNOTO.Database.DAL.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using GALNOTO.Database.DAL.Models;

    partial class ScheduleTelegramsDeletition
    {
        [Serializable]
        private sealed class ka
        {
            internal void cda(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(97106), tu.chtf(97144)).WithMany(tu.chtf(97160)).HasForeignKey(tu.chtf(97173)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(97195), tu.chtf(97225)).WithMany(tu.chtf(97160)).HasForeignKey(tu.chtf(97233)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(97247), tu.chtf(96256)).WithMany(tu.chtf(97160)).HasForeignKey(tu.chtf(96275)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void cdb(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.HasOne(tu.chtf(96284), tu.chtf(96320)).WithOne(tu.chtf(96334)).HasForeignKey(tu.chtf(96363), tu.chtf(96414)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            internal void cdc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.HasOne(tu.chtf(96426), tu.chtf(96464)).WithMany(tu.chtf(96480)).HasForeignKey(tu.chtf(96499)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            internal void cdd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(96513), tu.chtf(96555)).WithMany(tu.chtf(96567)).HasForeignKey(tu.chtf(96589)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(96607), tu.chtf(96645)).WithMany(tu.chtf(96567)).HasForeignKey(tu.chtf(96661)).HasConstraintName(tu.chtf(96683)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void cdh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.HasOne(tu.chtf(83789), tu.chtf(83830)).WithMany(tu.chtf(83841)).HasForeignKey(tu.chtf(83856)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            internal void cdj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(82986), tu.chtf(83024)).WithMany(tu.chtf(83040)).HasForeignKey(tu.chtf(83069)).HasConstraintName(tu.chtf(83091)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(83123), tu.chtf(83161)).WithMany(tu.chtf(83177)).HasForeignKey(tu.chtf(83206)).HasConstraintName(tu.chtf(83220)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void cdl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(82599), tu.chtf(82637)).WithMany(tu.chtf(82658)).HasForeignKey(tu.chtf(82673)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(82692), tu.chtf(82733)).WithMany(tu.chtf(82658)).HasForeignKey(tu.chtf(82744)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void cdn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(82195), tu.chtf(82235)).WithMany(tu.chtf(82245)).HasForeignKey(tu.chtf(82258)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(82274), tu.chtf(82315)).WithMany(tu.chtf(82245)).HasForeignKey(tu.chtf(82326)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void cdo(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.HasOne(tu.chtf(82343), tu.chtf(82379)).WithOne(tu.chtf(82385)).HasForeignKey(tu.chtf(82414), tu.chtf(85537)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            internal void cdq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.HasOne(tu.chtf(85754), tu.chtf(85790)).WithMany(tu.chtf(85796)).HasForeignKey(tu.chtf(85824)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            internal void cdr(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(85836), tu.chtf(85881)).WithMany(tu.chtf(85896)).HasForeignKey(tu.chtf(85916)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(85937), tu.chtf(85984)).WithMany(tu.chtf(85896)).HasForeignKey(tu.chtf(86009)).HasConstraintName(tu.chtf(85008)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(85040), tu.chtf(85076)).WithMany(tu.chtf(85896)).HasForeignKey(tu.chtf(85090)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void cds(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(85102), tu.chtf(85144)).WithMany(tu.chtf(85164)).HasForeignKey(tu.chtf(85192)).HasConstraintName(tu.chtf(85218)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(85262), tu.chtf(85298)).WithOne(tu.chtf(85304)).HasForeignKey(tu.chtf(85333), tu.chtf(85384)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void cdt(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(85396), tu.chtf(85432)).WithOne(tu.chtf(85446)).HasForeignKey(tu.chtf(85475), tu.chtf(84502)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(84514), tu.chtf(84556)).WithMany(tu.chtf(84576)).HasForeignKey(tu.chtf(84604)).HasConstraintName(tu.chtf(84630)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void cdu(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(84676), tu.chtf(84712)).WithMany(tu.chtf(84724)).HasForeignKey(tu.chtf(84750)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(84676), tu.chtf(84760)).WithMany(tu.chtf(84779)).HasForeignKey(tu.chtf(84803)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(84812), tu.chtf(84853)).WithMany(tu.chtf(84864)).HasForeignKey(tu.chtf(84895)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void cdv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.HasOne(tu.chtf(84904), tu.chtf(84940)).WithOne(tu.chtf(84954)).HasForeignKey(tu.chtf(84985), tu.chtf(84022)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            internal void cdw(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(84034), tu.chtf(84070)).WithOne(tu.chtf(84076)).HasForeignKey(tu.chtf(84107), tu.chtf(84152)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(84164), tu.chtf(84204)).WithMany(tu.chtf(84222)).HasForeignKey(tu.chtf(84244)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void cdx(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(84260), tu.chtf(84296)).WithOne(tu.chtf(84310)).HasForeignKey(tu.chtf(84338), tu.chtf(84388)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(84400), tu.chtf(84449)).WithMany(tu.chtf(84468)).HasForeignKey(tu.chtf(87575)).HasConstraintName(tu.chtf(87592)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void cdz(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.HasOne(tu.chtf(87915), tu.chtf(87951)).WithOne(tu.chtf(87957)).HasForeignKey(tu.chtf(87977), tu.chtf(88027)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            internal void cea(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(88039), tu.chtf(87051)).WithOne(tu.chtf(87057)).HasForeignKey(tu.chtf(87081), tu.chtf(87135)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(87147), tu.chtf(87184)).WithMany(tu.chtf(87207)).HasForeignKey(tu.chtf(87230)).HasConstraintName(tu.chtf(87251)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void cec(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.HasOne(tu.chtf(87423), tu.chtf(87463)).WithOne(tu.chtf(87473)).HasForeignKey(tu.chtf(87494), tu.chtf(87537)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            internal void cee(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(86699), tu.chtf(86737)).WithMany(tu.chtf(86753)).HasForeignKey(tu.chtf(86771)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(86785), tu.chtf(86826)).WithMany(tu.chtf(86753)).HasForeignKey(tu.chtf(86845));
            }
        }
    }
}
