using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20221124124625_AddSipAccountSetup")]
    public partial class AddSipAccountSetup : Migration
    {
        [Serializable]
        private sealed class RelationshipBuilders
        {
            internal void ConfigureRelationships1(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2342355), tu.chtf(2342391)).WithOne(tu.chtf(2342397)).HasForeignKey(tu.chtf(2341455), tu.chtf(2341568)).OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(2341584), tu.chtf(2341665)).WithMany(tu.chtf(2341685)).HasForeignKey(tu.chtf(2341713)).HasConstraintName(tu.chtf(2341736))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships2(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2341824), tu.chtf(2340865)).WithOne(tu.chtf(2340879)).HasForeignKey(tu.chtf(2340901), tu.chtf(2340953))
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(2340965), tu.chtf(2341013)).WithMany(tu.chtf(2340879)).HasForeignKey(tu.chtf(2341040))
                    .HasConstraintName(tu.chtf(2341200)).OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships3(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2341247), tu.chtf(2341292)).WithMany(tu.chtf(2341304)).HasForeignKey(tu.chtf(2341330)).OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(2341340), tu.chtf(2328069)).WithMany(tu.chtf(2328080)).HasForeignKey(tu.chtf(2328111)).OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(2341247), tu.chtf(2328120)).WithMany(tu.chtf(2328139)).HasForeignKey(tu.chtf(2328163)).OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships4(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2328384), tu.chtf(2328420)).WithOne(tu.chtf(2328434)).HasForeignKey(tu.chtf(2328457), tu.chtf(2328510))
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(2328522), tu.chtf(2328562)).WithMany(tu.chtf(2328572)).HasForeignKey(tu.chtf(2327578)).OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships5(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2327594), tu.chtf(2327630)).WithOne(tu.chtf(2327636)).HasForeignKey(tu.chtf(2327667), tu.chtf(2327712))
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(2327724), tu.chtf(2327769)).WithMany(tu.chtf(2327784)).HasForeignKey(tu.chtf(2327814)).HasConstraintName(tu.chtf(2327835))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships6(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2327875), tu.chtf(2327922)).WithMany(tu.chtf(2327931)).HasForeignKey(tu.chtf(2327948)).HasConstraintName(tu.chtf(2327963))
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(2328005), tu.chtf(2328056)).WithMany(tu.chtf(2327056)).HasForeignKey(tu.chtf(2327077))
                    .HasConstraintName(tu.chtf(2327107)).OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships7(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2327164), tu.chtf(2327200)).WithMany(tu.chtf(2327223)).HasForeignKey(tu.chtf(2327244))
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(2327164), tu.chtf(2327265)).WithMany(tu.chtf(2327274)).HasForeignKey(tu.chtf(2327289))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships8(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2327296), tu.chtf(2327332)).WithOne(tu.chtf(2327346)).HasForeignKey(tu.chtf(2327365), tu.chtf(2327414))
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(2327426), tu.chtf(2327466)).WithMany(tu.chtf(2327476)).HasForeignKey(tu.chtf(2326528)).OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships9(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2326549), tu.chtf(2326602)).WithOne(tu.chtf(2326608)).HasForeignKey(tu.chtf(2326636), tu.chtf(2326689))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships10(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2326848), tu.chtf(2326884)).WithOne(tu.chtf(2326898)).HasForeignKey(tu.chtf(2326916), tu.chtf(2326964))
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(2326976), tu.chtf(2327025)).WithMany(tu.chtf(2330116)).HasForeignKey(tu.chtf(2330141))
                    .HasConstraintName(tu.chtf(2330166)).OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships11(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2330192), tu.chtf(2330228)).WithOne(tu.chtf(2330242)).HasForeignKey(tu.chtf(2330261), tu.chtf(2330310))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships12(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2330322), tu.chtf(2330358)).WithOne(tu.chtf(2330364)).HasForeignKey(tu.chtf(2330389), tu.chtf(2330436))
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(2330448), tu.chtf(2330508)).WithMany(tu.chtf(2330364)).HasForeignKey(tu.chtf(2330537))
                    .HasConstraintName(tu.chtf(2330561)).OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships13(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2330593), tu.chtf(2329605)).WithOne(tu.chtf(2329619)).HasForeignKey(tu.chtf(2329643), tu.chtf(2329689))
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(2329706), tu.chtf(2329751)).WithMany(tu.chtf(2329766)).HasForeignKey(tu.chtf(2329789))
                    .HasConstraintName(tu.chtf(2329810)).OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships14(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2329854), tu.chtf(2329894)).WithOne(tu.chtf(2329904)).HasForeignKey(tu.chtf(2329935), tu.chtf(2329977))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships15(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2329283), tu.chtf(2329327)).WithOne(tu.chtf(2329341)).HasForeignKey(tu.chtf(2329365), tu.chtf(2329419))
                    .HasConstraintName(tu.chtf(2329439)).OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships16(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2328825), tu.chtf(2328877)).WithOne(tu.chtf(2328895)).HasForeignKey(tu.chtf(2328908), tu.chtf(2328959))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships17(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2328975), tu.chtf(2329014)).WithMany(tu.chtf(2329031)).HasForeignKey(tu.chtf(2329044))
                    .HasConstraintName(tu.chtf(2329067)).OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships18(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2332165), tu.chtf(2332209)).WithMany(tu.chtf(2332231)).HasForeignKey(tu.chtf(2332248))
                    .HasConstraintName(tu.chtf(2332268)).OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(2332298), tu.chtf(2332341)).WithMany(tu.chtf(2332231)).HasForeignKey(tu.chtf(2332362))
                    .HasConstraintName(tu.chtf(2332381)).OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships19(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2332418), tu.chtf(2332462)).WithMany(tu.chtf(2332477)).HasForeignKey(tu.chtf(2332498)).OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(2332519), tu.chtf(2332573)).WithMany(tu.chtf(2332477)).HasForeignKey(tu.chtf(2332584)).OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRelationships20(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2332601), tu.chtf(2332650)).WithMany(tu.chtf(2332666)).HasForeignKey(tu.chtf(2331667)).OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(2331681), tu.chtf(2331722)).WithMany(tu.chtf(2332666)).HasForeignKey(tu.chtf(2331759));
            }
        }
    }
}
