/*
 * Declares relationships between entity types on a non-generic Entity Framework Core
 * EntityTypeBuilder, one group per method, inside a migration class. Each method receives the
 * builder for one entity type and chains HasOne, then WithOne or WithMany, then HasForeignKey, and
 * in most cases OnDelete. Each such chain sets up one foreign key between that entity and another.
 * Every type, navigation, property and constraint name comes from a tu.chtf call, and every
 * OnDelete casts tx.chtl(13) to DeleteBehavior. The methods share no state and act only on the
 * builder they are given.
 */
using System;
using MySqlConnector;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class removeDuplicatedIconAddChristmas : Migration
    {
        #region Nested Classes
        [Serializable]
        private sealed partial class RelationshipLambdas
        {
            internal void ConfigureRelations2(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This is one-to-one, so either side could hold the key. That is why HasForeignKey
                // takes the dependent entity type name first and then its single key property.
                b.HasOne(tu.chtf(858189), tu.chtf(858261)).WithOne(tu.chtf(858275)).HasForeignKey(tu.chtf(858306), new string[1]
                {
                    tu.chtf(858367)
                }).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ConfigureRelations3(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This method configures a one-to-one key and then a one-to-many key on the same
                // builder. Each chain starts again from b.HasOne.
                b.HasOne(tu.chtf(858376), tu.chtf(910866)).WithOne(tu.chtf(910872)).HasForeignKey(tu.chtf(910903), new string[1]
                {
                    tu.chtf(910948)
                }).OnDelete((DeleteBehavior)tx.chtl(13));
                // With WithMany, the entity configured by b is the dependent side. HasForeignKey
                // therefore needs only the key property names on that entity, which here is one
                // property.
                b.HasOne(tu.chtf(910960), tu.chtf(911000)).WithMany(tu.chtf(911018)).HasForeignKey(new string[1]
                {
                    tu.chtf(911040)
                }).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ConfigureRelations5(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(910568), tu.chtf(910623)).WithOne(tu.chtf(910629)).HasForeignKey(tu.chtf(910652), new string[1]
                {
                    tu.chtf(910705)
                })
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                // HasConstraintName sets the database name of this foreign key constraint,
                // replacing the name EF Core would otherwise build by convention.
                b.HasOne(tu.chtf(910717), tu.chtf(910762)).WithMany(tu.chtf(910777)).HasForeignKey(new string[1]
                {
                    tu.chtf(910807)
                })
                    .HasConstraintName(tu.chtf(910820))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ConfigureRelations6(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(909836), tu.chtf(909872)).WithOne(tu.chtf(909886)).HasForeignKey(tu.chtf(909906), new string[1]
                {
                    tu.chtf(909948)
                })
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ConfigureRelations7(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This method holds only a one-to-many relationship. The key property belongs to
                // the entity that b configures.
                b.HasOne(tu.chtf(909960), tu.chtf(910006)).WithMany(tu.chtf(910022)).HasForeignKey(new string[1]
                {
                    tu.chtf(910029)
                })
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ConfigureRelations8(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(910051), tu.chtf(910087)).WithOne(tu.chtf(910093)).HasForeignKey(tu.chtf(910116), new string[1]
                {
                    tu.chtf(910165)
                })
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ConfigureRelations9(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(910177), tu.chtf(910253)).WithOne(tu.chtf(910267)).HasForeignKey(tu.chtf(909480), new string[1]
                {
                    tu.chtf(909534)
                })
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                // As in ConfigureRelations5, the one-to-many key here sets its constraint name
                // explicitly, while the one-to-one key above keeps the conventional name.
                b.HasOne(tu.chtf(909546), tu.chtf(909588)).WithMany(tu.chtf(909623)).HasForeignKey(new string[1]
                {
                    tu.chtf(909646)
                })
                    .HasConstraintName(tu.chtf(909667))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ConfigureRelations11(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(913006), tu.chtf(913046)).WithOne(tu.chtf(913056)).HasForeignKey(tu.chtf(913077), new string[1]
                {
                    tu.chtf(913120)
                })
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ConfigureRelations12(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Both relationships in this method pass the value of tu.chtf(913203) as the
                // inverse collection navigation. They must stay in step if that argument changes.
                b.HasOne(tu.chtf(913136), tu.chtf(913180)).WithMany(tu.chtf(913203)).HasForeignKey(new string[1]
                {
                    tu.chtf(913216)
                })
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(913237), tu.chtf(913278)).WithMany(tu.chtf(913203)).HasForeignKey(new string[1]
                {
                    tu.chtf(913289)
                })
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ConfigureRelations13(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The two relationships below both use tu.chtf(913360) as their inverse collection
                // navigation, each with its own key property.
                b.HasOne(tu.chtf(913306), tu.chtf(913344)).WithMany(tu.chtf(913360)).HasForeignKey(new string[1]
                {
                    tu.chtf(913378)
                })
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                // No OnDelete is chained here, so this foreign key gets EF Core's conventional
                // delete behavior rather than the tx.chtl(13) value used by every other
                // relationship.
                b.HasOne(tu.chtf(913392), tu.chtf(912409)).WithMany(tu.chtf(913360)).HasForeignKey(new string[1]
                {
                    tu.chtf(912428)
                });
            }
        }
        #endregion
    }
}
