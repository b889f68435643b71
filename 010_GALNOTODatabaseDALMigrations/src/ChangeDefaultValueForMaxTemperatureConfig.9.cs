/*
 * Declares foreign-key relationships for a migration's target model. Each method receives the
 * EntityTypeBuilder for one entity type and chains HasOne (related type and navigation), WithOne
 * or WithMany (inverse side), HasForeignKey (key properties), an optional HasConstraintName, and
 * usually OnDelete. The methods share no state and do not depend on each other's call order. Each
 * one changes only the builder passed in, so the entity type it configures is set by that builder.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
namespace GALNOTO.Database.DAL.Migrations;

public partial class ChangeDefaultValueForMaxTemperatureConfig : Migration
{
    private sealed partial class TargetModelBuilders
    {
        /// <summary>
        /// Declares a one-to-one relationship with cascading delete and an explicit constraint
        /// name.
        /// </summary>
        internal void ConfigureForeignKeys00(EntityTypeBuilder b)
        {
            // For a one-to-one relationship, EF Core cannot infer which side holds the key. The
            // first HasForeignKey argument therefore names the dependent entity type, and the
            // second names the foreign-key property on it. Deleting the principal row also deletes
            // the dependent row.
            b.HasOne(tu.chtf(404286), tu.chtf(404363)).WithOne(tu.chtf(404372)).HasForeignKey(tu.chtf(404408), tu.chtf(404474))
                .HasConstraintName(tu.chtf(403465))
                .OnDelete(
                    DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys01(EntityTypeBuilder b)
        {
            // This is another one-to-one relationship, so HasForeignKey again takes the dependent
            // type first and then the key property.
            b.HasOne(tu.chtf(403520), tu.chtf(403578)).WithOne(tu.chtf(403595))
                .HasForeignKey(tu.chtf(403624), tu.chtf(403691)).HasConstraintName(tu.chtf(403706))
                .OnDelete(DeleteBehavior.Cascade);
            // This is a one-to-many relationship. Because EF Core already treats the collection
            // side as principal, HasForeignKey takes only the property name(s) and no dependent
            // type.
            b.HasOne(tu.chtf(403762),
                tu.chtf(403814)).WithMany(tu.chtf(403836))
                .HasForeignKey(tu.chtf(403872)).HasConstraintName(tu.chtf(403900))
                .OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys02(EntityTypeBuilder b)
        {
            // The one-to-one relationship is configured first and the one-to-many relationship
            // second. The two are independent, so swapping their order does not change the model.
            b.HasOne(tu.chtf(403952), tu.chtf(407082)).WithOne(tu.chtf(407099))
                .HasForeignKey(tu.chtf(407125), tu.chtf(407181)).HasConstraintName(tu.chtf(407196))
                .OnDelete(DeleteBehavior.Cascade);
            b.HasOne(tu.chtf(407249), tu.chtf(407298)).WithMany(tu.chtf(407317))
                .HasForeignKey(tu.chtf(407350)).HasConstraintName(tu.chtf(407388))
                .OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys03(EntityTypeBuilder b)
        {
            b.HasOne(tu.chtf(407425), tu.chtf(407478)).WithMany(tu.chtf(407501))
                .HasForeignKey(tu.chtf(407522)).HasConstraintName(tu.chtf(407551))
                .OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys04(EntityTypeBuilder b)
        {
            b.HasOne(tu.chtf(406570), tu.chtf(406613)).WithMany(tu.chtf(406634))
                .HasForeignKey(tu.chtf(406658)).HasConstraintName(tu.chtf(406677))
                .OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys05(EntityTypeBuilder b)
        {
            b.HasOne(tu.chtf(406719), tu.chtf(406762)).WithMany(tu.chtf(406783))
                .HasForeignKey(tu.chtf(406802)).HasConstraintName(tu.chtf(406821))
                .OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys06(EntityTypeBuilder b)
        {
            // No HasConstraintName is called here, so EF Core's default foreign-key constraint
            // name is used. A migration that later sets an explicit name would rename the
            // constraint.
            b.HasOne(tu.chtf(406859), tu.chtf(406892)).WithMany(tu.chtf(406911))
                .HasForeignKey(tu.chtf(406918))
                .OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys07(EntityTypeBuilder b)
        {
            // Both relationships use default constraint names and cascade on delete.
            b.HasOne(tu.chtf(406935), tu.chtf(406973)).WithMany(tu.chtf(406994))
                .HasForeignKey(tu.chtf(407009))
                .OnDelete(DeleteBehavior.Cascade);
            b.HasOne(tu.chtf(407028), tu.chtf(406048)).WithMany(tu.chtf(406067))
                .HasForeignKey(tu.chtf(406082))
                .OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys08(EntityTypeBuilder b)
        {
            // OnDelete is not set here, so EF Core picks the delete behavior by convention. The
            // choice depends on whether the foreign-key property is required. This relationship
            // can therefore behave differently from the cascading ones around it.
            b.HasOne(tu.chtf(406099), tu.chtf(406136)).WithMany(tu.chtf(406159))
                .HasForeignKey(tu.chtf(406169));
            // Reuses the WithMany argument from the relationship above, so both relationships give
            // that same inverse collection name on their respective principal side.
            b.HasOne(tu.chtf(406190), tu.chtf(406226)).WithMany(tu.chtf(406159))
                .HasForeignKey(tu.chtf(406232)).OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys09(EntityTypeBuilder b)
        {
            b.HasOne(tu.chtf(406244), tu.chtf(406315)).WithMany(tu.chtf(406326))
                .HasForeignKey(tu.chtf(406355)).OnDelete(DeleteBehavior.Cascade);
            // Shares its WithMany argument with the call above, but unlike that call it sets an
            // explicit constraint name.
            b.HasOne(tu.chtf(406474), tu.chtf(406512)).WithMany(tu.chtf(406326))
                .HasForeignKey(tu.chtf(405504)).HasConstraintName(tu.chtf(405526))
                .OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys10(EntityTypeBuilder b)
        {
            // Three relationships pass the same WithMany argument. Each has its own foreign-key
            // property, and each cascades independently when its principal is deleted.
            b.HasOne(tu.chtf(405573), tu.chtf(405619)).WithMany(tu.chtf(405635))
                .HasForeignKey(tu.chtf(405640)).OnDelete(DeleteBehavior.Cascade);
            b.HasOne(tu.chtf(405662), tu.chtf(405692)).WithMany(tu.chtf(405635))
                .HasForeignKey(tu.chtf(405700)).OnDelete(DeleteBehavior.Cascade);
            b.HasOne(tu.chtf(405714), tu.chtf(405755)).WithMany(tu.chtf(405635))
                .HasForeignKey(tu.chtf(405766)).OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys11(EntityTypeBuilder b)
        {
            // This one-to-one relationship sets no constraint name, so the name comes from EF
            // Core's convention.
            b.HasOne(tu.chtf(405783), tu.chtf(405819)).WithOne(tu.chtf(405825))
                .HasForeignKey(tu.chtf(405854), tu.chtf(405905)).OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys12(EntityTypeBuilder b)
        {
            b.HasOne(tu.chtf(405917), tu.chtf(405963)).WithMany(tu.chtf(405979))
                .HasForeignKey(tu.chtf(405990))
                .OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys13(EntityTypeBuilder b)
        {
            // The two relationships share one WithMany argument. Only the second sets an explicit
            // constraint name.
            b.HasOne(tu.chtf(406004), tu.chtf(409129)).WithMany(tu.chtf(409141))
                .HasForeignKey(tu.chtf(409171))
                .OnDelete(DeleteBehavior.Cascade);
            b.HasOne(tu.chtf(409181), tu.chtf(409227)).WithMany(tu.chtf(409141))
                .HasForeignKey(tu.chtf(409243)).HasConstraintName(tu.chtf(409257))
                .OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys14(EntityTypeBuilder b)
        {
            // Both relationships share the WithMany argument and use default constraint names.
            b.HasOne(tu.chtf(409305), tu.chtf(409345)).WithMany(tu.chtf(409363))
                .HasForeignKey(tu.chtf(409377))
                .OnDelete(DeleteBehavior.Cascade);
            b.HasOne(tu.chtf(409393), tu.chtf(409434)).WithMany(tu.chtf(409363))
                .HasForeignKey(tu.chtf(409445))
                .OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys15(EntityTypeBuilder b)
        {
            // This has the same shape as the method above: two cascading relationships with a
            // shared inverse-navigation argument.
            b.HasOne(tu.chtf(409462), tu.chtf(409502)).WithMany(tu.chtf(409517))
                .HasForeignKey(tu.chtf(409534)).OnDelete(DeleteBehavior.Cascade);
            b.HasOne(tu.chtf(409555), tu.chtf(409588)).WithMany(tu.chtf(409517))
                .HasForeignKey(tu.chtf(408583)).OnDelete(DeleteBehavior.Cascade);
        }
        /// <summary>
        /// A single one-to-many relationship with cascading delete and a default constraint name.
        /// </summary>
        internal void ConfigureForeignKeys17(EntityTypeBuilder b)
        {
            b.HasOne(tu.chtf(408659), tu.chtf(408703)).WithMany(tu.chtf(408714))
                .HasForeignKey(tu.chtf(408734)).OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys18(EntityTypeBuilder b)
        {
            // A single one-to-many relationship with an explicit constraint name.
            b.HasOne(tu.chtf(408751), tu.chtf(408789)).WithMany(tu.chtf(408805))
                .HasForeignKey(tu.chtf(408834)).HasConstraintName(tu.chtf(408848))
                .OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys20(EntityTypeBuilder b)
        {
            // A one-to-one relationship, given as dependent type then key property, followed by an
            // unrelated one-to-many relationship. Both have explicit constraint names.
            b.HasOne(tu.chtf(408150), tu.chtf(408188)).WithOne(tu.chtf(408204))
                .HasForeignKey(tu.chtf(408228), tu.chtf(408282)).HasConstraintName(tu.chtf(408296))
                .OnDelete(DeleteBehavior.Cascade);
            b.HasOne(tu.chtf(408331), tu.chtf(408381)).WithMany(tu.chtf(408409))
                .HasForeignKey(tu.chtf(408432)).HasConstraintName(tu.chtf(408466))
                .OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys21(EntityTypeBuilder b)
        {
            // Two relationships share the WithMany argument, and both use default constraint
            // names.
            b.HasOne(tu.chtf(408500), tu.chtf(408546)).WithMany(tu.chtf(408567))
                .HasForeignKey(tu.chtf(407558)).OnDelete(DeleteBehavior.Cascade);
            b.HasOne(tu.chtf(407577), tu.chtf(407618)).WithMany(tu.chtf(408567))
                .HasForeignKey(tu.chtf(407629))
                .OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys22(EntityTypeBuilder b)
        {
            // The first two relationships share a WithMany argument and the third uses its own.
            // All three set explicit constraint names and cascade on delete.
            b.HasOne(tu.chtf(407646), tu.chtf(407773)).WithMany(tu.chtf(407803))
                .HasForeignKey(tu.chtf(407818)).HasConstraintName(tu.chtf(407846))
                .OnDelete(DeleteBehavior.Cascade);
            b.HasOne(tu.chtf(407889), tu.chtf(407940)).WithMany(tu.chtf(407803))
                .HasForeignKey(tu.chtf(407969)).HasConstraintName(tu.chtf(407996))
                .OnDelete(DeleteBehavior.Cascade);
            b.HasOne(tu.chtf(408037), tu.chtf(394775)).WithMany(tu.chtf(394795))
                .HasForeignKey(tu.chtf(394811)).HasConstraintName(tu.chtf(394829))
                .OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys23(EntityTypeBuilder b)
        {
            // Two cascading relationships share the WithMany argument and use default constraint
            // names.
            b.HasOne(tu.chtf(394864), tu.chtf(394904)).WithMany(tu.chtf(394922))
                .HasForeignKey(tu.chtf(394935)).OnDelete(DeleteBehavior.Cascade);
            b.HasOne(tu.chtf(394951), tu.chtf(394984)).WithMany(tu.chtf(394922))
                .HasForeignKey(tu.chtf(395003)).OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys24(EntityTypeBuilder b)
        {
            // A one-to-one relationship with no constraint name. The dependent entity type is
            // passed before the key property.
            b.HasOne(tu.chtf(395012), tu.chtf(395048)).WithOne(tu.chtf(395062))
                .HasForeignKey(tu.chtf(395091), tu.chtf(395142))
                .OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys25(EntityTypeBuilder b)
        {
            // Two relationships share the WithMany argument. Only the first names its constraint.
            b.HasOne(tu.chtf(395154), tu.chtf(395192)).WithMany(tu.chtf(395208))
                .HasForeignKey(tu.chtf(394246)).HasConstraintName(tu.chtf(394260))
                .OnDelete(DeleteBehavior.Cascade);
            b.HasOne(tu.chtf(394310), tu.chtf(394346)).WithMany(tu.chtf(395208))
                .HasForeignKey(tu.chtf(394352)).OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys26(EntityTypeBuilder b)
        {
            // A single cascading one-to-many relationship.
            b.HasOne(tu.chtf(394364), tu.chtf(394400)).WithMany(tu.chtf(394414))
                .HasForeignKey(tu.chtf(394442))
                .OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys27(EntityTypeBuilder b)
        {
            // Three relationships share one WithMany argument. Only the second one sets an
            // explicit constraint name.
            b.HasOne(tu.chtf(394454), tu.chtf(394499)).WithMany(tu.chtf(394514))
                .HasForeignKey(tu.chtf(394534)).OnDelete(DeleteBehavior.Cascade);
            b.HasOne(tu.chtf(394555), tu.chtf(394602)).WithMany(tu.chtf(394514))
                .HasForeignKey(tu.chtf(394627)).HasConstraintName(tu.chtf(394650))
                .OnDelete(DeleteBehavior.Cascade);
            b.HasOne(tu.chtf(394682), tu.chtf(394718)).WithMany(tu.chtf(394514))
                .HasForeignKey(tu.chtf(394724)).OnDelete(DeleteBehavior.Cascade);
        }
        internal void ConfigureForeignKeys28(EntityTypeBuilder b)
        {
            // A named one-to-many relationship followed by an unnamed one-to-one relationship. For
            // the one-to-one, HasForeignKey again takes the dependent type before the key
            // property.
            b.HasOne(tu.chtf(394736), tu.chtf(393762)).WithMany(tu.chtf(393782))
                .HasForeignKey(tu.chtf(393810)).HasConstraintName(tu.chtf(393838))
                .OnDelete(DeleteBehavior.Cascade);
            b.HasOne(tu.chtf(393882), tu.chtf(393918)).WithOne(tu.chtf(393924))
                .HasForeignKey(tu.chtf(393953), tu.chtf(394004)).OnDelete(DeleteBehavior.Cascade);
        }
    }
}
