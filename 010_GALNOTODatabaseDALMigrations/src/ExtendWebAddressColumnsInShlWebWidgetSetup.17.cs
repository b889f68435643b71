/*
 * Holds Entity Framework Core model-building steps, grouped by entity, for a migration partial
 * class. Each method takes a non-generic EntityTypeBuilder for one entity type and does one of two
 * things: it declares one-to-many relationships using string type and property names, or it
 * configures navigations by name so they belong to the built model. Within a method, the
 * relationship blocks run before the Navigation calls that reference the navigations those blocks
 * create. The shown methods read and write no fields, and the caller decides which entity's
 * builder each method receives.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
public partial class ExtendWebAddressColumnsInShlWebWidgetSetup : Migration
{
    private sealed partial class ModelBuilderActions
    {
        /// <summary>
        /// Makes this entity the dependent of a Zone and of a Usage principal, each owning a
        /// UfBQqdabyYtypoWto collection, then configures the JaneRoe reference. The principal types
        /// are given as strings, so a renamed or moved type fails only when the model is built, not
        /// at compile time.
        /// </summary>
        internal void ConfigureEntity01(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            {
                // HasOne with a type name and a navigation name puts the foreign key on this
                // entity, and JaneRoe is the reference from here to the principal.
                var reference = b.HasOne("YOUVI.Database.DAL.Models.Zone", "JaneRoe");
                // WithMany names the inverse collection on the principal, which makes this a
                // one-to-many relationship.
                var relationship = reference.WithMany("UfBQqdabyYtypoWto");
                // HasForeignKey takes a params list of property names: one name gives a
                // single-column key, and several would form a composite key whose order must match
                // the principal key.
                var foreignKeys = new[] { "IdZone" };
                var withForeignKey = relationship.HasForeignKey(foreignKeys);
                // Cascade means deleting a Zone also deletes its dependents. There is no
                // IsRequired call here, so whether IdZone may be null follows its CLR type by
                // convention.
                withForeignKey.OnDelete(DeleteBehavior.Cascade);
            }
            {
                var reference = b.HasOne("YOUVI.Database.DAL.Models.Usage", "JaneRoe");
                var relationship = reference.WithMany("UfBQqdabyYtypoWto");
                var foreignKeys = new[] { "IdUsage" };
                // IsRequired(true) makes IdUsage non-nullable, so each dependent must point at an
                // existing Usage. Together with Cascade, deleting that Usage deletes the
                // dependents as well.
                relationship.HasForeignKey(foreignKeys).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            }
            // Navigation configures a navigation that must already exist on the entity type, which
            // is why it comes after the HasOne blocks that define JaneRoe.
            b.Navigation("JaneRoe");
            b.Navigation("JaneRoe");
        }

        /// <summary>
        /// Links this entity to two principals by string names. Only the first relationship fixes
        /// its delete behavior and requiredness explicitly.
        /// </summary>
        internal void ConfigureEntity02(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            {
                var reference = b.HasOne("PrincipalEntity1", "Navigation1");
                // Each principal gets its own Dependents collection, so repeating the name across
                // the two blocks is resolved per principal type.
                var relationship = reference.WithMany("Dependents");
                var foreignKeys = new[] { "ForeignKey1" };
                relationship.HasForeignKey(foreignKeys).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            }
            {
                var reference = b.HasOne("PrincipalEntity2", "Navigation2");
                var relationship = reference.WithMany("Dependents");
                var foreignKeys = new[] { "ForeignKey2" };
                // Neither OnDelete nor IsRequired is set, so EF Core conventions decide both from
                // the nullability of ForeignKey2. A non-nullable key gives a required, cascading
                // relationship; a nullable key gives an optional relationship with ClientSetNull.
                relationship.HasForeignKey(foreignKeys);
            }
            // These calls follow both HasOne blocks because Navigation1 and Navigation2 exist only
            // once those blocks have run.
            b.Navigation("Navigation1");
            b.Navigation("Navigation2");
        }

        /// <summary>
        /// Configures a required, cascading link to Usage, as in the second block of
        /// ConfigureEntity01, and also names the database constraint.
        /// </summary>
        internal void ConfigureEntity03(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            {
                var reference = b.HasOne("YOUVI.Database.DAL.Models.Usage", "JaneRoe");
                var relationship = reference.WithMany("UfBQqdabyYtypoWto");
                var foreignKeys = new[] { "IdUsage" };
                // HasConstraintName replaces the conventional FK_dependent_principal_column name
                // in generated SQL. Any later migration that drops or renames this constraint has
                // to use "ForeignKeyConstraint" exactly.
                relationship.HasForeignKey(foreignKeys).OnDelete(DeleteBehavior.Cascade).IsRequired(true).HasConstraintName("ForeignKeyConstraint");
            }
            b.Navigation("JaneRoe");
        }

        /// <summary>
        /// Makes this entity a required, cascading dependent of the Device type, keyed by
        /// DeviceIid.
        /// </summary>
        internal void ConfigureEntity04(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            {
                var reference = b.HasOne("TaldaLor.API.Model.Device", "JaneRoe");
                var relationship = reference.WithMany("UfBQqdabyYtypoWto");
                var foreignKeys = new[] { "DeviceIid" };
                // Holding the foreign-key builder in a variable before chaining gives the same
                // configuration as the one-line chains in the other blocks.
                var withForeignKey = relationship.HasForeignKey(foreignKeys);
                withForeignKey.OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            }
            b.Navigation("JaneRoe");
        }

        /// <summary>
        /// The following single-line methods configure navigations that earlier conventions or
        /// relationships have already placed on each entity.
        /// </summary>
        internal void ConfigureEntity05(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // nameof produces only the final member name, here VirtualDevice. The type written
            // before it only makes the compiler check that such a property exists; the entity
            // actually configured is whichever type b was created for.
            b.Navigation(nameof(TaldaLor.API.Model.Device.VirtualDevice));
        }

        internal void ConfigureEntity06(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(nameof(SpookyApiResultCachedData.VirtualDevice));
        }

        internal void ConfigureEntity07(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Refers to the Device navigation of the entity passed in. Renaming Device on
            // SimpleValueConversionParameter breaks compilation here, which keeps the string in
            // step with the property.
            b.Navigation(nameof(SimpleValueConversionParameter.Device));
        }

        internal void ConfigureEntity08(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Configures three navigations in turn. Each call looks up its name on the entity
            // independently, so the order among them has no effect.
            b.Navigation(nameof(DeviceValueChange.Device));
            b.Navigation(nameof(DeviceValueChange.IdDeviceNavigation));
            b.Navigation(nameof(DeviceValueChange.IdUsageNavigation));
        }

        /// <summary>
        /// This method and the next two each configure a navigation called Navigation1 on different
        /// builders, and the name is resolved separately for each entity type.
        /// </summary>
        internal void ConfigureEntity09(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation("Navigation1");
        }

        internal void ConfigureEntity10(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation("Navigation1");
        }

        internal void ConfigureEntity11(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation("Navigation1");
        }

        internal void ConfigureEntity12(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Locations is taken from SimpleHouse by nameof, so the compiler catches a rename of
            // that collection.
            b.Navigation(nameof(SimpleHouse.Locations));
        }

        internal void ConfigureEntity13(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Zones and Usages are two separate navigations; configuring one has no effect on the
            // other.
            b.Navigation(nameof(SimpleHouse.Zones));
            b.Navigation(nameof(SimpleHouse.Usages));
        }

        internal void ConfigureEntity14(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(nameof(TaldaLor.API.Model.Device.ConversionParams));
        }

        internal void ConfigureEntity15(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(nameof(TaldaLor.API.Model.Device.Services));
        }

        internal void ConfigureEntity16(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // The nameof argument is split across lines only for layout; the string passed is
            // still ShlWebWidgetSetups_IndirectShlWeb.
            b.Navigation(
                nameof(ShlWebWidgetSetup.ShlWebWidgetSetups_IndirectShlWeb)
            );
            b.Navigation(nameof(ShlWebWidgetSetup.ShlWebs_IndirectShlWeb));
            b.Navigation(nameof(ShlWebWidgetSetup.IndirectShlWebWidgetSetup));
        }

        internal void ConfigureEntity17(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Only the name ShlWebWidgetSetup reaches the builder, taken here from the ShlWebs
            // type.
            b.Navigation(nameof(ShlWebs.ShlWebWidgetSetup));
        }

        internal void ConfigureEntity18(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Both names come from SimpleShlWebCachedData, but they are applied to whatever entity
            // b describes.
            b.Navigation(nameof(SimpleShlWebCachedData.ShlChartWidgetsSetups_ShlWeb));
            b.Navigation(nameof(SimpleShlWebCachedData.ShlWeb));
        }

        internal void ConfigureEntity19(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(nameof(SimpleShlWebWithDeviceDataCachedData.ShlChartWidgetsSetups_ShlWeb));
            b.Navigation(nameof(SimpleShlWebWithDeviceDataCachedData.ShlWeb));
        }

        internal void ConfigureEntity20(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Configures the ShlDevice navigation, checked at compile time against the Device
            // model type.
            b.Navigation(nameof(TaldaLor.API.Model.Device.ShlDevice));
        }

        internal void ConfigureEntity21(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Both navigations are looked up by name on the same builder.
            b.Navigation(nameof(SimpleShlWebCachedData.ShlWebConfigurationWrapper));
            b.Navigation(
                nameof(SimpleShlWebCachedData.ShlWebWidgetSetup)
            );
        }

        internal void ConfigureEntity22(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(nameof(SimpleShlWebWithDeviceDataCachedData.ShlWebConfigurationWrapper));
        }

        internal void ConfigureEntity23(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Mixes names from SimpleShlWebWithDeviceDataCachedData and ShlWebWidgetSetup. Each
            // resolves to a plain string, so all three must exist on the single entity this
            // builder configures.
            b.Navigation(nameof(SimpleShlWebWithDeviceDataCachedData.ShlWebWidgetSetup));
            b.Navigation(nameof(ShlWebWidgetSetup.ShlChartWidgetOptions_ShlWebWidgetSetup));
            b.Navigation(nameof(ShlWebWidgetSetup.ShlWeb));
        }

        internal void ConfigureEntity24(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(nameof(ShlWebWidget.ShlWebs_ShlWebWidget));
        }

        internal void ConfigureEntity25(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(nameof(ShlChartDataSets.ShlChartDataSetParams));
        }

        internal void ConfigureEntity26(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(nameof(ShlWeb.ShlChartWidgetsSetups));
        }

        internal void ConfigureEntity27(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // The nested nameof passes ShlChartWidgetsSetup_SimpleShlWebWidgetSetup as a single
            // string.
            b.Navigation(
                nameof(
                        ShlWebWidgetSetup.ShlChartWidgetsSetup_SimpleShlWebWidgetSetup
                    ));
            // A string literal gets no compile-time check, unlike the nameof call above, so
            // renaming that property surfaces only when the model is built.
            b.Navigation("Navigation1");
        }

        internal void ConfigureEntity28(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(
                nameof(
                        ShlWebWidgetSetup.ShlWebWidgetSetups_IndirectShlWeb
                    )
            );
        }

        /// <summary>
        /// Configures the most navigations of any method here: thirteen through nameof and sixteen
        /// numbered string names. None of these calls creates a relationship, so each one only
        /// requires its navigation to already exist on the entity.
        /// </summary>
        internal void ConfigureEntity29(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(nameof(ShlWebWidgetSetup.ShlChartWidgetOptions_ShlWebWidgetSetup));
            b.Navigation(nameof(ShlWebWidgetSetup.ShlChartWidgetsSetup_SimpleShlWebWidgetSetup));
            b.Navigation(nameof(ShlWebWidgetSetup.ShlWebWidgetSetups_IndirectShlWeb));
            b.Navigation(nameof(ShlWebWidgetSetup.ShlWebWidgetSetups_DirectShlWeb));
            b.Navigation(nameof(ShlWebWidgetSetup.ShlWeb));
            b.Navigation(nameof(ShlWebWidgetSetup.ShlWebs_IndirectShlWeb));
            b.Navigation(nameof(ShlWebWidgetSetup.ShlWebs_DirectShlWeb));
            b.Navigation(nameof(ShlWebWidgetSetup.PackageApp));
            b.Navigation(nameof(ShlWebWidgetSetup.Widget));
            b.Navigation(nameof(ShlWebWidgetSetup.DirectShlWebWidgetSetup));
            b.Navigation(nameof(ShlWebWidgetSetup.IndirectShlWebWidgetSetup));
            b.Navigation(nameof(ShlWebWidgetSetup.DirectShlWeb));
            b.Navigation(
                nameof(ShlWebWidgetSetup.IndirectShlWeb)
            );
            // The numbered names are literals and are resolved against the entity's navigations by
            // exact, case-sensitive match.
            b.Navigation("Navigation1");
            b.Navigation("Navigation2");
            b.Navigation("Navigation3");
            b.Navigation("Navigation4");
            b.Navigation("Navigation5");
            b.Navigation("Navigation6");
            b.Navigation("Navigation7");
            b.Navigation("Navigation8");
            b.Navigation("Navigation9");
            b.Navigation("Navigation10");
            b.Navigation("Navigation11");
            b.Navigation("Navigation12");
            b.Navigation("Navigation13");
            b.Navigation("Navigation14");
            b.Navigation("Navigation15");
            b.Navigation("Navigation16");
        }

        internal void ConfigureEntity30(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(
                nameof(ShlWebWidgetSetup.IndirectShlWebWidgetSetup)
            );
        }

        internal void ConfigureEntity31(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Pulls names from two types through nameof. Every one of them must be a navigation of
            // the single entity b configures.
            b.Navigation(nameof(SimpleShlWebWithDeviceDataCachedData.ShlWebWidgetWithDeviceData));
            b.Navigation(nameof(ShlWebWidgetWithDeviceData.ShlWebs_ShlWebWidgetWithDeviceData));
            b.Navigation(nameof(ShlWebWidgetWithDeviceData.ShlWebWidgetSetup));
            b.Navigation(nameof(ShlWebWidgetWithDeviceData.ShlWebWidget));
        }

        internal void ConfigureEntity32(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation("Navigation1");
        }

        internal void ConfigureEntity33(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation("Navigation1");
        }

        internal void ConfigureEntity34(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation("Navigation1");
        }

        internal void ConfigureEntity35(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation("Navigation1");
        }

        /// <summary>
        /// ShlWebConfigurationWrapper and ShlWebWidgetSetup are configured as two separate
        /// navigations of the entity.
        /// </summary>
        internal void ConfigureEntity36(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(nameof(ShlWeb.ShlWebConfigurationWrapper));
            b.Navigation(nameof(ShlWeb.ShlWebWidgetSetup));
        }

        internal void ConfigureEntity37(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(nameof(ShlWeb.ShlWebWidget));
            // The multi-line nameof still yields only ShlWebWidgets.
            b.Navigation(
                nameof(
                        ShlWeb.ShlWebWidgets
                    )
            );
        }

        internal void ConfigureEntity38(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Here a literal is used where nearby methods use nameof, so this name has no
            // compile-time link to a property.
            b.Navigation("IndirectShlWebWidgetSetup");
            b.Navigation(nameof(ShlWeb.ShlWebWidgets));
        }

        internal void ConfigureEntity39(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Configures the Zone reference, with its name checked against ShlWeb.
            b.Navigation(nameof(ShlWeb.Zone));
        }

        internal void ConfigureEntity40(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Each of the ShlWebConfiguration methods configures one navigation, on the builder
            // each call receives.
            b.Navigation(nameof(ShlWebConfiguration.ShlChartWidgetOptions_ShlWebConfiguration));
        }

        internal void ConfigureEntity41(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(nameof(ShlWebConfiguration.ShlWebConfigurationWrapper));
        }

        internal void ConfigureEntity42(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(nameof(ShlWebConfiguration.ShlWeb));
        }

        internal void ConfigureEntity43(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Configures the collection that links configurations back to the wrapper.
            b.Navigation(nameof(ShlWebConfigurationWrapper.ShlWebConfigurations_ShlWebConfigurationWrapper));
        }

        internal void ConfigureEntity44(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(nameof(ShlWebConfigurationWrapper.ShlWebConfiguration));
        }

        internal void ConfigureEntity45(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // PackageApp is taken from ShlWebsSetup here, but the name is resolved on whichever
            // entity b belongs to.
            b.Navigation(nameof(ShlWebsSetup.PackageApp));
        }

        internal void ConfigureEntity46(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // The multi-line nameof passes ShlWebs_ShlWebWidget.
            b.Navigation(
                nameof(ShlWebWidget.ShlWebs_ShlWebWidget)
            );
            b.Navigation(nameof(ShlWebWidget.Widget));
        }

        internal void ConfigureEntity47(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Three navigations are configured in turn.
            b.Navigation(nameof(ShlChartDataSetParams.ShlChartTelegramFilters));
            b.Navigation(nameof(ShlChartDataSetParams.ShlChartDataSets));
            // Only the name ShlChartDevice reaches the builder, so the ShlChartImportService
            // prefix does not choose which entity is configured.
            b.Navigation(nameof(ShlChartImportService.ShlChartDevice));
        }

        internal void ConfigureEntity48(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(nameof(ShlChartDataSets.ShlChartTelegramFilter));
        }

        internal void ConfigureEntity49(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // This method and the next each configure one of two distinct names,
            // ShlChartDatapoint_ShlChartModeOptions and its variant ending in 2.
            b.Navigation(nameof(ShlChartModeOptions.ShlChartDatapoint_ShlChartModeOptions));
        }

        internal void ConfigureEntity50(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(nameof(ShlChartModeOptions.ShlChartDatapoint_ShlChartModeOptions2));
        }

        internal void ConfigureEntity51(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Configures the history-mode link; ConfigureEntity52 covers the live-mode
            // counterpart.
            b.Navigation(nameof(ShlChartModeOptions.ShlChartWidgetsSetup_HistoryModeOptions));
        }

        internal void ConfigureEntity52(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Widget and the live-mode setup navigation are both configured on the same builder.
            b.Navigation(nameof(ShlChartModeOptions.Widget));
            b.Navigation(nameof(ShlChartModeOptions.ShlChartWidgetsSetup_LiveModeOptions));
        }

        internal void ConfigureEntity53(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(
                nameof(ShlChartModeOptions.ShlChartWidgetOptions_ShlChartModeOptions)
            );
        }

        internal void ConfigureEntity54(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // The datapoint's link to another ShlChartDatapoint is configured by name like the
            // rest.
            b.Navigation(nameof(ShlChartDatapoints.ShlChartDatapoint_ShlChartDatapoint));
        }

        internal void ConfigureEntity55(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Navigation(
                nameof(ShlChartDatapoint.ShlChartDatapoint_ShlChartModeOptions)
            );
        }

        internal void ConfigureEntity56(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Collects names from four model types, and all of them become plain strings on one
            // builder. For example, ShlWeb here refers to whatever navigation of that name this
            // entity has, not to a member of ShlWebWidgetSetup.
            b.Navigation(nameof(ShlChartWidgetOptions.Widget));
            b.Navigation(nameof(ShlChartWidgetOptions.ShlChartModeOptions_ShlChartWidgetOptions));
            b.Navigation(nameof(ShlWebWidgetSetup.ShlWebWidgetSetups_DirectShlWeb));
            b.Navigation(nameof(ShlWebWidgetSetup.ShlWebWidget));
            b.Navigation(nameof(ShlWebWidgetSetup.ShlWeb));
            b.Navigation(nameof(ShlWebWidgetSetup.ShlWebs_IndirectShlWeb));
            b.Navigation(nameof(ShlWebWidgetSetup.ShlWebs_DirectShlWeb));
            b.Navigation(nameof(ShlWebWidgetSetup.IndirectShlWeb));
            b.Navigation(nameof(ShlWebWidget.Widget));
            b.Navigation(nameof(ShlChartWidgetOptionsWrapper.ShlChartWidgetOptions_ShlChartWidgetOptionsWrapper));
            b.Navigation(nameof(ShlChartWidgetOptionsWrapper.ShlChartWidgetsSetup));
        }

        internal void ConfigureEntity57(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Configures only the options collection of the wrapper.
            b.Navigation(nameof(ShlChartWidgetOptionsWrapper.ShlChartWidgetOptions_ShlChartWidgetOptionsWrapper));
        }

        internal void ConfigureEntity58(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Two navigations whose names differ only by the _SimpleShlWebWidgetSetup suffix are
            // configured separately.
            b.Navigation(nameof(ShlChartWidgetsSetup.ShlChartDatapoint_SimpleShlWebWidgetSetup));
            b.Navigation(nameof(ShlChartWidgetsSetup.ShlChartDatapoint));
        }

        internal void ConfigureEntity59(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Configures the live-mode options navigation, checked against ShlChartDatapoint.
            b.Navigation(nameof(ShlChartDatapoint.ShlChartDatapoint_LiveModeOptions));
        }
    }
}
