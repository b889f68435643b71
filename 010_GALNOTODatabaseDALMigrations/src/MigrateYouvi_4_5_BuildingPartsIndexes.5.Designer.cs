using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240122112529_MigrateYouvi_4_5_BuildingPartsIndexes")]
    public partial class MigrateYouvi_4_5_BuildingPartsIndexes : Migration
    {
        [global::System.Serializable]
        private sealed partial class TargetModelBuilders
        {
            internal void ConfigureEntity16(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3429941), tu.chtf(3430004)).WithMany(tu.chtf(3430052))
                        .HasForeignKey(tu.chtf(3430091))
                        .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior) tx.chtl(13))
                        .IsRequired(tx.chtl(1) != 0)
                        .HasConstraintName(tu.chtf(3430118));
                b.HasOne(tu.chtf(3430217), tu.chtf(3430155)).WithOne(tu.chtf(3430261))
                        .HasForeignKey(tu.chtf(3430280), tu.chtf(3430339))
                        .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior) tx.chtl(13))
                        .IsRequired(tx.chtl(1) != 0)
                        .HasConstraintName(tu.chtf(3430359));
                b.Navigation(tu.chtf(3430004));
                b.Navigation(tu.chtf(3430155));
            }

            internal void ConfigureEntity17(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3429385), tu.chtf(3429442)).WithOne(tu.chtf(3429452))
                        .HasForeignKey(tu.chtf(3429473), tu.chtf(3429516))
                        .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior) tx.chtl(13))
                        .IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(3429442));
            }

            internal void ConfigureEntity18(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3429532), tu.chtf(3429678)).WithMany(tu.chtf(3429684))
                        .HasForeignKey(tu.chtf(3429706))
                        .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior) tx.chtl(13))
                        .IsRequired(tx.chtl(1) != 0)
                        .HasConstraintName(tu.chtf(3429718));
                b.HasOne(tu.chtf(3429749), tu.chtf(3429788)).WithMany(tu.chtf(3429805))
                        .HasForeignKey(tu.chtf(3429826))
                        .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior) tx.chtl(13))
                        .IsRequired(tx.chtl(1) != 0)
                        .HasConstraintName(tu.chtf(3429841));
                b.Navigation(tu.chtf(3429678));
                b.Navigation(tu.chtf(3429788));
            }

            internal void ConfigureEntity19(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3429875), tu.chtf(3428895)).WithMany(tu.chtf(3428909))
                        .HasForeignKey(tu.chtf(3428934))
                        .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior) tx.chtl(13))
                        .IsRequired(tx.chtl(1) != 0)
                        .HasConstraintName(tu.chtf(3428954));
                b.HasOne(tu.chtf(3428997), tu.chtf(3428976)).WithMany(tu.chtf(3428909))
                        .HasForeignKey(tu.chtf(3429040))
                        .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior) tx.chtl(13))
                        .IsRequired(tx.chtl(1) != 0)
                        .HasConstraintName(tu.chtf(3429067));
                b.Navigation(tu.chtf(3428895));
                b.Navigation(tu.chtf(3428976));
            }

            internal void ConfigureEntity20(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3429114), tu.chtf(3429229)).WithMany(tu.chtf(3429350))
                        .HasForeignKey(tu.chtf(3428352))
                        .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior) tx.chtl(13));
                b.HasOne(tu.chtf(3428391), tu.chtf(3428549)).WithMany(tu.chtf(3429350))
                        .HasForeignKey(tu.chtf(3428560))
                        .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior) tx.chtl(13))
                        .IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(3429229));
                b.Navigation(tu.chtf(3428549));
            }

            internal void ConfigureEntity21(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3428577), tu.chtf(3428623)).WithMany(tu.chtf(3428639))
                        .HasForeignKey(tu.chtf(3428649))
                        .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior) tx.chtl(13))
                        .IsRequired(tx.chtl(1) != 0);
                b.HasOne(tu.chtf(3428671), tu.chtf(3428704)).WithMany(tu.chtf(3428639))
                        .HasForeignKey(tu.chtf(3428731));
                b.Navigation(tu.chtf(3428623));
                b.Navigation(tu.chtf(3428704));
            }

            internal void ConfigureEntity22(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3428748), tu.chtf(3428788)).WithMany(tu.chtf(3428806))
                        .HasForeignKey(tu.chtf(3428819))
                        .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior) tx.chtl(13))
                        .IsRequired(tx.chtl(1) != 0)
                        .HasConstraintName(tu.chtf(3428835));
                b.Navigation(tu.chtf(3428788));
            }

            internal void ConfigureEntity23(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3431942), tu.chtf(3431978)).WithMany(tu.chtf(3431984))
                        .HasForeignKey(tu.chtf(3432024))
                        .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior) tx.chtl(13))
                        .IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(3431978));
            }

            internal void ConfigureEntity24(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(3432053));

            internal void ConfigureEntity25(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(3432096));
            internal void ConfigureEntity26(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(3432125));

            internal void ConfigureEntity27(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(3432157));
                b.Navigation(tu.chtf(3432193));
                b.Navigation(tu.chtf(3432256));
            }
            internal void ConfigureEntity28(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(3432319));

            internal void ConfigureEntity30(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(3432397));
            internal void ConfigureEntity31(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(3432430));

            internal void ConfigureEntity33(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(3431470));
            internal void ConfigureEntity35(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(3431495));
                b.Navigation(tu.chtf(3431510));
                b.Navigation(tu.chtf(3431523));
            }

            internal void ConfigureEntity36(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(3431534));
            internal void ConfigureEntity37(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(3431563));
                b.Navigation(tu.chtf(3431573));
            }
            internal void ConfigureEntity40(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(3431682));
                b.Navigation(tu.chtf(3431711));
            }
            internal void ConfigureEntity41(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(3431733));
                b.Navigation(tu.chtf(3431788));
            }

            internal void ConfigureEntity43(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(3431842));
                b.Navigation(tu.chtf(3431871));
                b.Navigation(tu.chtf(3431892));
            }
            internal void ConfigureEntity45(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(3430923));

            internal void ConfigureEntity46(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(3430940));
                b.Navigation(tu.chtf(3430963));
            }
            internal void ConfigureEntity47(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(3430980));
            internal void ConfigureEntity48(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(3431003));
                b.Navigation(tu.chtf(3431019));
            }
            internal void ConfigureEntity49(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(3431047));

            internal void ConfigureEntity50(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(3431075));
                b.Navigation(tu.chtf(3431096));
                b.Navigation(tu.chtf(3431125));
                b.Navigation(tu.chtf(3431156));
                b.Navigation(tu.chtf(3430535));
                b.Navigation(tu.chtf(3430577));
                b.Navigation(tu.chtf(3430618));
                b.Navigation(tu.chtf(3430659));
                b.Navigation(tu.chtf(3430681));
                b.Navigation(tu.chtf(3430696));
                b.Navigation(tu.chtf(3430737));
                b.Navigation(tu.chtf(3430760));
                b.Navigation(tu.chtf(3430789));
                b.Navigation(tu.chtf(3430813));
                b.Navigation(tu.chtf(3430842));
                b.Navigation(tu.chtf(3430865));
                b.Navigation(tu.chtf(3430889));
                b.Navigation(tu.chtf(3430909));
                b.Navigation(tu.chtf(3417619));
                b.Navigation(tu.chtf(3417636));
                b.Navigation(tu.chtf(3417664));
                b.Navigation(tu.chtf(3417689));
                b.Navigation(tu.chtf(3417711));
            }
            internal void ConfigureEntity51(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(3417732));

            internal void ConfigureEntity52(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(3417761));
                b.Navigation(tu.chtf(3417795));
                b.Navigation(tu.chtf(3417822));
            }
            internal void ConfigureEntity53(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(3417850));

            internal void ConfigureEntity54(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(3417890));
            internal void ConfigureEntity55(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(3417905));

            internal void ConfigureEntity56(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(3417925));
            internal void ConfigureEntity57(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(3417946));

            internal void ConfigureEntity58(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(3418095));
                b.Navigation(tu.chtf(3418100));
            }
            internal void ConfigureEntity59(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(3417092));

            internal void ConfigureEntity60(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(3417118));
                b.Navigation(tu.chtf(3417134));
            }
        }
    }
}
