/*
 * Records, for an Entity Framework Core migration bound to the GalnotoEntities context, how the
 * DAL entity types are linked by foreign keys. A single private method takes a ModelBuilder and
 * works through the dependent entities one by one. For each, it declares the principal with
 * HasOne, the inverse side with WithMany or WithOne, the key property, cascade delete, whether the
 * link is required and, for some links, the database constraint name. It then registers each
 * navigation again with Navigation. Entity types are addressed by full type-name strings, while
 * the relationship, navigation, key and constraint names all come from StringTable.Get lookups by
 * numeric key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20231220095414_RGBLightIconChanged")]
    public partial class RGBLightIconChanged : Migration
    {
        /// <summary>
        /// Only adds relationships to the builder it receives and returns nothing. Every looked-up
        /// name must resolve to the same string the entity and property definitions on that builder
        /// use. If a foreign-key name matches no declared property, EF Core adds it as a shadow
        /// property.
        /// </summary>
        private void ConfigureRelationships(ModelBuilder modelBuilder)
        {
            // These strings are full CLR type names, so renaming or moving a model class means
            // updating the matching Entity string here.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DalldeviceNavigation", b =>
            {
                // With the string overload, HasOne takes the principal's type name first and the
                // navigation on this entity second, while WithMany names the collection on the
                // principal. Cascade combined with IsRequired(true) makes the key non-nullable,
                // and deleting a principal row removes its dependent rows.
                b.HasOne(StringTable.Get(3081732), StringTable.Get(3081776))
                    .WithMany(StringTable.Get(3081785))
                    .HasForeignKey(StringTable.Get(3081810))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true)
                    .HasConstraintName(StringTable.Get(3081817));

                b.HasOne(StringTable.Get(3081867), StringTable.Get(3081918))
                    .WithMany(StringTable.Get(3081942))
                    .HasForeignKey(StringTable.Get(3081963))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true)
                    .HasConstraintName(StringTable.Get(3081985));

                // Each key passed to Navigation is the same one used as a HasOne navigation name
                // above. EF Core throws if Navigation names something no relationship or property
                // defines, so a key changed in one place must change in the other.
                b.Navigation(StringTable.Get(3081918));
                b.Navigation(StringTable.Get(3081776));
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DaldeviceProperty", b =>
            {
                // Both relationships in this block use key 3082050 as the principal type. This
                // entity therefore points at the same principal twice, through two navigations
                // with two separate key properties.
                b.HasOne(StringTable.Get(3082050), StringTable.Get(3082086))
                    .WithMany(StringTable.Get(3082101))
                    .HasForeignKey(StringTable.Get(3082130))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);

                b.HasOne(StringTable.Get(3082050), StringTable.Get(3082151))
                    .WithMany(StringTable.Get(3082152))
                    .HasForeignKey(StringTable.Get(3082175))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);

                b.Navigation(StringTable.Get(3082086));
                b.Navigation(StringTable.Get(3082151));
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DalgwDevice", b =>
            {
                // In a one-to-one link, HasForeignKey takes the dependent's type name first and
                // the key property after it. This tells EF Core which side holds the key, because
                // WithOne alone does not fix that.
                b.HasOne(StringTable.Get(3082182), StringTable.Get(3082218))
                    .WithOne(StringTable.Get(3082224))
                    .HasForeignKey(StringTable.Get(3081227), StringTable.Get(3081268))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);

                // Here the entity has a one-to-one link above and a one-to-many link below, each
                // with its own navigation registered at the end of the block.
                b.HasOne(StringTable.Get(3081280), StringTable.Get(3081320))
                    .WithMany(StringTable.Get(3081338))
                    .HasForeignKey(StringTable.Get(3081356))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);

                b.Navigation(StringTable.Get(3082218));
                b.Navigation(StringTable.Get(3081320));
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DalgwDeviceState", b =>
            {
                // A state entity that depends one-to-one on its principal. With cascade delete,
                // deleting the principal row also deletes its single state row.
                b.HasOne(StringTable.Get(3081372), StringTable.Get(3081408))
                    .WithOne(StringTable.Get(3081422))
                    .HasForeignKey(StringTable.Get(3081442), StringTable.Get(3081484))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);

                b.Navigation(StringTable.Get(3081408));
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DalgwDeviceStateExtent", b =>
            {
                b.HasOne(StringTable.Get(3081496), StringTable.Get(3081532))
                    .WithOne(StringTable.Get(3081546))
                    .HasForeignKey(StringTable.Get(3081560), StringTable.Get(3081604))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);

                b.Navigation(StringTable.Get(3081532));
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DalgwLocation", b =>
            {
                // Both relationships in this block pass key 3081678 to WithMany, but each hangs
                // that inverse collection on a different principal type.
                b.HasOne(StringTable.Get(3081616), StringTable.Get(3081662))
                    .WithMany(StringTable.Get(3081678))
                    .HasForeignKey(StringTable.Get(3081685))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);

                b.HasOne(StringTable.Get(3081707), StringTable.Get(3080717))
                    .WithMany(StringTable.Get(3081678))
                    .HasForeignKey(StringTable.Get(3080729))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);

                b.Navigation(StringTable.Get(3081662));
                b.Navigation(StringTable.Get(3080717));
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DalgwLocationState", b =>
            {
                b.HasOne(StringTable.Get(3080747), StringTable.Get(3080783))
                    .WithOne(StringTable.Get(3080789))
                    .HasForeignKey(StringTable.Get(3080815), StringTable.Get(3080863))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);

                // Only some relationships set a constraint name; the others keep the name EF Core
                // generates by convention. Changing a key used by HasConstraintName changes the
                // constraint name that the migration expects to find in the database.
                b.HasOne(StringTable.Get(3080875), StringTable.Get(3080916))
                    .WithMany(StringTable.Get(3080943))
                    .HasForeignKey(StringTable.Get(3080960))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true)
                    .HasConstraintName(StringTable.Get(3080985));

                b.Navigation(StringTable.Get(3080783));
                b.Navigation(StringTable.Get(3080916));
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DalgwLocationStateExtent", b =>
            {
                b.HasOne(StringTable.Get(3081019), StringTable.Get(3081055))
                    .WithOne(StringTable.Get(3081061))
                    .HasForeignKey(StringTable.Get(3081080), StringTable.Get(3081129))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);

                b.Navigation(StringTable.Get(3081055));
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DalhmLocation", b =>
            {
                // The key used by WithOne here is passed to WithMany in the next relationship,
                // which belongs to a different principal type.
                b.HasOne(StringTable.Get(3081141), StringTable.Get(3081177))
                    .WithOne(StringTable.Get(3081191))
                    .HasForeignKey(StringTable.Get(3081208), StringTable.Get(3080239))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);

                b.HasOne(StringTable.Get(3080251), StringTable.Get(3080299))
                    .WithMany(StringTable.Get(3081191))
                    .HasForeignKey(StringTable.Get(3080317))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true)
                    .HasConstraintName(StringTable.Get(3080341));

                b.Navigation(StringTable.Get(3081177));
                b.Navigation(StringTable.Get(3080299));
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DalhmLocationState", b =>
            {
                b.HasOne(StringTable.Get(3080373), StringTable.Get(3080409))
                    .WithOne(StringTable.Get(3080423))
                    .HasForeignKey(StringTable.Get(3080447), StringTable.Get(3080493))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);

                // Mirrors the block above it: a required one-to-one link to its principal plus a
                // named, cascading one-to-many link. The two Navigation calls that follow list the
                // navigations in the opposite order, which EF Core does not depend on.
                b.HasOne(StringTable.Get(3080505), StringTable.Get(3080550))
                    .WithMany(StringTable.Get(3080565))
                    .HasForeignKey(StringTable.Get(3080588))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true)
                    .HasConstraintName(StringTable.Get(3080609));

                b.Navigation(StringTable.Get(3080550));
                b.Navigation(StringTable.Get(3080409));
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DalhmLocationStateExtent", b =>
            {
                b.HasOne(StringTable.Get(3080653), StringTable.Get(3080693))
                    .WithOne(StringTable.Get(3083783))
                    .HasForeignKey(StringTable.Get(3083799), StringTable.Get(3083837))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);

                b.Navigation(StringTable.Get(3080693));
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DalrgbLight", b =>
            {
                // The three relationships in this block all pass key 3083908 to WithMany, each on
                // a different principal type.
                b.HasOne(StringTable.Get(3083853), StringTable.Get(3083907))
                    .WithMany(StringTable.Get(3083908))
                    .HasForeignKey(StringTable.Get(3083929))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true)
                    .HasConstraintName(StringTable.Get(3083936));

                b.HasOne(StringTable.Get(3083994), StringTable.Get(3084042))
                    .WithMany(StringTable.Get(3083908))
                    .HasForeignKey(StringTable.Get(3084060))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true)
                    .HasConstraintName(StringTable.Get(3084084));

                // No OnDelete or IsRequired is set here. Delete behaviour and whether the link is
                // optional therefore follow EF Core's conventions, which depend on whether the key
                // property is nullable.
                b.HasOne(StringTable.Get(3084138), StringTable.Get(3084174))
                    .WithMany(StringTable.Get(3083908))
                    .HasForeignKey(StringTable.Get(3084180))
                    .HasConstraintName(StringTable.Get(3084192));

                // All three navigations declared by the HasOne calls above are registered again
                // here.
                b.Navigation(StringTable.Get(3083907));
                b.Navigation(StringTable.Get(3084042));
                b.Navigation(StringTable.Get(3084174));
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DalrgbLightState", b =>
            {
                // A one-to-one link that also names its constraint, so the dependent type and key
                // property in HasForeignKey must line up with that constraint in the database.
                b.HasOne(StringTable.Get(3084221), StringTable.Get(3084265))
                    .WithOne(StringTable.Get(3084287))
                    .HasForeignKey(StringTable.Get(3083287), StringTable.Get(3083333))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true)
                    .HasConstraintName(StringTable.Get(3083353));

                b.Navigation(StringTable.Get(3084265));
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DalrgbLightType", b =>
            {
                // This entity combines a named one-to-many link with a named one-to-one link. Both
                // use cascade delete, so removing either principal also deletes the rows of this
                // entity.
                b.HasOne(StringTable.Get(3083397), StringTable.Get(3083448))
                    .WithMany(StringTable.Get(3083462))
                    .HasForeignKey(StringTable.Get(3083486))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true)
                    .HasConstraintName(StringTable.Get(3083498));

                // HasOne uses a different key for the principal type than the one-to-many link
                // above. The key at 3083558 is the navigation name, and it is passed to Navigation
                // again at the end of the block.
                b.HasOne(StringTable.Get(3083572), StringTable.Get(3083558))
                    .WithOne(StringTable.Get(3083616))
                    .HasForeignKey(StringTable.Get(3083641), StringTable.Get(3083688))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true)
                    .HasConstraintName(StringTable.Get(3083708));

                // Every navigation named in a HasOne call in this block appears here. Removing a
                // relationship means removing its Navigation line too, or EF Core will throw.
                b.Navigation(StringTable.Get(3083448));
                b.Navigation(StringTable.Get(3083558));
            });
        }
    }
}
