using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddWhiteRolesSupport : Migration
    {
        private sealed partial class ModelConfiguration
        {
            internal void ConfigureRelations1(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                var first = b.HasOne(tu.chtf(2101942), tu.chtf(2101989)).WithMany(tu.chtf(2102014));
                string[] firstKeys = new string[tx.chtl(1)];
                firstKeys[tx.chtl(0)] = tu.chtf(2102043);
                first.HasForeignKey(firstKeys)
                    .HasConstraintName(tu.chtf(2102066))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                var second = b.HasOne(tu.chtf(2102111), tu.chtf(2102148)).WithMany(tu.chtf(2102014));
                string[] secondKeys = new string[tx.chtl(1)];
                secondKeys[tx.chtl(0)] = tu.chtf(2102171);
                second.HasForeignKey(secondKeys)
                    .HasConstraintName(tu.chtf(2102184))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelations2(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                var relation = b.HasOne(tu.chtf(2102220), tu.chtf(2101248)).WithMany(tu.chtf(2101278));
                string[] keys = new string[tx.chtl(1)];
                keys[tx.chtl(0)] = tu.chtf(2101310);
                relation.HasForeignKey(keys)
                    .HasConstraintName(tu.chtf(2101338))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelations3(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                var relation = b.HasOne(tu.chtf(2101388), tu.chtf(2101439)).WithMany(tu.chtf(2101452));
                string[] keys = new string[tx.chtl(1)];
                keys[tx.chtl(0)] = tu.chtf(2101487);
                relation.HasForeignKey(keys)
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelations4(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                var first = b.HasOne(tu.chtf(2101745), tu.chtf(2104875)).WithOne(tu.chtf(2104884));
                string dependentType = tu.chtf(2104921);
                string[] firstKeys = new string[tx.chtl(1)];
                firstKeys[tx.chtl(0)] = tu.chtf(2104980);
                first.HasForeignKey(dependentType, firstKeys)
                    .HasConstraintName(tu.chtf(2105003))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                var second = b.HasOne(tu.chtf(2105059), tu.chtf(2105111)).WithMany(tu.chtf(2105133));
                string[] secondKeys = new string[tx.chtl(1)];
                secondKeys[tx.chtl(0)] = tu.chtf(2105169);
                second.HasForeignKey(secondKeys)
                    .HasConstraintName(tu.chtf(2105197))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelations5(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                var first = b.HasOne(tu.chtf(2105249), tu.chtf(2105307)).WithOne(tu.chtf(2105316));
                string dependentType = tu.chtf(2104326);
                string[] firstKeys = new string[tx.chtl(1)];
                firstKeys[tx.chtl(0)] = tu.chtf(2104382);
                first.HasForeignKey(dependentType, firstKeys)
                    .HasConstraintName(tu.chtf(2104397))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                var second = b.HasOne(tu.chtf(2104450), tu.chtf(2104499)).WithMany(tu.chtf(2104518));
                string[] secondKeys = new string[tx.chtl(1)];
                secondKeys[tx.chtl(0)] = tu.chtf(2104551);
                second.HasForeignKey(secondKeys)
                    .HasConstraintName(tu.chtf(2104568))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelations6(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                var relation = b.HasOne(tu.chtf(2104605), tu.chtf(2104658)).WithMany(tu.chtf(2104681));
                string[] keys = new string[tx.chtl(1)];
                keys[tx.chtl(0)] = tu.chtf(2104702);
                relation.HasForeignKey(keys)
                    .HasConstraintName(tu.chtf(2104731))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelations7(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                var relation = b.HasOne(tu.chtf(2104774), tu.chtf(2104817)).WithMany(tu.chtf(2103814));
                string[] keys = new string[tx.chtl(1)];
                keys[tx.chtl(0)] = tu.chtf(2103838);
                relation.HasForeignKey(keys)
                    .HasConstraintName(tu.chtf(2103857))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelations8(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                var relation = b.HasOne(tu.chtf(2103899), tu.chtf(2103942)).WithMany(tu.chtf(2103963));
                string[] keys = new string[tx.chtl(1)];
                keys[tx.chtl(0)] = tu.chtf(2103982);
                relation.HasForeignKey(keys)
                    .HasConstraintName(tu.chtf(2104001))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
        }
    }
}
