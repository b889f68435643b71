/*
 * Describes, for EF Core's migration tooling, the relationships of the YouviEntities model as they
 * stand once the MigrateDoorintercomData migration has been applied. The [DbContext] attribute
 * ties the migration to that context, and EF orders migrations by sorting their [Migration] ids.
 * BuildTargetModel is called by EF, not by application code. For each entity, named by a string,
 * it declares every foreign key with its navigation pair, an optional database constraint name and
 * a delete behaviour. Each entity block stands on its own, so reordering the blocks does not
 * change the model that is built.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable
namespace GALNOTO.Database.DAL.Migrations
{
  [DbContext(typeof(YouviEntities))]
  [Migration("20221124125039_MigrateDoorintercomData")]
  public partial class MigrateDoorintercomData : Migration
  {
    /// <summary>
    /// EF passes in an empty ModelBuilder and reads back the model built here as this migration's
    /// target state. Entity types are named by strings rather than CLR types, so this description
    /// does not depend on the current model classes.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALAddress", b =>
            {
                // In a one-to-one, either side could hold the key, so HasForeignKey names the
                // dependent type. Here both ends are DALAddress: a row's DALAddressDALId points at
                // the address reached through ShippingAddress, and that address sees the row back
                // through InvoiceAddress.
                b.HasOne("YOUVI.Database.DAL.Models.DALAddress", "ShippingAddress")
                    .WithOne("InvoiceAddress")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DALAddress", "DALAddressDALId")
                    .HasConstraintName("FK_Addresses_Addresses_DALAddressDALId")
                    .OnDelete(DeleteBehavior.Restrict);

                // Restrict stops a delete from cascading. A country still referenced by addresses
                // cannot be deleted until those addresses are removed or pointed at another
                // country.
                b.HasOne("YOUVI.Database.DAL.Models.DALCountry", "Country")
                    .WithMany("DALAddresses")
                    .HasForeignKey("DALCountryId")
                    .HasConstraintName("FK_Addresses_Countries_DALCountryId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALAddressCustomer", b =>
            {
                // The link row holds DALAddressDALId, and the relationship is one-to-one, so an
                // address has at most one DALAddressCustomer row. The next relationship lets a
                // single customer own many such rows.
                b.HasOne("YOUVI.Database.DAL.Models.DALAddress", "DALAddress")
                    .WithOne("DALAddressCustomer")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DALAddressCustomer", "DALAddressDALId")
                    .HasConstraintName("FK_AddressCustomer_Addresses_DALAddressDALId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.DALCustomer", "DALCustomer")
                    .WithMany("DALAddressCustomers")
                    .HasForeignKey("DALCustomerId")
                    .HasConstraintName("FK_AddressCustomer_Customers_DALCustomerId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALCompany", b =>
            {
                // Self-reference forming a hierarchy: DALCompanyId points at the parent, and the
                // parent lists its children in DALCompanies. With Restrict, deleting company 1
                // while company 2 has DALCompanyId = 1 is rejected, so children must be removed or
                // re-parented first.
                b.HasOne("YOUVI.Database.DAL.Models.DALCompany", "DALCompanyanObject")
                    .WithMany("DALCompanies")
                    .HasForeignKey("DALCompanyId")
                    .HasConstraintName("FK_Companies_Companies_CompanyId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALDeviceEvent", b =>
            {
                // HasConstraintName fixes the database name of the foreign key. Without it, EF
                // derives a name from the dependent table, the principal table and the key column.
                b.HasOne("YOUVI.Database.DAL.Models.DALDevice", "DALDevice")
                    .WithMany("DALDeviceEvents")
                    .HasForeignKey("DALDeviceId")
                    .HasConstraintName("FK_DeviceEvents_Devices_DeviceID")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALDeviceUpdate", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.DALVersion", "DALVersion")
                    .WithMany("DALDeviceUpdates")
                    .HasForeignKey("DALVersionId")
                    .HasConstraintName("FK_DeviceUpdates_Versions_VersionId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALBuildingType", b =>
            {
                // No constraint name is given here, so the conventionally derived foreign key name
                // is used.
                b.HasOne("YOUVI.Database.DAL.Models.DALBuildingTypeChanged", "DALBuildingTypeChanged")
                    .WithMany("DALBuildingTypes")
                    .HasForeignKey("DALBuildingTypeChangedId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALDeviceType2DesiredBusType", b =>
            {
                // DALDeviceType2DesiredBusType is an explicit join entity: each row references one
                // desired bus type and one device type. Both sides are restricted, so neither
                // principal can be deleted while link rows still refer to it.
                b.HasOne("YOUVI.Database.DAL.Models.DALDesiredBusType", "DesiredBusType")
                    .WithMany("DALDeviceType2DesiredBusTypes")
                    .HasForeignKey("DALDesiredBusTypeId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.DALDeviceType", "DALDeviceType")
                    .WithMany("DALDeviceType2DesiredBusTypes")
                    .HasForeignKey("DALDeviceTypeId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALDeviceType2Category", b =>
            {
                // No OnDelete is given, so the EF convention applies: Cascade if
                // DALDeviceCategoryId is required, ClientSetNull if it is optional. The inverse
                // collection name DALDeviceTypes is resolved per principal type, so it does not
                // clash with the same name on DALDeviceType below.
                b.HasOne("YOUVI.Database.DAL.Models.DALDeviceCategory", "DALDeviceCategory")
                    .WithMany("DALDeviceTypes")
                    .HasForeignKey("DALDeviceCategoryId");

                b.HasOne("YOUVI.Database.DAL.Models.DALDeviceType", "DALDeviceType")
                    .WithMany("DALDeviceTypes")
                    .HasForeignKey("DALDeviceTypeId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALDev", b =>
            {
                // DALDev refers to another DALDev through DALDiId and is listed in that row's
                // DALCHs collection. Restrict means a row that others point at cannot be deleted
                // first.
                b.HasOne("YOUVI.Database.DAL.Models.DALDev", "DALDI")
                    .WithMany("DALCHs")
                    .HasForeignKey("DALDiId")
                    .OnDelete(DeleteBehavior.Restrict);

                // DALDT also exposes a collection named DALCHs. It is a separate navigation on a
                // different principal type, so the two relationships are not confused.
                b.HasOne("YOUVI.Database.DAL.Models.DALDT", "DALDT")
                    .WithMany("DALCHs")
                    .HasForeignKey("DALDtId")
                    .HasConstraintName("FK_Channels_DeviceTypes_DeviceTypeId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALModelSeries2Device", b =>
            {
                // This entity carries three independent foreign keys. Each is restricted on its
                // own, so deleting any of the device, model series or model option it references
                // is blocked while the row exists.
                b.HasOne("YOUVI.Database.DAL.Models.DALDevice", "DALDevice")
                    .WithMany("DALModelSeries2Devices")
                    .HasForeignKey("DALDeviceId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.DALModelSeries", "DALModelSeries")
                    .WithMany("DALModelSeries2Devices")
                    .HasForeignKey("DALModelSeriesId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.DALModelOption", "DALModelOption")
                    .WithMany("DALModelSeries2Devices")
                    .HasForeignKey("DALModelOptionId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALPZHModelSeries", b =>
            {
                // The dependent DALPZHModelSeries holds DALModelSeriesId, and the relationship is
                // one-to-one, so each model series has at most one such row.
                b.HasOne("YOUVI.Database.DAL.Models.DALModelSeries", "DALModelSeries")
                    .WithOne("DALPZHModelSeries")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DALPZHModelSeries", "DALModelSeriesId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALIP2Unit", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.DALIndoorPartner", "DALIndoorPartner")
                    .WithMany("DALIP2Units")
                    .HasForeignKey("DALIndoorPartnerId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALDomeRange", b =>
            {
                // DALCompanyId here is a column of this entity's own table. It is unrelated to the
                // self-referencing DALCompanyId on DALCompany, even though the names match.
                b.HasOne("YOUVI.Database.DAL.Models.DALCompany", "DALCompany")
                    .WithMany("DALDomeRanges")
                    .HasForeignKey("DALCompanyId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.DALDome", "DALDome")
                    .WithMany("DALDomeRanges")
                    .HasForeignKey("DALDomeId")
                    .HasConstraintName("FK_DomeRanges_Domes_DomeId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALPZHModificationPlanLaneExamiProgrammingPlugArea", b =>
            {
                // Link entity between a modification plan lane exami and a programming plug area.
                // The inverse collections on both principals share one name, which is resolved
                // separately for each type.
                b.HasOne("YOUVI.Database.DAL.Models.DALPZHModificationPlanLaneExami", "PZHModificationPlanLaneExami")
                    .WithMany("PZHModificationPlanLaneExamiProgrammingPlugAreas")
                    .HasForeignKey("DALPZHModificationPlanLaneExamiId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.DALProgrammingPlugArea", "DALProgrammingPlugArea")
                    .WithMany("PZHModificationPlanLaneExamiProgrammingPlugAreas")
                    .HasForeignKey("DALProgrammingPlugAreaId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALPZHModificationPlanLaneExamiProductionConnection", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.DALPZHModificationPlanLaneExami", "PZHModificationPlanLaneExami")
                    .WithMany("PZHModificationPlanLaneExamiProductionConnections")
                    .HasForeignKey("DALPZHModificationPlanLaneExamiId")
                    .OnDelete(DeleteBehavior.Restrict);

                // Same pattern as the plug-area link above: two restricted many-to-one keys, one
                // to each side.
                b.HasOne("YOUVI.Database.DAL.Models.DALProductionConnection", "DALProductionConnection")
                    .WithMany("PZHModificationPlanLaneExamiProductionConnections")
                    .HasForeignKey("DALProductionConnectionId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALPZHFileAttachment", b =>
            {
                // A file information row can own many attachments, while the one-to-one further
                // down lets it back at most one production drawing link.
                b.HasOne("YOUVI.Database.DAL.Models.DALPZHFileInformation", "DALPZHFileInformation")
                    .WithMany("DALPZHFileAttachments")
                    .HasForeignKey("DALPZHFileInformationId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALPZHProgramDataCurrentData", b =>
            {
                // The navigation is called ParentPosition, so EF could not derive
                // DALOrderPositionId from it by convention. The key property is therefore named
                // explicitly.
                b.HasOne("YOUVI.Database.DAL.Models.DALOrderPosition", "ParentPosition")
                    .WithMany("DALPZHProgramDataCurrentData")
                    .HasForeignKey("DALOrderPositionId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALDome", b =>
            {
                // Same self-referencing hierarchy as DALCompany. The parent is found through
                // DALDomeId and its children through DALDomes.
                b.HasOne("YOUVI.Database.DAL.Models.DALDome", "DALDomeObject")
                    .WithMany("DALDomes")
                    .HasForeignKey("DALDomeId")
                    .HasConstraintName("FK_Domes_Domes_DomeId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALBusCoupler", b =>
            {
                // There are two relationships between the same pair of types, so EF cannot pair
                // the navigations by convention. Each one names its navigation, inverse collection
                // and key column. For example, a coupler with BusSegmentIdLeft = 3 and
                // BusSegmentIdRight = 5 appears in segment 3's DALBusCouplerLefts and in segment
                // 5's DALBusCouplerRights.
                b.HasOne("YOUVI.Database.DAL.Models.DALBusSegment", "DALBusSegmentLeft")
                    .WithMany("DALBusCouplerLefts")
                    .HasForeignKey("DALBusSegmentIdLeft")
                    .HasConstraintName("FK_BusCouplers_BusSegments_BusSegmentIdLeft")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.DALBusSegment", "DALBusSegmentRight")
                    .WithMany("DALBusCouplerRights")
                    .HasForeignKey("DALBusSegmentIdRight")
                    .HasConstraintName("FK_BusCouplers_BusSegments_BusSegmentIdRight")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALSupplicant", b =>
            {
                // The dependent DALSupplicant holds DALAddressDALId, so an address backs at most
                // one supplicant. The explicit constraint names are used verbatim in the database,
                // whatever the entity and property names are.
                b.HasOne("YOUVI.Database.DAL.Models.DALAddress", "Address")
                    .WithOne("DALSupplicant")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DALSupplicant", "DALAddressDALId")
                    .HasConstraintName("FK_Customers_Addresses_AddressId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.DALCompany", "DALCompany")
                    .WithMany("DALSupplicants")
                    .HasForeignKey("DALCompanyId")
                    .HasConstraintName("FK_Customers_Companies_CompanyId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALOD2M", b =>
            {
                // Many rows of this entity may point at one order position. Restrict blocks
                // deleting the position while any of them remain.
                b.HasOne("YOUVI.Database.DAL.Models.DALOrderPosition", "DALOrderPosition")
                    .WithMany("DALOD2Ms")
                    .HasForeignKey("DALOrderPositionId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALDevice", b =>
            {
                // A device references three principals. The first two are restricted, while the
                // provider key below has no OnDelete and so takes the conventional behaviour.
                b.HasOne("YOUVI.Database.DAL.Models.DALModelOption", "DALModelOption")
                    .WithMany("DALDevices")
                    .HasForeignKey("DALModelOptionId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.DALPosition", "DALPosition")
                    .WithMany("DALDevices")
                    .HasForeignKey("DALPositionId")
                    .OnDelete(DeleteBehavior.Restrict);

                // Whether DALProviderId is required decides the conventional delete behaviour:
                // Cascade if it is required, ClientSetNull if it is optional.
                b.HasOne("YOUVI.Database.DAL.Models.DALProvider", "DALProvider")
                    .WithMany("DALProviderDevices")
                    .HasForeignKey("DALProviderId");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALPZHModificationPlanLaneExamiProductionDrawing2File", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.DALPZHModificationPlanLaneExami", "PZHModificationPlanLaneExami")
                    .WithMany("PZHModificationPlanLaneExamiProductionDrawing2Files")
                    .HasForeignKey("DALPZHModificationPlanLaneExamiId")
                    .OnDelete(DeleteBehavior.Restrict);

                // No OnDelete is set, so the convention applies. The inverse collection is named
                // PZHModificationPlanLaneExamiDrawings, not after this entity.
                b.HasOne("YOUVI.Database.DAL.Models.DALPZHProductionDrawing2File", "PZHProductionDrawing2File")
                    .WithMany("PZHModificationPlanLaneExamiDrawings")
                    .HasForeignKey("DALPZHProductionDrawing2FileId");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALModelMemoryUsage2Device", b =>
            {
                // The widest link entity here, with four foreign keys. Three of them restrict
                // deletes; the model series key below uses the conventional behaviour.
                b.HasOne("YOUVI.Database.DAL.Models.DALMemoryUsagesMemory2Device", "DALMU2MemDevice")
                    .WithMany("DALMU2MemDevices")
                    .HasForeignKey("DALMU2MemDeviceId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.DALModelOption", "DALModelOption")
                    .WithMany("DALMU2MemDevices")
                    .HasForeignKey("DALModelOptionId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.DALModelSeries", "DALModelSeries")
                    .WithMany("DALMU2MemDevices")
                    .HasForeignKey("DALModelSeriesId");

                // The key DALMemoryUsageId does not follow from the navigation name DALMU, so it
                // must be stated here for EF to map the existing column.
                b.HasOne("YOUVI.Database.DAL.Models.DALMU", "DALMU")
                    .WithMany("DALMU2MemDevices")
                    .HasForeignKey("DALMemoryUsageId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALDI", b =>
            {
                // One-to-one with the key on DALDI, so a device has at most one DALDI row. The
                // device is reachable from that row through Device.
                b.HasOne("YOUVI.Database.DAL.Models.DALDevice", "Device")
                    .WithOne("DALDI")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DALDI", "DALDeviceId")
                    .HasConstraintName("FK_DeviceIdents_Devices_DeviceID")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALPZHDeviceType", b =>
            {
                // Same one-to-one pattern: DALPZHDeviceType holds DALDeviceTypeId, so each device
                // type has at most one such row.
                b.HasOne("YOUVI.Database.DAL.Models.DALDeviceType", "DALDeviceType")
                    .WithOne("DALPZHDeviceType")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DALPZHDeviceType", "DALDeviceTypeId")
                    .HasConstraintName("FK_PZHDeviceTypes_DeviceTypes_DeviceTypeId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALPZHProductionDrawing2File", b =>
            {
                // The dependent holds DALPZHFileInformationId one-to-one. A second production
                // drawing link cannot point at the same file information row.
                b.HasOne("YOUVI.Database.DAL.Models.DALPZHFileInformation", "PZHFileInformation")
                    .WithOne("DALPZHProductionDrawing2File")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DALPZHProductionDrawing2File", "DALPZHFileInformationId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DALType2Category", b =>
            {
                // Unlike DALDeviceType2Category above, which leaves delete behaviour to
                // convention, this category relationship is explicitly restricted.
                b.HasOne("YOUVI.Database.DAL.Models.DALDeviceCategory", "DALDeviceCategory")
                    .WithMany("DALType2Categories")
                    .HasForeignKey("DALDeviceCategoryId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

    }
  }
}
