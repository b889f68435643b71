/*
 * Configures relationships and navigations for a migration's entity model, one method per entity
 * type, each taking that type's EntityTypeBuilder and naming every member by string. The first
 * four methods declare links from the builder's type to a related type with HasOne, WithMany and
 * HasForeignKey, then register the navigations those links create. The remaining methods only call
 * Navigation, so each name they pass must already exist on that entity type when the method runs,
 * or EF Core throws. Since everything is addressed by string, a misspelled or renamed member shows
 * up only when the model is built, not at compile time.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedIconsForSlidingDoorAndPatioDoor : Migration
    {
        private sealed partial class qr
        {
            /// <summary>
            /// Declares two links in which the builder's entity is the dependent side, holding the
            /// foreign key. Both WithMany calls receive tu.chtf(4458965) as the name of the related
            /// side's collection.
            /// </summary>
            internal void ccbo(EntityTypeBuilder b)
            {
                // No IsRequired here, so the foreign key may stay null and a row can exist without
                // a related entity. Cascade still deletes the rows that do point to a deleted
                // principal.
                b.HasOne(tu.chtf(4458901), tu.chtf(4458945)).WithMany(tu.chtf(4458965)).HasForeignKey(tu.chtf(4458990)).OnDelete(DeleteBehavior.Cascade);
                // IsRequired makes the foreign key mandatory: a row cannot be saved without the
                // related entity, and deleting that entity deletes the row.
                b.HasOne(tu.chtf(4462086), tu.chtf(4462139)).WithMany(tu.chtf(4458965)).HasForeignKey(tu.chtf(4462166)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                // Comes after the HasOne calls because Navigation configures an existing
                // navigation; placed above them, EF Core would not find the member and would
                // throw.
                b.Navigation(tu.chtf(4458945));
                b.Navigation(tu.chtf(4462139));
            }

            internal void ccbp(EntityTypeBuilder b)
            {
                // Required, cascading link: each row must reference the related entity and is
                // removed with it.
                b.HasOne(tu.chtf(4462183), tu.chtf(4462221)).WithMany(tu.chtf(4462237)).HasForeignKey(tu.chtf(4462255)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                // Neither OnDelete nor IsRequired is given, so EF Core's default for an optional
                // link applies (ClientSetNull): when the principal is deleted, tracked dependents
                // get a null key instead of being deleted. Both links name the same inverse
                // collection through tu.chtf(4462237).
                b.HasOne(tu.chtf(4462269), tu.chtf(4462310)).WithMany(tu.chtf(4462237)).HasForeignKey(tu.chtf(4462329));
                b.Navigation(tu.chtf(4462221));
                b.Navigation(tu.chtf(4462310));
            }

            internal void ccbq(EntityTypeBuilder b)
            {
                // HasConstraintName replaces the conventional foreign key constraint name.
                // Changing it changes the name the database constraint is expected to have, which
                // later migrations compare against.
                b.HasOne(tu.chtf(4462354), tu.chtf(4462394)).WithMany(tu.chtf(4462404)).HasForeignKey(tu.chtf(4462417)).OnDelete(DeleteBehavior.Cascade).IsRequired().HasConstraintName(tu.chtf(4462433));
                b.Navigation(tu.chtf(4462394));
            }

            internal void ccbr(EntityTypeBuilder b)
            {
                // Single required, cascading link, then its navigation is registered.
                b.HasOne(tu.chtf(4462468), tu.chtf(4462504)).WithMany(tu.chtf(4462518)).HasForeignKey(tu.chtf(4462547)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(tu.chtf(4462504));
            }

            /// <summary>
            /// Only registers a navigation; the link behind it must have been created by a
            /// relationship configuration that ran before this method.
            /// </summary>
            internal void ccbu(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4461589));
            }

            internal void ccbw(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4461756));
            }

            internal void ccbx(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4461792));
            }

            internal void ccby(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4461824));
            }

            internal void ccbz(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4461861));
            }

            internal void ccca(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4461882));
                b.Navigation(tu.chtf(4461906));
            }

            /// <summary>
            /// Literal names must match the entity's property names exactly, just like the computed
            /// ones.
            /// </summary>
            internal void cccb(EntityTypeBuilder b)
            {
                b.Navigation("DeviceTemplates");
            }

            internal void cccc(EntityTypeBuilder b)
            {
                b.Navigation("Conditions");
            }

            internal void cccd(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4462012));
                b.Navigation(tu.chtf(4461095));
                b.Navigation(tu.chtf(4461104));
            }

            internal void ccce(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4461153));
            }

            /// <summary>
            /// Navigation is the same call for collection and reference navigations, so a singular
            /// name such as ScenarioAction needs no different handling.
            /// </summary>
            internal void cccg(EntityTypeBuilder b)
            {
                b.Navigation("Conditions");
                b.Navigation("ScenarioAction");
            }

            internal void ccch(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4461271));
            }

            internal void cccj(EntityTypeBuilder b)
            {
                b.Navigation("Conditions");
                b.Navigation("Triggers");
            }

            internal void ccck(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4461383));
            }

            internal void cccl(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4461388));
                b.Navigation(tu.chtf(4461417));
                b.Navigation(tu.chtf(4461446));
            }

            internal void cccm(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4461470));
            }

            internal void cccn(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4461493));
            }

            internal void ccco(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4461518));
                b.Navigation(tu.chtf(4461533));
            }

            internal void cccp(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4461558));
            }

            internal void cccr(EntityTypeBuilder b)
            {
                b.Navigation("UsersLearningPaths");
            }

            /// <summary>
            /// This entity is the principal of many links, one navigation per name. The order of
            /// these calls does not change the resulting model; duplicates would simply reconfigure
            /// the same navigation.
            /// </summary>
            internal void cccs(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4460621));
                b.Navigation(tu.chtf(4460650));
                b.Navigation(tu.chtf(4460679));
                b.Navigation(tu.chtf(4460696));
                b.Navigation(tu.chtf(4460720));
                b.Navigation(tu.chtf(4460743));
                b.Navigation(tu.chtf(4460766));
                b.Navigation(tu.chtf(4460785));
                b.Navigation(tu.chtf(4460813));
                b.Navigation(tu.chtf(4460839));
                b.Navigation(tu.chtf(4460856));
                b.Navigation(tu.chtf(4460886));
                b.Navigation(tu.chtf(4460917));
                b.Navigation(tu.chtf(4460940));
                b.Navigation(tu.chtf(4460960));
                b.Navigation(tu.chtf(4460982));
                b.Navigation(tu.chtf(4461000));
                b.Navigation(tu.chtf(4461027));
                b.Navigation(tu.chtf(4461053));
                b.Navigation(tu.chtf(4464171));
                b.Navigation(tu.chtf(4464198));
                b.Navigation(tu.chtf(4464255));
                b.Navigation(tu.chtf(4464282));
                b.Navigation(tu.chtf(4464315));
                b.Navigation(tu.chtf(4464336));
                b.Navigation(tu.chtf(4464356));
                b.Navigation(tu.chtf(4464385));
                b.Navigation(tu.chtf(4464415));
            }

            internal void ccct(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4464515));
            }

            /// <summary>
            /// Four navigations on one type; each still needs an existing relationship to succeed.
            /// </summary>
            internal void cccu(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4464559));
                b.Navigation(tu.chtf(4464597));
                b.Navigation(tu.chtf(4463622));
                b.Navigation(tu.chtf(4463650));
            }

            internal void cccv(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4463680));
            }

            internal void cccw(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4463703));
            }

            internal void cccx(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4463723));
            }

            internal void cccy(EntityTypeBuilder b)
            {
                b.Navigation("Actions");
            }

            internal void cccz(EntityTypeBuilder b)
            {
                b.Navigation("Licencings");
            }

            /// <summary>
            /// Registers both named navigations on this entity type; as elsewhere, each must
            /// already exist.
            /// </summary>
            internal void ccda(EntityTypeBuilder b)
            {
                b.Navigation("AnimationInstructions");
                b.Navigation("Icon18");
            }

            /// <summary>
            /// Both names are registered on the same builder, so the entity type exposes a
            /// navigation under each of them.
            /// </summary>
            internal void ccdb(EntityTypeBuilder b)
            {
                b.Navigation("Children");
                b.Navigation("Parent");
            }

            internal void ccdc(EntityTypeBuilder b)
            {
                b.Navigation("ButtonLabels");
                b.Navigation("Customizations");
            }

            internal void ccdd(EntityTypeBuilder b)
            {
                b.Navigation("Devices");
            }

            /// <summary>
            /// Literal and computed names work the same way; only the string that reaches
            /// Navigation matters.
            /// </summary>
            internal void ccde(EntityTypeBuilder b)
            {
                b.Navigation("DeviceButtonLabels");
                b.Navigation("BinaryInputResourceProfile5");
            }

            internal void ccdf(EntityTypeBuilder b)
            {
                b.Navigation("RevocationCertificate");
            }

            /// <summary>
            /// Same body as ccdd; a navigation name only has to be unique within one entity type,
            /// so separate types can each expose one called Devices.
            /// </summary>
            internal void ccdg(EntityTypeBuilder b)
            {
                b.Navigation("Devices");
            }

            internal void ccdj(EntityTypeBuilder b)
            {
                b.Navigation("Reasons");
            }

            internal void ccdk(EntityTypeBuilder b)
            {
                b.Navigation("ActionCondition");
            }

            internal void ccdl(EntityTypeBuilder b)
            {
                b.Navigation("ActionThen");
                b.Navigation("ConditionCondition");
            }

            /// <summary>
            /// Three navigations registered in one pass; an exception on any name stops the calls
            /// after it.
            /// </summary>
            internal void ccdm(EntityTypeBuilder b)
            {
                b.Navigation("ActionThen");
                b.Navigation("Conditions");
                b.Navigation("Triggers");
            }

            internal void ccdn(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4463292));
            }

            internal void ccdo(EntityTypeBuilder b)
            {
                b.Navigation("SensorCondition");
            }

            internal void ccdp(EntityTypeBuilder b)
            {
                b.Navigation("ActionCondition");
            }

            /// <summary>
            /// Registers navigations for two different sets of related rows on one type.
            /// </summary>
            internal void ccdr(EntityTypeBuilder b)
            {
                b.Navigation("Gateways");
                b.Navigation("Sc2MsrCapsuleClasses");
            }

            internal void ccds(EntityTypeBuilder b)
            {
                b.Navigation("DevicesByServer");
            }

            /// <summary>
            /// Same body as ccdu; the shared name is valid as long as each builder's entity type
            /// has its own Event navigation.
            /// </summary>
            internal void ccdt(EntityTypeBuilder b)
            {
                b.Navigation("Event");
            }

            internal void ccdu(EntityTypeBuilder b)
            {
                b.Navigation("Event");
            }

            /// <summary>
            /// Eleven navigations on one type, each name computed by tu.chtf; if any call throws,
            /// the calls after it do not run.
            /// </summary>
            internal void ccdv(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4463501));
                b.Navigation(tu.chtf(4463519));
                b.Navigation(tu.chtf(4463534));
                b.Navigation(tu.chtf(4463549));
                b.Navigation(tu.chtf(4463572));
                b.Navigation(tu.chtf(4463594));
                b.Navigation(tu.chtf(4463615));
                b.Navigation(tu.chtf(4462596));
                b.Navigation(tu.chtf(4462611));
                b.Navigation(tu.chtf(4462621));
                b.Navigation(tu.chtf(4462665));
            }

            internal void ccdw(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4462726));
            }

            internal void ccdx(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4462758));
                b.Navigation(tu.chtf(4462779));
            }

            /// <summary>
            /// Last method in the class; like the others it adds no relationship, so
            /// ScenariosActions must already exist on this type.
            /// </summary>
            internal void ccdy(EntityTypeBuilder b)
            {
                b.Navigation("ScenariosActions");
            }
        }
    }
}
