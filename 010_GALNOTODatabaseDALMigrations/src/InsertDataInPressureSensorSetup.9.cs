/*
 * Maps relationships (foreign keys) between entities for an Entity Framework Core migration that
 * the attributes tie to the YouviEntities context. The nested RelationshipConfigurations class
 * holds nineteen methods, and each one adds one or two relationships to the entity type builder
 * passed in as b. Every type, navigation, foreign key and constraint name is passed as the value
 * returned by tu.chtf for an integer key rather than as a literal string. Every OnDelete call
 * casts the same expression, tx.chtl(13), to DeleteBehavior, so all these relationships get one
 * delete behaviour. The relationships are set up by calls on b alone, and no method reads state
 * from another.
 */
using System;
using GALNOTO.Database.DAL.Models;

#pragma warning disable 1591

namespace GALNOTO.Database.DAL.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(YouviEntities))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20211122122848_InsertDataInPressureSensorSetup")]
    public partial class InsertDataInPressureSensorSetup : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        [System.Serializable]
        sealed partial class RelationshipConfigurations
        {
            /// <summary>
            /// Adds two one-to-many relationships to the entity in b, and both calls pass key
            /// 1879821 to WithMany.
            /// </summary>
            internal void ConfigureRelationships01(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // With the string overload of HasOne, the first argument names the principal
                // entity type and the second names the reference navigation on b's entity.
                // WithMany names the collection on the principal, and HasForeignKey names the key
                // property on b's entity. The cast in OnDelete does no range check, so any integer
                // tx.chtl returns becomes a DeleteBehavior.
                b.HasOne(tu.chtf(1879721), tu.chtf(1879796))
                    .WithMany(tu.chtf(1879821))
                    .HasForeignKey(tu.chtf(1879850))
                    .HasConstraintName(tu.chtf(1879873))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(1879918), tu.chtf(1879963))
                    .WithMany(tu.chtf(1879821))
                    .HasForeignKey(tu.chtf(1879978))
                    .HasConstraintName(tu.chtf(1879999))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Sets no HasConstraintName, so Entity Framework Core's naming convention produces the
            /// database name of this foreign key.
            /// </summary>
            internal void ConfigureRelationships02(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1879294), tu.chtf(1879373))
                    .WithMany(tu.chtf(1879394))
                    .HasForeignKey(tu.chtf(1879421))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            internal void ConfigureRelationships03(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // For a one-to-one relationship, HasForeignKey takes the dependent entity type
                // name first, because the navigations alone do not tell EF Core which side holds
                // the key. The remaining arguments are the foreign key property names.
                b.HasOne(tu.chtf(1879440), tu.chtf(1879498))
                    .WithOne(tu.chtf(1879515))
                    .HasForeignKey(tu.chtf(1879551), tu.chtf(1878585))
                    .HasConstraintName(tu.chtf(1878600))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Combines a one-to-one relationship with an explicit dependent type and a one-to-many
            /// relationship on the same entity. Both set their own constraint names.
            /// </summary>
            internal void ConfigureRelationships04(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1878663), tu.chtf(1878713))
                    .WithOne(tu.chtf(1878730))
                    .HasForeignKey(tu.chtf(1878767), tu.chtf(1878826))
                    .HasConstraintName(tu.chtf(1878841))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                // A collection-side relationship: HasForeignKey takes only property names here,
                // because the dependent is always the many side.
                b.HasOne(tu.chtf(1878897), tu.chtf(1878949))
                    .WithMany(tu.chtf(1878979))
                    .HasForeignKey(tu.chtf(1879015))
                    .HasConstraintName(tu.chtf(1878019))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Has the same shape as ConfigureRelationships04: first a one-to-one with the
            /// dependent type named in HasForeignKey, then a one-to-many, each with an explicit
            /// constraint name.
            /// </summary>
            internal void ConfigureRelationships05(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1878071), tu.chtf(1878121))
                    .WithOne(tu.chtf(1878138))
                    .HasForeignKey(tu.chtf(1881760), tu.chtf(1881816))
                    .HasConstraintName(tu.chtf(1881839))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(1881884), tu.chtf(1881933))
                    .WithMany(tu.chtf(1881952))
                    .HasForeignKey(tu.chtf(1881985))
                    .HasConstraintName(tu.chtf(1882010))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds a single one-to-many relationship with an explicit constraint name.
            /// </summary>
            internal void ConfigureRelationships06(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1882047), tu.chtf(1882092))
                    .WithMany(tu.chtf(1881099))
                    .HasForeignKey(tu.chtf(1881112))
                    .HasConstraintName(tu.chtf(1881141))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds a single one-to-many relationship with an explicit constraint name. Its
            /// arguments are keyed independently of the neighbouring methods.
            /// </summary>
            internal void ConfigureRelationships07(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1881184), tu.chtf(1881235))
                    .WithMany(tu.chtf(1881248))
                    .HasForeignKey(tu.chtf(1881272))
                    .HasConstraintName(tu.chtf(1881299))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds one one-to-many relationship with a named constraint, built the same way as the
            /// two methods before it.
            /// </summary>
            internal void ConfigureRelationships08(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1881333), tu.chtf(1881376))
                    .WithMany(tu.chtf(1881397))
                    .HasForeignKey(tu.chtf(1881416))
                    .HasConstraintName(tu.chtf(1881443))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds two one-to-many relationships, and neither names its constraint, so both
            /// database names come from the convention.
            /// </summary>
            internal void ConfigureRelationships09(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1880637), tu.chtf(1880683))
                    .WithMany(tu.chtf(1880696))
                    .HasForeignKey(tu.chtf(1880719))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(1880738), tu.chtf(1880779))
                    .WithMany(tu.chtf(1880790))
                    .HasForeignKey(tu.chtf(1880800))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Both relationships pass key 1881022 to WithMany. Only the second one overrides the
            /// constraint name, so the first keeps the convention-generated name.
            /// </summary>
            internal void ConfigureRelationships10(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1880970), tu.chtf(1881011))
                    .WithMany(tu.chtf(1881022))
                    .HasForeignKey(tu.chtf(1881051))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(1881060), tu.chtf(1880111))
                    .WithMany(tu.chtf(1881022))
                    .HasForeignKey(tu.chtf(1880154))
                    .HasConstraintName(tu.chtf(1880168))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds a one-to-one relationship without a constraint name, so the dependent type
            /// given in HasForeignKey decides which table gets the key column.
            /// </summary>
            internal void ConfigureRelationships11(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1883809), tu.chtf(1883499))
                    .WithOne(tu.chtf(1883505))
                    .HasForeignKey(tu.chtf(1883534), tu.chtf(1883585))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds a single one-to-many relationship with a conventional constraint name.
            /// </summary>
            internal void ConfigureRelationships12(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1883597), tu.chtf(1883643))
                    .WithMany(tu.chtf(1882635))
                    .HasForeignKey(tu.chtf(1882646))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Pairs two relationships that pass the same WithMany key, 1882714. Only the second
            /// sets a constraint name explicitly.
            /// </summary>
            internal void ConfigureRelationships13(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1882660), tu.chtf(1882702))
                    .WithMany(tu.chtf(1882714))
                    .HasForeignKey(tu.chtf(1882736))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(1882754), tu.chtf(1882792))
                    .WithMany(tu.chtf(1882714))
                    .HasForeignKey(tu.chtf(1882808))
                    .HasConstraintName(tu.chtf(1882830))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds two relationships that share WithMany key 1882928. Neither sets a constraint
            /// name.
            /// </summary>
            internal void ConfigureRelationships14(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1882878), tu.chtf(1882918))
                    .WithMany(tu.chtf(1882928))
                    .HasForeignKey(tu.chtf(1882950))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(1882966), tu.chtf(1883007))
                    .WithMany(tu.chtf(1882928))
                    .HasForeignKey(tu.chtf(1883018))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Both relationships pass WithMany key 1882161 and leave their constraint names to the
            /// convention.
            /// </summary>
            internal void ConfigureRelationships15(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1883082), tu.chtf(1882146))
                    .WithMany(tu.chtf(1882161))
                    .HasForeignKey(tu.chtf(1882419))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(1869406), tu.chtf(1869052))
                    .WithMany(tu.chtf(1882161))
                    .HasForeignKey(tu.chtf(1869086))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds a single one-to-many relationship and sets no constraint name.
            /// </summary>
            internal void ConfigureRelationships16(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1869162), tu.chtf(1869203))
                    .WithMany(tu.chtf(1869234))
                    .HasForeignKey(tu.chtf(1869270))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds one one-to-many relationship whose constraint name is set explicitly through
            /// HasConstraintName.
            /// </summary>
            internal void ConfigureRelationships17(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1868299), tu.chtf(1868532))
                    .WithMany(tu.chtf(1868548))
                    .HasForeignKey(tu.chtf(1868577))
                    .HasConstraintName(tu.chtf(1868599))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds two one-to-many relationships on b's entity. Each has its own WithMany, foreign
            /// key and constraint-name keys.
            /// </summary>
            internal void ConfigureRelationships18(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1868631), tu.chtf(1868669))
                    .WithMany(tu.chtf(1868685))
                    .HasForeignKey(tu.chtf(1868714))
                    .HasConstraintName(tu.chtf(1868776))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(1871456), tu.chtf(1871771))
                    .WithMany(tu.chtf(1871249))
                    .HasForeignKey(tu.chtf(1870437))
                    .HasConstraintName(tu.chtf(1870037))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds a single one-to-many relationship with no explicit constraint name. Like the
            /// others, it takes its delete behaviour from tx.chtl(13).
            /// </summary>
            internal void ConfigureRelationships19(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1875499), tu.chtf(1875535))
                    .WithMany(tu.chtf(1875541))
                    .HasForeignKey(tu.chtf(1875560))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
        }

    }
}
#pragma warning restore 1591
