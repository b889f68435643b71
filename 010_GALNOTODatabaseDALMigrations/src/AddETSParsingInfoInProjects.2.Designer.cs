using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddETSParsingInfoInProjects : Migration
    {
        private sealed class RelationshipBuilders
        {
            // Methods
            internal void BuildReferenceAndParentRelationships(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1388277), tu.chtf(1388313)).WithOne(tu.chtf(1388327)).HasForeignKey(tu.chtf(1388351), tu.chtf(1388397)).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(1388409), tu.chtf(1388454)).WithMany(tu.chtf(1388469)).HasForeignKey(tu.chtf(1388492)).HasConstraintName(tu.chtf(1388513)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void BuildOneToOneRelationship(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1387533), tu.chtf(1387573)).WithOne(tu.chtf(1387591)).HasForeignKey(tu.chtf(1387607), tu.chtf(1387645)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void BuildNamedManyToOneRelationship(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1387661), tu.chtf(1387709)).WithMany(tu.chtf(1387735)).HasForeignKey(tu.chtf(1387748)).HasConstraintName(tu.chtf(1387772)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void BuildNamedOneToOneRelationship(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1388026), tu.chtf(1387046)).WithOne(tu.chtf(1387060)).HasForeignKey(tu.chtf(1387085), tu.chtf(1387132)).HasConstraintName(tu.chtf(1387152)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void BuildReferenceRelationship(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1387197), tu.chtf(1387237)).WithOne(tu.chtf(1387255)).HasForeignKey(tu.chtf(1387268), tu.chtf(1387319)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void BuildParentRelationships(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1387335), tu.chtf(1387379)).WithMany(tu.chtf(1387394)).HasForeignKey(tu.chtf(1387415)).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(1387428), tu.chtf(1387469)).WithMany(tu.chtf(1387394)).HasForeignKey(tu.chtf(1387480)).OnDelete((DeleteBehavior)tx.chtl(13));
            }
        }
    }
}
