/*
 * Configures the foreign-key relationships of several entity types for an Entity Framework Core
 * migration model, with one method per entity type builder passed in. Each method declares
 * reference navigations with HasOne and their inverse collection or reference with WithMany or
 * WithOne. It then sets the foreign key properties, cascade deletion and sometimes an explicit
 * constraint name, and finally calls Navigation on each reference it declared. Every type,
 * navigation and property name comes from tu.chtf with a numeric key, so the model depends on each
 * key yielding the intended name.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedDeviceIdIndexYouviClientDeviceTable : Migration
    {
        private sealed partial class op
        {
            /// <summary>
            /// Declares three required many-to-one relationships. The first and third pass the same
            /// key to WithMany, so that inverse collection name is used by two relationships.
            /// </summary>
            internal void asvy(EntityTypeBuilder b)
            {
                // Cascade together with IsRequired means the foreign key column must be non-null,
                // and deleting the principal row also deletes these dependent rows.
                // HasConstraintName replaces EF Core's generated FK_ name for the database
                // constraint.
                b.HasOne(tu.chtf(2978753), tu.chtf(2978805)).WithMany(tu.chtf(2977811)).HasForeignKey(new[] { tu.chtf(2977826) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(2977854));

                b.HasOne(tu.chtf(2977912), tu.chtf(2977892)).WithMany(tu.chtf(2977962)).HasForeignKey(new[] { tu.chtf(2977978) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(2977996));

                b.HasOne(tu.chtf(2978060), tu.chtf(2978039)).WithMany(tu.chtf(2977811)).HasForeignKey(new[] { tu.chtf(2978119) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(2978146));

                // Navigation configures a navigation that already exists, so these calls must come
                // after the HasOne calls that create them.
                b.Navigation(tu.chtf(2978805));

                b.Navigation(tu.chtf(2977892));

                b.Navigation(tu.chtf(2978039));
            }

            /// <summary>
            /// Combines one required cascading relationship with one relationship that leaves
            /// requiredness and delete behavior to conventions.
            /// </summary>
            internal void asvz(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2978187), tu.chtf(2978223)).WithMany(tu.chtf(2978229)).HasForeignKey(new[] { tu.chtf(2978255) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // This relationship calls neither IsRequired nor OnDelete. EF Core conventions
                // therefore decide from the foreign key property's nullability whether it is
                // required and which delete behavior applies.
                b.HasOne(tu.chtf(2978282), tu.chtf(2978267)).WithMany(tu.chtf(2981399)).HasForeignKey(new[] { tu.chtf(2981408) });

                b.Navigation(tu.chtf(2978223));

                b.Navigation(tu.chtf(2978267));
            }

            /// <summary>
            /// All four relationships pass the same key to WithMany for their inverse collection.
            /// Three are required and cascade, while the third leaves its rules to conventions.
            /// </summary>
            internal void aswa(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2981429), tu.chtf(2981479)).WithMany(tu.chtf(2981499)).HasForeignKey(new[] { tu.chtf(2981504) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(tu.chtf(2981548), tu.chtf(2981538)).WithMany(tu.chtf(2981499)).HasForeignKey(new[] { tu.chtf(2981588) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(tu.chtf(2981623), tu.chtf(2981530)).WithMany(tu.chtf(2981499)).HasForeignKey(new[] { tu.chtf(2981653) });

                b.HasOne(tu.chtf(2981667), tu.chtf(2981604)).WithMany(tu.chtf(2981499)).HasForeignKey(new[] { tu.chtf(2981700) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(tu.chtf(2981479));

                b.Navigation(tu.chtf(2981538));

                b.Navigation(tu.chtf(2981530));

                b.Navigation(tu.chtf(2981604));
            }

            /// <summary>
            /// Declares two required, cascading many-to-one relationships, each with an explicit
            /// constraint name in place of the generated one.
            /// </summary>
            internal void aswb(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2981717), tu.chtf(2981767)).WithMany(tu.chtf(2981787)).HasForeignKey(new[] { tu.chtf(2981804) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(2981830));

                b.HasOne(tu.chtf(2980870), tu.chtf(2981865)).WithMany(tu.chtf(2980921)).HasForeignKey(new[] { tu.chtf(2980936) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(2980971));

                b.Navigation(tu.chtf(2981767));

                b.Navigation(tu.chtf(2981865));
            }

            /// <summary>
            /// Declares a one-to-one relationship. With WithOne either side could hold the key, so
            /// HasForeignKey takes the dependent type name first to pick the side that stores the
            /// column.
            /// </summary>
            internal void aswc(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2981001), tu.chtf(2981049)).WithOne(tu.chtf(2981065)).HasForeignKey(tu.chtf(2981099), new[] { tu.chtf(2981162) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(2981176));
                b.Navigation(tu.chtf(2981049));
            }

            /// <summary>
            /// Has the same one-to-one shape as aswc, with its own names and constraint name.
            /// </summary>
            internal void aswd(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2981231), tu.chtf(2981279)).WithOne(tu.chtf(2981295)).HasForeignKey(tu.chtf(2981322), new[] { tu.chtf(2980362) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(2980376));
                b.Navigation(tu.chtf(2981279));
            }

            /// <summary>
            /// Also follows the aswc one-to-one shape with a named constraint.
            /// </summary>
            internal void aswe(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2980424), tu.chtf(2980472)).WithOne(tu.chtf(2980488)).HasForeignKey(tu.chtf(2980516), new[] { tu.chtf(2980581) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(2980603));
                b.Navigation(tu.chtf(2980472));
            }

            /// <summary>
            /// This one-to-one relationship has no HasConstraintName, so its constraint keeps EF
            /// Core's generated name.
            /// </summary>
            internal void aswf(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2980644), tu.chtf(2980680)).WithOne(tu.chtf(2980694)).HasForeignKey(tu.chtf(2980723), new[] { tu.chtf(2980774) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.Navigation(tu.chtf(2980680));
            }

            /// <summary>
            /// Declares two required cascading many-to-one relationships that share one inverse
            /// collection key. Only the first sets an explicit constraint name.
            /// </summary>
            internal void aswg(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2980786), tu.chtf(2980824)).WithMany(tu.chtf(2980840)).HasForeignKey(new[] { tu.chtf(2979841) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(2979863));

                b.HasOne(tu.chtf(2979905), tu.chtf(2979941)).WithMany(tu.chtf(2980840)).HasForeignKey(new[] { tu.chtf(2979955) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(tu.chtf(2980824));

                b.Navigation(tu.chtf(2979941));
            }

            /// <summary>
            /// Declares a single required cascading relationship whose constraint name is left to
            /// conventions.
            /// </summary>
            internal void aswh(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2979967), tu.chtf(2980003)).WithMany(tu.chtf(2980009)).HasForeignKey(new[] { tu.chtf(2980037) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.Navigation(tu.chtf(2980003));
            }

            /// <summary>
            /// Pairs a named many-to-one relationship with an unnamed one-to-one relationship, and
            /// both are required and cascade.
            /// </summary>
            internal void aswi(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2980049), tu.chtf(2980099)).WithMany(tu.chtf(2980119)).HasForeignKey(new[] { tu.chtf(2980147) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(2980165));

                // As in aswc, the dependent type is named explicitly so the one-to-one key lands
                // on the intended side.
                b.HasOne(tu.chtf(2980214), tu.chtf(2980200)).WithOne(tu.chtf(2980250)).HasForeignKey(tu.chtf(2980279), new[] { tu.chtf(2980330) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(tu.chtf(2980099));

                b.Navigation(tu.chtf(2980200));
            }

            /// <summary>
            /// Declares three required cascading relationships that share one inverse collection
            /// key, and only the second names its constraint.
            /// </summary>
            internal void aswj(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2980342), tu.chtf(2967075)).WithMany(tu.chtf(2967090)).HasForeignKey(new[] { tu.chtf(2967110) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(tu.chtf(2967210), tu.chtf(2967185)).WithMany(tu.chtf(2967090)).HasForeignKey(new[] { tu.chtf(2967257) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(2967280));

                b.HasOne(tu.chtf(2967131), tu.chtf(2967167)).WithMany(tu.chtf(2967090)).HasForeignKey(new[] { tu.chtf(2967173) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // These Navigation calls run in a different order from the HasOne calls, which is
                // fine because each one only needs its navigation to exist already.
                b.Navigation(tu.chtf(2967075));

                b.Navigation(tu.chtf(2967167));

                b.Navigation(tu.chtf(2967185));
            }

            /// <summary>
            /// Has the same shape as aswi: a named many-to-one relationship plus an unnamed
            /// one-to-one relationship, both cascading.
            /// </summary>
            internal void aswk(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2967312), tu.chtf(2967362)).WithMany(tu.chtf(2967382)).HasForeignKey(new[] { tu.chtf(2967410) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(2967428));

                b.HasOne(tu.chtf(2967486), tu.chtf(2967472)).WithOne(tu.chtf(2967522)).HasForeignKey(tu.chtf(2967551), new[] { tu.chtf(2966578) }).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(tu.chtf(2967362));

                b.Navigation(tu.chtf(2967472));
            }
        }
    }
}
