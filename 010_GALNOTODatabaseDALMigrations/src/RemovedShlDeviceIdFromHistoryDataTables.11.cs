/*
 * Configures foreign-key relationships between entity types for an Entity Framework Core migration
 * model, one method per entity type builder. Each method declares relationships with HasOne,
 * paired with WithMany for one-to-many or WithOne for one-to-one, and names the foreign-key
 * property. Most relationships also set ClientSetNull delete behavior and a required flag, and
 * some set a database constraint name. Every type, navigation, key and constraint name is a string
 * obtained from tu.chtf with an integer argument, while array sizes, indexes and required flags
 * come from tx.chtl. The methods share no fields, and each ends by passing every navigation it
 * declared to b.Navigation.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
  public partial class RemovedShlDeviceIdFromHistoryDataTables : Migration
  {
    private sealed partial class ot
    {
      /// <summary>
      /// Declares three many-to-one relationships. The first and third reuse one inverse collection
      /// name, each on its own principal type, and only the third is marked required.
      /// </summary>
      internal void auvt(EntityTypeBuilder b)
      {
        // HasOne takes the principal entity type name and this entity's navigation name. WithMany
        // names the collection on the principal that holds the dependents.
        ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(2532933), tu.chtf(2532979)).WithMany(tu.chtf(2532992));
          // HasForeignKey reads every array entry as a property name, so the length and slot, both
          // taken from tx.chtl, must leave no entry unfilled.
          string[] array = new string[tx.chtl(1)];
          array[tx.chtl(0)] = tu.chtf(2533015);
          // ClientSetNull makes EF Core null this foreign key on tracked dependents when the
          // principal is deleted, rather than deleting them. Because IsRequired is not called,
          // whether the relationship is required follows from the key property's nullability.
          referenceCollectionBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.ClientSetNull);
          ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(2533034), tu.chtf(2533064)).WithMany(tu.chtf(2533072));
          string[] array2 = new string[tx.chtl(1)];
          array2[tx.chtl(0)] = tu.chtf(2533088);
          // There is no OnDelete call here, so EF Core picks the delete behavior by convention:
          // cascade if the relationship is required, ClientSetNull if it is optional.
          referenceCollectionBuilder2.HasForeignKey(array2);
          ReferenceCollectionBuilder referenceCollectionBuilder3 = b.HasOne(tu.chtf(2533102), tu.chtf(2533143)).WithMany(tu.chtf(2532992));
          string[] array3 = new string[tx.chtl(1)];
          array3[tx.chtl(0)] = tu.chtf(2533154);
          // IsRequired receives true only when tx.chtl(1) returns non-zero. A required
          // relationship makes the foreign key non-nullable.
          referenceCollectionBuilder3.HasForeignKey(array3).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0);
          // Each Navigation call with nothing chained after it only looks up a dependent-side
          // navigation declared above by name. Each name here must match one of the HasOne
          // navigation names.
          b.Navigation(tu.chtf(2532979));
          b.Navigation(tu.chtf(2533064));
          b.Navigation(tu.chtf(2533143));
      }

      /// <summary>
      /// Declares three required many-to-one relationships, each with an explicit database
      /// constraint name. The first and third share an inverse collection name.
      /// </summary>
      internal void auvu(EntityTypeBuilder b)
      {
        ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(2533171), tu.chtf(2533223)).WithMany(tu.chtf(2533245));
          string[] array = new string[tx.chtl(1)];
          array[tx.chtl(0)] = tu.chtf(2533260);
          // HasConstraintName fixes the foreign-key constraint's name in the database in place of
          // the convention-generated one. Any migration that drops or alters this constraint must
          // use the same string.
          referenceCollectionBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(2533288));
          ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(2532478), tu.chtf(2533334)).WithMany(tu.chtf(2532520));
          string[] array2 = new string[tx.chtl(1)];
          array2[tx.chtl(0)] = tu.chtf(2532536);
          referenceCollectionBuilder2.HasForeignKey(array2).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(2532562));
          ReferenceCollectionBuilder referenceCollectionBuilder3 = b.HasOne(tu.chtf(2533354), tu.chtf(2532381)).WithMany(tu.chtf(2533245));
          string[] array3 = new string[tx.chtl(1)];
          array3[tx.chtl(0)] = tu.chtf(2532410);
          referenceCollectionBuilder3.HasForeignKey(array3).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(2532437));
          b.Navigation(tu.chtf(2533223));
          b.Navigation(tu.chtf(2533334));
          b.Navigation(tu.chtf(2532381));
      }

      /// <summary>
      /// Declares four many-to-one relationships that all use the same inverse collection name.
      /// Three are required with ClientSetNull, while the third keeps the default delete behavior
      /// and requiredness.
      /// </summary>
      internal void auvw(EntityTypeBuilder b)
      {
        ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(2532695), tu.chtf(2532737)).WithMany(tu.chtf(2532757));
          string[] array = new string[tx.chtl(1)];
          array[tx.chtl(0)] = tu.chtf(2532770);
          referenceCollectionBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0);
          ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(2531903), tu.chtf(2532840)).WithMany(tu.chtf(2532757));
          string[] array2 = new string[tx.chtl(1)];
          array2[tx.chtl(0)] = tu.chtf(2531943);
          referenceCollectionBuilder2.HasForeignKey(array2).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0);
          ReferenceCollectionBuilder referenceCollectionBuilder3 = b.HasOne(tu.chtf(2532796), tu.chtf(2532788)).WithMany(tu.chtf(2532757));
          string[] array3 = new string[tx.chtl(1)];
          array3[tx.chtl(0)] = tu.chtf(2532834);
          // This is the only relationship in this method without OnDelete or IsRequired, so both
          // come from conventions and from the key property's nullability.
          referenceCollectionBuilder3.HasForeignKey(array3);
          ReferenceCollectionBuilder referenceCollectionBuilder4 = b.HasOne(tu.chtf(2532858), tu.chtf(2531875)).WithMany(tu.chtf(2532757));
          string[] array4 = new string[tx.chtl(1)];
          array4[tx.chtl(0)] = tu.chtf(2531886);
          referenceCollectionBuilder4.HasForeignKey(array4).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0);
          b.Navigation(tu.chtf(2532737));
          b.Navigation(tu.chtf(2532840));
          b.Navigation(tu.chtf(2532788));
          b.Navigation(tu.chtf(2531875));
      }

      /// <summary>
      /// Declares two required many-to-one relationships with named constraints, each pointing to
      /// its own inverse collection.
      /// </summary>
      internal void auvx(EntityTypeBuilder b)
      {
        ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(2531959), tu.chtf(2532001)).WithMany(tu.chtf(2532021));
          string[] array = new string[tx.chtl(1)];
          array[tx.chtl(0)] = tu.chtf(2532046);
          referenceCollectionBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(2532064));
          ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(2532107), tu.chtf(2532158)).WithMany(tu.chtf(2532187));
          string[] array2 = new string[tx.chtl(1)];
          array2[tx.chtl(0)] = tu.chtf(2532202);
          referenceCollectionBuilder2.HasForeignKey(array2).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(2532229));
          b.Navigation(tu.chtf(2532001));
          b.Navigation(tu.chtf(2532158));
      }

      /// <summary>
      /// Declares a one-to-one relationship. The dependent side must be spelled out, because
      /// WithOne leaves either end eligible to hold the key.
      /// </summary>
      internal void auvy(EntityTypeBuilder b)
      {
        ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne(tu.chtf(2532267), tu.chtf(2532315)).WithOne(tu.chtf(2532331));
        // fk is the dependent entity type name passed to HasForeignKey, and it decides which table
        // carries the key column. Naming the other side would move the column and its constraint.
        string fk = tu.chtf(2531333);
        string[] array = new string[tx.chtl(1)];
        array[tx.chtl(0)] = tu.chtf(2531396);
        // The single-property key array follows the same tx.chtl sizing as the one-to-many
        // methods. The relationship is required and its constraint is named.
        referenceReferenceBuilder.HasForeignKey(fk, array).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(2531418));
        b.Navigation(tu.chtf(2532315));
      }

      /// <summary>
      /// Has the same one-to-one shape as auvy with different names: required, ClientSetNull and a
      /// named constraint.
      /// </summary>
      internal void auvz(EntityTypeBuilder b)
      {
        ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne(tu.chtf(2531465), tu.chtf(2531513)).WithOne(tu.chtf(2531529));
        string fk = tu.chtf(2531556);
        string[] array = new string[tx.chtl(1)];
        array[tx.chtl(0)] = tu.chtf(2531620);
        referenceReferenceBuilder.HasForeignKey(fk, array).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(2531642));
        b.Navigation(tu.chtf(2531513));
      }

      /// <summary>
      /// Has the same one-to-one shape as auvy: the dependent type is given explicitly, the
      /// relationship is required with ClientSetNull, and the constraint is named.
      /// </summary>
      internal void auwa(EntityTypeBuilder b)
      {
        ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne(tu.chtf(2531690), tu.chtf(2531738)).WithOne(tu.chtf(2531754));
        string fk = tu.chtf(2531782);
        string[] array = new string[tx.chtl(1)];
        array[tx.chtl(0)] = tu.chtf(2534919);
        referenceReferenceBuilder.HasForeignKey(fk, array).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(2534933));
        b.Navigation(tu.chtf(2531738));
      }

      /// <summary>
      /// Is a one-to-one relationship like auvy but without a constraint name, so the database
      /// takes the constraint name from convention.
      /// </summary>
      internal void auwb(EntityTypeBuilder b)
      {
        ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne(tu.chtf(2534982), tu.chtf(2535018)).WithOne(tu.chtf(2535024));
        string fk = tu.chtf(2535053);
        string[] array = new string[tx.chtl(1)];
        array[tx.chtl(0)] = tu.chtf(2535104);
        referenceReferenceBuilder.HasForeignKey(fk, array).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0);
        b.Navigation(tu.chtf(2535018));
      }

      /// <summary>
      /// Declares two required many-to-one relationships that share one inverse collection name.
      /// Only the first has a named constraint.
      /// </summary>
      internal void auwc(EntityTypeBuilder b)
      {
        ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(2535116), tu.chtf(2535162)).WithMany(tu.chtf(2535178));
          string[] array = new string[tx.chtl(1)];
          array[tx.chtl(0)] = tu.chtf(2535203);
          referenceCollectionBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(2535217));
          ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(2535273), tu.chtf(2535267)).WithMany(tu.chtf(2535178));
          string[] array2 = new string[tx.chtl(1)];
          array2[tx.chtl(0)] = tu.chtf(2535309);
          referenceCollectionBuilder2.HasForeignKey(array2).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0);
          b.Navigation(tu.chtf(2535162));
          b.Navigation(tu.chtf(2535267));
      }

      /// <summary>
      /// Configures a single required many-to-one relationship with ClientSetNull and a
      /// conventional constraint name.
      /// </summary>
      internal void auwd(EntityTypeBuilder b)
      {
        ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(2535321), tu.chtf(2535357)).WithMany(tu.chtf(2535371));
          string[] array = new string[tx.chtl(1)];
          array[tx.chtl(0)] = tu.chtf(2535399);
          referenceCollectionBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0);
          b.Navigation(tu.chtf(2535357));
      }

      /// <summary>
      /// Combines a named, required many-to-one relationship with a required one-to-one
      /// relationship whose dependent type is given explicitly.
      /// </summary>
      internal void auwe(EntityTypeBuilder b)
      {
        ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(2535411), tu.chtf(2534429)).WithMany(tu.chtf(2534449));
          string[] array = new string[tx.chtl(1)];
          array[tx.chtl(0)] = tu.chtf(2534477);
          referenceCollectionBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(2534503));
          // For the one-to-one, the HasForeignKey overload takes the dependent type name before
          // the property names, unlike the collection case above.
          ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne(tu.chtf(2534544), tu.chtf(2534538)).WithOne(tu.chtf(2534580));
        string fk = tu.chtf(2534609);
        string[] array2 = new string[tx.chtl(1)];
        array2[tx.chtl(0)] = tu.chtf(2534660);
        referenceReferenceBuilder.HasForeignKey(fk, array2).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0);
        b.Navigation(tu.chtf(2534429));
        b.Navigation(tu.chtf(2534538));
      }

      /// <summary>
      /// Declares three required many-to-one relationships to the same inverse collection name.
      /// Only the second names its constraint.
      /// </summary>
      internal void auwf(EntityTypeBuilder b)
      {
        ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(2534672), tu.chtf(2534748)).WithMany(tu.chtf(2534771));
          string[] array = new string[tx.chtl(1)];
          array[tx.chtl(0)] = tu.chtf(2534791);
          referenceCollectionBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0);
          ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(2534804), tu.chtf(2534060)).WithMany(tu.chtf(2534771));
          string[] array2 = new string[tx.chtl(1)];
          array2[tx.chtl(0)] = tu.chtf(2534085);
          referenceCollectionBuilder2.HasForeignKey(array2).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(2534126));
          ReferenceCollectionBuilder referenceCollectionBuilder3 = b.HasOne(tu.chtf(2534164), tu.chtf(2534158)).WithMany(tu.chtf(2534771));
          string[] array3 = new string[tx.chtl(1)];
          array3[tx.chtl(0)] = tu.chtf(2534200);
          referenceCollectionBuilder3.HasForeignKey(array3).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0);
          // These navigations are looked up in a different order than they were declared. Each
          // lookup stands on its own, so the order has no effect.
          b.Navigation(tu.chtf(2534748));
          b.Navigation(tu.chtf(2534158));
          b.Navigation(tu.chtf(2534060));
      }

      /// <summary>
      /// Has the same shape as auwe: a named, required many-to-one relationship, then a required
      /// one-to-one with an explicit dependent type and a conventional constraint name.
      /// </summary>
      internal void auwg(EntityTypeBuilder b)
      {
        ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(2534212), tu.chtf(2534262)).WithMany(tu.chtf(2534282));
          string[] array = new string[tx.chtl(1)];
          array[tx.chtl(0)] = tu.chtf(2534310);
          referenceCollectionBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(2534328));
          ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne(tu.chtf(2534386), tu.chtf(2534372)).WithOne(tu.chtf(2533398));
        string fk = tu.chtf(2533427);
        string[] array2 = new string[tx.chtl(1)];
        array2[tx.chtl(0)] = tu.chtf(2533478);
        referenceReferenceBuilder.HasForeignKey(fk, array2).OnDelete(DeleteBehavior.ClientSetNull).IsRequired(tx.chtl(1) != 0);
        b.Navigation(tu.chtf(2534262));
        b.Navigation(tu.chtf(2534372));
      }
    }
  }
}
