/*
 * Declares the foreign-key relationships of the GalnotoEntities model for the AddRainSensor
 * migration, split into numbered Configure methods on a nested helper class. Each method receives
 * an EntityTypeBuilder for one entity and chains HasOne, then WithMany or WithOne, then
 * HasForeignKey, often HasConstraintName, and usually OnDelete, so every relationship is declared
 * from the side that holds the key. Every type, navigation, property and constraint name is passed
 * in as a StringResources.Get result. Every delete behaviour that is set comes from the same
 * IntegerResources.Get(13) lookup cast to DeleteBehavior. The methods hold no fields and share no
 * state, so each needs only a builder for the right entity and none depends on another having run
 * first.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210728125129_AddRainSensor")]
    public partial class AddRainSensor : Migration
    {
        [System.Serializable]
        private sealed partial class RelationshipConfigurations
        {
            /// <summary>
            /// Configures two many-to-one relationships in which the entity behind b is the
            /// dependent, each with one foreign-key column and an explicitly named database
            /// constraint. Both calls pass the same argument to WithMany, so renaming that inverse
            /// navigation means editing both calls together.
            /// </summary>
            internal void Configure01(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The chain reads from the dependent side. HasOne takes the principal type name
                // and this entity's reference navigation, and WithMany takes the collection
                // navigation on the principal. HasForeignKey names the column on this entity,
                // HasConstraintName sets the constraint name used in the database, and OnDelete
                // takes the integer lookup cast to DeleteBehavior.
                b.HasOne(StringResources.Get(1352101), StringResources.Get(1352170)).WithMany(StringResources.Get(1355271)).HasForeignKey(new String[]
                {
                    StringResources.Get(1355292),
                }).HasConstraintName(StringResources.Get(1355323)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
                // Same shape as the call above, with its own principal, navigation, key column and
                // constraint name. Because the navigation argument differs, EF Core adds a second
                // relationship instead of reconfiguring the first.
                b.HasOne(StringResources.Get(1355360), StringResources.Get(1355405)).WithMany(StringResources.Get(1355271)).HasForeignKey(new String[]
                {
                    StringResources.Get(1355420),
                }).HasConstraintName(StringResources.Get(1355441)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            /// <summary>
            /// Configures a single many-to-one relationship with an explicit constraint name and
            /// the shared delete behaviour.
            /// </summary>
            internal void Configure02(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringResources.Get(1355477), StringResources.Get(1355544)).WithMany(StringResources.Get(1355574)).HasForeignKey(new String[]
                {
                    StringResources.Get(1355606),
                }).HasConstraintName(StringResources.Get(1355634)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure03(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // No HasConstraintName here, so EF Core names the constraint by its convention,
                // built from the dependent table, the principal table and the key column. Renaming
                // any of those also renames the constraint in the next generated migration.
                b.HasOne(StringResources.Get(1355684), StringResources.Get(1355735)).WithMany(StringResources.Get(1355748)).HasForeignKey(new String[]
                {
                    StringResources.Get(1354759),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure04(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // WithOne makes this relationship one-to-one, so neither end is marked as
                // dependent by holding a collection. The extra first argument to HasForeignKey
                // names the entity type that carries the key column, and that fixes which side is
                // dependent. Without it EF Core could not decide where the key belongs.
                b.HasOne(StringResources.Get(1354252), StringResources.Get(1354318)).WithOne(StringResources.Get(1354335)).HasForeignKey(StringResources.Get(1354364), new String[]
                {
                    StringResources.Get(1354431),
                }).HasConstraintName(StringResources.Get(1354446)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
                // An ordinary many-to-one relationship on the same builder. One-to-one and
                // one-to-many relationships mix freely on one entity, because each HasOne chain
                // configures only its own navigation.
                b.HasOne(StringResources.Get(1354502), StringResources.Get(1354554)).WithMany(StringResources.Get(1354576)).HasForeignKey(new String[]
                {
                    StringResources.Get(1354612),
                }).HasConstraintName(StringResources.Get(1354640)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            /// <summary>
            /// Follows the pattern of Configure04: one one-to-one relationship whose dependent type
            /// is named explicitly, then one many-to-one relationship, both with named constraints.
            /// </summary>
            internal void Configure05(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringResources.Get(1354692), StringResources.Get(1354750)).WithOne(StringResources.Get(1353743)).HasForeignKey(StringResources.Get(1353769), new String[]
                {
                    StringResources.Get(1353825),
                }).HasConstraintName(StringResources.Get(1353840)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
                b.HasOne(StringResources.Get(1353893), StringResources.Get(1353942)).WithMany(StringResources.Get(1353961)).HasForeignKey(new String[]
                {
                    StringResources.Get(1353994),
                }).HasConstraintName(StringResources.Get(1354019)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure06(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A single many-to-one relationship with a named constraint; only the argument
                // values differ from Configure02.
                b.HasOne(StringResources.Get(1354048), StringResources.Get(1354101)).WithMany(StringResources.Get(1354142)).HasForeignKey(new String[]
                {
                    StringResources.Get(1354163),
                }).HasConstraintName(StringResources.Get(1354184)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure07(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Same single-relationship shape as Configure06, with an explicit constraint name
                // and the shared delete behaviour.
                b.HasOne(StringResources.Get(1357448), StringResources.Get(1357499)).WithMany(StringResources.Get(1357512)).HasForeignKey(new String[]
                {
                    StringResources.Get(1357539),
                }).HasConstraintName(StringResources.Get(1357558)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure08(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Uses a conventional constraint name, as in Configure03, but still sets the
                // shared delete behaviour explicitly.
                b.HasOne(StringResources.Get(1357588), StringResources.Get(1357629)).WithMany(StringResources.Get(1357640)).HasForeignKey(new String[]
                {
                    StringResources.Get(1357655),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure09(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Both relationships in this method rely on conventional constraint names. They
                // differ in principal, navigation and key column, so each becomes its own foreign
                // key.
                b.HasOne(StringResources.Get(1357664), StringResources.Get(1357710)).WithMany(StringResources.Get(1357731)).HasForeignKey(new String[]
                {
                    StringResources.Get(1357746),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
                b.HasOne(StringResources.Get(1357765), StringResources.Get(1357806)).WithMany(StringResources.Get(1357817)).HasForeignKey(new String[]
                {
                    StringResources.Get(1356811),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure10(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // No OnDelete call here, so EF Core applies its default. That is cascade when the
                // key property is required and ClientSetNull when it is optional. The nullability
                // of this key column therefore sets the delete behaviour for this relationship,
                // unlike the surrounding ones that use the looked-up value.
                b.HasOne(StringResources.Get(1356820), StringResources.Get(1356865)).WithMany(StringResources.Get(1356880)).HasForeignKey(new String[]
                {
                    StringResources.Get(1356898),
                });
                // Passes the same WithMany argument as the call above, so both relationships are
                // declared against that one inverse-collection argument. This call sets the shared
                // delete behaviour explicitly, while the one above does not.
                b.HasOne(StringResources.Get(1356919), StringResources.Get(1356955)).WithMany(StringResources.Get(1356880)).HasForeignKey(new String[]
                {
                    StringResources.Get(1356961),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure11(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The first relationship takes a conventional constraint name and the second an
                // explicit one, although both pass the same WithMany argument.
                b.HasOne(StringResources.Get(1356973), StringResources.Get(1357014)).WithMany(StringResources.Get(1357038)).HasForeignKey(new String[]
                {
                    StringResources.Get(1357064),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
                b.HasOne(StringResources.Get(1357081), StringResources.Get(1357127)).WithMany(StringResources.Get(1357038)).HasForeignKey(new String[]
                {
                    StringResources.Get(1357143),
                }).HasConstraintName(StringResources.Get(1357157)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure12(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Three relationships on this entity all pass the same WithMany argument, each
                // with its own principal, navigation and single key column. All three use
                // conventional constraint names and the shared delete behaviour.
                b.HasOne(StringResources.Get(1357204), StringResources.Get(1357250)).WithMany(StringResources.Get(1357266)).HasForeignKey(new String[]
                {
                    StringResources.Get(1357279),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
                b.HasOne(StringResources.Get(1357293), StringResources.Get(1356307)).WithMany(StringResources.Get(1357266)).HasForeignKey(new String[]
                {
                    StringResources.Get(1356315),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
                b.HasOne(StringResources.Get(1356321), StringResources.Get(1356362)).WithMany(StringResources.Get(1357266)).HasForeignKey(new String[]
                {
                    StringResources.Get(1356373),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure13(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A one-to-one relationship with the dependent type named explicitly and no
                // constraint name, so the constraint is named by convention.
                b.HasOne(StringResources.Get(1356390), StringResources.Get(1356426)).WithOne(StringResources.Get(1356432)).HasForeignKey(StringResources.Get(1356522), new String[]
                {
                    StringResources.Get(1356573),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure14(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A single many-to-one relationship with a conventional constraint name and the
                // shared delete behaviour.
                b.HasOne(StringResources.Get(1356590), StringResources.Get(1356660)).WithMany(StringResources.Get(1356676)).HasForeignKey(new String[]
                {
                    StringResources.Get(1356698),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure15(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The first of two relationships that pass the same WithMany argument. This one
                // has a conventional constraint name, and the one below has an explicit name.
                b.HasOne(StringResources.Get(1356712), StringResources.Get(1356754)).WithMany(StringResources.Get(1356766)).HasForeignKey(new String[]
                {
                    StringResources.Get(1356788),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
                b.HasOne(StringResources.Get(1355782), StringResources.Get(1355820)).WithMany(StringResources.Get(1356766)).HasForeignKey(new String[]
                {
                    StringResources.Get(1355836),
                }).HasConstraintName(StringResources.Get(1355858)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure16(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // These two relationships pass the same WithMany argument and both use
                // conventional constraint names with the shared delete behaviour.
                b.HasOne(StringResources.Get(1355906), StringResources.Get(1355946)).WithMany(StringResources.Get(1355956)).HasForeignKey(new String[]
                {
                    StringResources.Get(1355978),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
                b.HasOne(StringResources.Get(1355994), StringResources.Get(1356035)).WithMany(StringResources.Get(1355956)).HasForeignKey(new String[]
                {
                    StringResources.Get(1356046),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure17(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Same pairing as Configure16: two key columns on this entity, one shared WithMany
                // argument, conventional constraint names.
                b.HasOne(StringResources.Get(1356063), StringResources.Get(1356103)).WithMany(StringResources.Get(1356118)).HasForeignKey(new String[]
                {
                    StringResources.Get(1356135),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
                b.HasOne(StringResources.Get(1356148), StringResources.Get(1356189)).WithMany(StringResources.Get(1356118)).HasForeignKey(new String[]
                {
                    StringResources.Get(1356200),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure18(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A single many-to-one relationship with a conventional constraint name.
                b.HasOne(StringResources.Get(1356217), StringResources.Get(1356269)).WithMany(StringResources.Get(1356277)).HasForeignKey(new String[]
                {
                    StringResources.Get(1356284),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure19(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringResources.Get(1359370), StringResources.Get(1359411)).WithMany(StringResources.Get(1359422)).HasForeignKey(new String[]
                {
                    StringResources.Get(1359437),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure20(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A single many-to-one relationship with an explicit constraint name and the
                // shared delete behaviour.
                b.HasOne(StringResources.Get(1359454), StringResources.Get(1359492)).WithMany(StringResources.Get(1359508)).HasForeignKey(new String[]
                {
                    StringResources.Get(1359537),
                }).HasConstraintName(StringResources.Get(1359559)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure21(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Configures two many-to-one relationships with different WithMany arguments, each
                // with its own explicit constraint name.
                b.HasOne(StringResources.Get(1359591), StringResources.Get(1359629)).WithMany(StringResources.Get(1359645)).HasForeignKey(new String[]
                {
                    StringResources.Get(1359674),
                }).HasConstraintName(StringResources.Get(1359688)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
                b.HasOne(StringResources.Get(1359720), StringResources.Get(1359766)).WithMany(StringResources.Get(1359782)).HasForeignKey(new String[]
                {
                    StringResources.Get(1359811),
                }).HasConstraintName(StringResources.Get(1359825)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure22(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A one-to-one relationship with its dependent type and constraint name given
                // explicitly, followed by a many-to-one relationship with a named constraint, as
                // in Configure04 and Configure05.
                b.HasOne(StringResources.Get(1359870), StringResources.Get(1358947)).WithOne(StringResources.Get(1358968)).HasForeignKey(StringResources.Get(1359029), new String[]
                {
                    StringResources.Get(1359309),
                }).HasConstraintName(StringResources.Get(1359331)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
                b.HasOne(StringResources.Get(1359358), StringResources.Get(1358389)).WithMany(StringResources.Get(1358434)).HasForeignKey(new String[]
                {
                    StringResources.Get(1358457),
                }).HasConstraintName(StringResources.Get(1358491)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure23(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A single many-to-one relationship with a conventional constraint name.
                b.HasOne(StringResources.Get(1358525), StringResources.Get(1358561)).WithMany(StringResources.Get(1358575)).HasForeignKey(new String[]
                {
                    StringResources.Get(1358594),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure24(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The first two relationships pass the same WithMany argument and set the shared
                // delete behaviour. The third uses a different inverse navigation and sets no
                // delete behaviour.
                b.HasOne(StringResources.Get(1358606), StringResources.Get(1358644)).WithMany(StringResources.Get(1358665)).HasForeignKey(new String[]
                {
                    StringResources.Get(1358680),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
                b.HasOne(StringResources.Get(1358707), StringResources.Get(1358740)).WithMany(StringResources.Get(1358665)).HasForeignKey(new String[]
                {
                    StringResources.Get(1358759),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
                // Without OnDelete, EF Core's default delete behaviour applies, chosen by whether
                // this key column is required or optional.
                b.HasOne(StringResources.Get(1358768), StringResources.Get(1358806)).WithMany(StringResources.Get(1358814)).HasForeignKey(new String[]
                {
                    StringResources.Get(1358830),
                });
            }

            internal void Configure25(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Configures three relationships, all with explicit constraint names. The first
                // two pass the same WithMany argument, and the third uses its own inverse
                // navigation.
                b.HasOne(StringResources.Get(1358836), StringResources.Get(1357864)).WithMany(StringResources.Get(1357894)).HasForeignKey(new String[]
                {
                    StringResources.Get(1357909),
                }).HasConstraintName(StringResources.Get(1358160)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
                b.HasOne(StringResources.Get(1358217), StringResources.Get(1358268)).WithMany(StringResources.Get(1357894)).HasForeignKey(new String[]
                {
                    StringResources.Get(1358297),
                }).HasConstraintName(StringResources.Get(1345030)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
                b.HasOne(StringResources.Get(1345096), StringResources.Get(1345160)).WithMany(StringResources.Get(1345180)).HasForeignKey(new String[]
                {
                    StringResources.Get(1345196),
                }).HasConstraintName(StringResources.Get(1345222)).OnDelete((DeleteBehavior)IntegerResources.Get(13));
            }

            internal void Configure26(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The first relationship uses a conventional constraint name and the shared delete
                // behaviour. The second sets neither a constraint name nor a delete behaviour, so
                // EF Core conventions supply both.
                b.HasOne(StringResources.Get(1345287), StringResources.Get(1345339)).WithMany(StringResources.Get(1345345)).HasForeignKey(new String[]
                {
                    StringResources.Get(1345371),
                }).OnDelete((DeleteBehavior)IntegerResources.Get(13));
                b.HasOne(StringResources.Get(1345383), StringResources.Get(1345420)).WithMany(StringResources.Get(1345443)).HasForeignKey(new String[]
                {
                    StringResources.Get(1345452),
                });
            }
        }
    }
}
