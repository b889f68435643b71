/*
 * Declares the foreign-key relationships among the entity types of this migration's target model,
 * using Entity Framework Core's string-based model builder. Each method of the nested class
 * receives the non-generic builder for one entity type. It declares the relationships in which
 * that type is the dependent side, naming the related type, the navigations and the key properties
 * as strings rather than CLR members. A relationship starts with HasOne, is completed with
 * WithMany or WithOne, and then gets its foreign key, its delete behavior and, in some cases,
 * requiredness and a constraint name. The methods share no state, and within each method every
 * Navigation call comes after the HasOne call that created that navigation.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddWeatherNightImages : Migration
    {
        private sealed partial class qu
        {
            /// <summary>
            /// All three relationships here cascade on delete. Only the third calls IsRequired, so
            /// the first two keep an optional foreign key: a row may have no principal, but one
            /// that has a principal is still deleted along with it.
            /// </summary>
            internal void ceem(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The first argument to HasOne names the related principal type and the second
                // names the navigation on this entity. WithMany names the inverse collection on
                // the principal, and HasForeignKey names the key property on this entity.
                b.HasOne(tu.chtf(4692579), tu.chtf(4692617))
                    .WithMany(tu.chtf(4692633))
                    .HasForeignKey(tu.chtf(4692646))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                // This passes the same WithMany key as the relationship above but targets a
                // different related type, so the inverse collection lives on a different
                // principal.
                b.HasOne(tu.chtf(4692668), tu.chtf(4692660))
                    .WithMany(tu.chtf(4692633))
                    .HasForeignKey(tu.chtf(4692706))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                // IsRequired makes this foreign key non-nullable, so every row must reference a
                // principal, unlike the two optional relationships above.
                b.HasOne(tu.chtf(4692712), tu.chtf(4692753))
                    .WithMany(tu.chtf(4692633))
                    .HasForeignKey(tu.chtf(4692764))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                // Navigation looks a navigation up by name on this entity, so it must follow the
                // HasOne that created it. If it is moved above that call, EF Core finds no such
                // navigation and throws.
                b.Navigation(tu.chtf(4692617));
                b.Navigation(tu.chtf(4692660));
                b.Navigation(tu.chtf(4692753));
            }

            internal void ceen(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // WithOne makes this a one-to-one link, so HasForeignKey takes two strings. The
                // first names the entity type that holds the key and the second names the key
                // property. EF Core needs the dependent named here because either side of a
                // one-to-one could carry the key.
                b.HasOne(tu.chtf(4692781), tu.chtf(4692817))
                    .WithOne(tu.chtf(4692831))
                    .HasForeignKey(tu.chtf(4692852), tu.chtf(4692911))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(tu.chtf(4692817));
            }

            internal void ceeo(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This is a required one-to-many link: each row needs a principal, and deleting
                // the principal deletes its rows.
                b.HasOne(tu.chtf(4692923), tu.chtf(4692961))
                    .WithMany(tu.chtf(4692977))
                    .HasForeignKey(tu.chtf(4692988))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(tu.chtf(4692961));
            }

            internal void ceep(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This is the first of two required relationships whose WithMany calls use the
                // same key, each against its own related type.
                b.HasOne(tu.chtf(4691986), tu.chtf(4692020))
                    .WithMany(tu.chtf(4692032))
                    .HasForeignKey(tu.chtf(4692062))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                // HasConstraintName gives the database foreign-key constraint an explicit name
                // instead of one EF Core derives by convention. Changing this string changes the
                // constraint name that the model expects.
                b.HasOne(tu.chtf(4692072), tu.chtf(4692118))
                    .WithMany(tu.chtf(4692032))
                    .HasForeignKey(tu.chtf(4692134))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4692148));

                b.Navigation(tu.chtf(4692020));
                b.Navigation(tu.chtf(4692118));
            }

            internal void ceeq(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(4692196), tu.chtf(4692236))
                    .WithMany(tu.chtf(4692254))
                    .HasForeignKey(tu.chtf(4692268))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                // This is required like the relationship above. The navigation key registered
                // later is the second argument here, not the first.
                b.HasOne(tu.chtf(4692303), tu.chtf(4692284))
                    .WithMany(tu.chtf(4692254))
                    .HasForeignKey(tu.chtf(4692336))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(tu.chtf(4692236));
                b.Navigation(tu.chtf(4692284));
            }

            internal void ceer(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // There is no IsRequired, so the key is optional, while the Cascade delete
                // behavior still applies to rows that do reference a principal.
                b.HasOne(tu.chtf(4692353), tu.chtf(4692393))
                    .WithMany(tu.chtf(4692408))
                    .HasForeignKey(tu.chtf(4692425))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                // Unlike the optional relationship above, this one is required, so rows cannot
                // exist without this principal.
                b.HasOne(tu.chtf(4692457), tu.chtf(4692446))
                    .WithMany(tu.chtf(4692408))
                    .HasForeignKey(tu.chtf(4744722))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(tu.chtf(4692393));
                b.Navigation(tu.chtf(4692446));
            }

            internal void cees(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This is a single required one-to-many link, and its navigation is registered
                // right after it.
                b.HasOne(tu.chtf(4744739), tu.chtf(4744769))
                    .WithMany(tu.chtf(4744777))
                    .HasForeignKey(tu.chtf(4744784))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(tu.chtf(4744769));
            }

            internal void ceet(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(4744798), tu.chtf(4744839))
                    .WithMany(tu.chtf(4744850))
                    .HasForeignKey(tu.chtf(4744865))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(tu.chtf(4744839));
            }

            internal void ceeu(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This is a required relationship with an explicit constraint name, so the
                // database name does not follow EF Core's naming convention.
                b.HasOne(tu.chtf(4744882), tu.chtf(4744920))
                    .WithMany(tu.chtf(4744936))
                    .HasForeignKey(tu.chtf(4744965))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4744987));

                b.Navigation(tu.chtf(4744920));
            }

            internal void ceev(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Both relationships in this method set explicit constraint names and use
                // different WithMany keys.
                b.HasOne(tu.chtf(4745019), tu.chtf(4745057))
                    .WithMany(tu.chtf(4745073))
                    .HasForeignKey(tu.chtf(4745102))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4745116));

                // The navigation key passed second here is the one registered by the second
                // Navigation call below.
                b.HasOne(tu.chtf(4745164), tu.chtf(4745148))
                    .WithMany(tu.chtf(4745210))
                    .HasForeignKey(tu.chtf(4744215))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4744229));

                b.Navigation(tu.chtf(4745057));
                b.Navigation(tu.chtf(4745148));
            }

            internal void ceew(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This is a one-to-one link whose dependent type is named in HasForeignKey. The
                // explicit constraint name fixes the name of the database constraint.
                b.HasOne(tu.chtf(4744274), tu.chtf(4744312))
                    .WithOne(tu.chtf(4744328))
                    .HasForeignKey(tu.chtf(4744352), tu.chtf(4744406))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4744420));

                // This is a one-to-many link that sits beside the one-to-one above. Both are
                // required and cascade.
                b.HasOne(tu.chtf(4744455), tu.chtf(4744505))
                    .WithMany(tu.chtf(4744533))
                    .HasForeignKey(tu.chtf(4744556))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4744590));

                b.Navigation(tu.chtf(4744312));

                b.Navigation(tu.chtf(4744505));
            }

            internal void ceex(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This is a required one-to-one link. The first HasForeignKey argument names the
                // type that stores the key column.
                b.HasOne(tu.chtf(4744624), tu.chtf(4744660))
                    .WithOne(tu.chtf(4744674))
                    .HasForeignKey(tu.chtf(4744703), tu.chtf(4743730))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(tu.chtf(4744660));
            }

            internal void ceey(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The key is optional with cascade delete, so rows without a principal are
                // allowed.
                b.HasOne(tu.chtf(4743742), tu.chtf(4743780))
                    .WithMany(tu.chtf(4743801))
                    .HasForeignKey(tu.chtf(4743816))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                // Without OnDelete or IsRequired, this optional relationship falls back to EF
                // Core's default delete behavior rather than Cascade. Deleting its principal
                // therefore does not remove these rows the way the other two relationships in this
                // method do.
                b.HasOne(tu.chtf(4743904), tu.chtf(4743942))
                    .WithMany(tu.chtf(4743950))
                    .HasForeignKey(tu.chtf(4743966));

                b.HasOne(tu.chtf(4743843), tu.chtf(4743876))
                    .WithMany(tu.chtf(4743801))
                    .HasForeignKey(tu.chtf(4743895))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(tu.chtf(4743780));

                // The order of the Navigation calls need not match the order of the HasOne calls.
                // Each call only needs its relationship to be declared above it.
                b.Navigation(tu.chtf(4743942));

                b.Navigation(tu.chtf(4743876));
            }

            internal void ceez(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This is the first of three required relationships with explicit constraint
                // names, and it shares its WithMany key with the third.
                b.HasOne(tu.chtf(4743972), tu.chtf(4744024))
                    .WithMany(tu.chtf(4744054))
                    .HasForeignKey(tu.chtf(4744069))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4744097));

                // Its WithMany key differs from the other two, so its inverse collection is
                // configured separately.
                b.HasOne(tu.chtf(4744184), tu.chtf(4744164))
                    .WithMany(tu.chtf(4743210))
                    .HasForeignKey(tu.chtf(4743226))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4743244));

                b.HasOne(tu.chtf(4743287), tu.chtf(4744143))
                    .WithMany(tu.chtf(4744054))
                    .HasForeignKey(tu.chtf(4743338))
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4743365));

                b.Navigation(tu.chtf(4744024));

                b.Navigation(tu.chtf(4744164));

                b.Navigation(tu.chtf(4744143));
            }

            internal void cefa(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This is the only relationship in this method. It is optional and has no
                // OnDelete, so EF Core's default delete behavior applies.
                b.HasOne(tu.chtf(4743406), tu.chtf(4743451))
                    .WithMany(tu.chtf(4743466))
                    .HasForeignKey(tu.chtf(4743483));

                b.Navigation(tu.chtf(4743451));
            }
        }
    }
}
