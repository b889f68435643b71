/*
 * Describes, through EF Core's string-based ModelBuilder API, the database model as it stands once
 * the Migrate_3_1_21_Data migration has been applied. BuildTargetModel first gives four entity
 * types their full column list, key, indexes and table name. It then goes through entity types one
 * at a time and declares only their relationships, most of them many-to-one links from a dependent
 * row to a YouviDevice. Most links use DeleteBehavior.SetNull, so deleting a parent row clears the
 * foreign key on its children and keeps the children. The method only builds metadata and runs no
 * SQL itself.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;
    using GALNOTO.Database.DAL.Models;

    public partial class Migrate_3_1_21_Data : Migration
    {
        /// <summary>
        /// EF Core calls this through the migration's TargetModel property to obtain the model
        /// after this migration runs. Changing a property, key or relationship here changes what EF
        /// Core believes the schema looks like at this point in the migration history.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Stores the EF Core product version string as a model annotation; it is metadata only
            // and creates no column or table.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // Entity types are named by full type-name strings, not by CLR types, so this
            // description does not depend on the current model classes or their present shape.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfigurationVendorApplicationTypes", b =>
                {
                    // The int key is generated on insert, so EF Core leaves it out of INSERT
                    // statements and reads back the value the database assigns.
                    b.Property<int>("DeviceConfigurationVendorApplicationTypesId")
                        .ValueGeneratedOnAdd();

                    // No IsRequired call, so the column accepts NULL; the 50-character limit
                    // becomes part of the column type on providers that support bounded strings.
                    b.Property<string>("ApplicationTypeName")
                        .HasMaxLength(50);

                    b.HasKey("DeviceConfigurationVendorApplicationTypesId");

                    b.ToTable("DeviceConfigurationVendorApplicationTypes");
                });

            // This entity type is configured a second time further down for its Device
            // relationship; both Entity calls with the same name address one entity type, so the
            // columns here and the navigation there combine.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFriendlyName", b =>
                {
                    b.Property<int>("DeviceFriendlyNameId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("CreationSystemDate");

                    // DeviceId is nullable, which lets the SetNull delete rule on the Device
                    // relationship write NULL here when the device row is deleted.
                    b.Property<int?>("DeviceId");

                    // The only required column of this type: NOT NULL and at most 50 characters,
                    // so an empty friendly name is allowed but a missing one is not.
                    b.Property<string>("FriendlyName")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<DateTime?>("FromDate");

                    // Despite its name this is a nullable int, not System.Guid; it gets an index
                    // below but no relationship is declared on it in this method.
                    b.Property<int?>("Guid");

                    // The property is IsActive but the column is spelled isActive, so raw SQL and
                    // views must use the lowercase column name.
                    b.Property<bool?>("IsActive")
                        .HasColumnName("isActive");

                    b.Property<bool?>("IsMarkedForDeletion");

                    b.Property<string>("UpdateUser")
                        .HasMaxLength(50);

                    b.Property<DateTime?>("UpdateUserDate");

                    b.HasKey("DeviceFriendlyNameId");

                    // A non-unique index, so any number of friendly-name rows may point at the
                    // same DeviceId, matching the one-device-to-many-names relationship.
                    b.HasIndex("DeviceId");

                    // Also non-unique; duplicate Guid values are allowed, and so are NULLs.
                    b.HasIndex("Guid");

                    b.ToTable("DeviceFriendlyName");
                });

            // Unlike the other fully listed types, most of this one's columns are non-nullable
            // ints; only the two occurrence timestamps may be NULL.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceStatusTag", b =>
                {
                    b.Property<int>("DeviceStatusTagId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    // The FirstOccurance and LastOccurance names are spelled this way in the
                    // model, and the column names follow them exactly.
                    b.Property<DateTime?>("FirstOccurance");

                    b.Property<DateTime?>("LastOccurance");

                    b.Property<int>("Status");

                    b.Property<int>("StatusTag");

                    // UnitGuid is the foreign key to the entity type named Guid, declared further
                    // down with the navigation UnitG; the index at the HasIndex call below serves
                    // joins on it.
                    b.Property<int>("UnitGuid");

                    b.HasKey("DeviceStatusTagId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("UnitGuid");

                    b.ToTable("DeviceStatusTag");
                });

            // StatusHistory rows record state values over FromDate and ToDate ranges; its Device
            // relationship is declared further down.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.StatusHistory", b =>
                {
                    b.Property<int>("StatusHistoryId")
                        .ValueGeneratedOnAdd();

                    b.Property<bool?>("ActivateToken");

                    // Same pattern as isActive: the property ActualDateTime maps to a
                    // lowercase-first column named actualDateTime.
                    b.Property<DateTime?>("ActualDateTime")
                        .HasColumnName("actualDateTime");

                    b.Property<DateTime?>("CreationSystemDate");

                    b.Property<int?>("DeviceId");

                    b.Property<DateTime?>("FromDate");

                    b.Property<bool?>("IsActive")
                        .HasColumnName("isActive");

                    b.Property<bool?>("IsMarkedForDeletion");

                    b.Property<string>("State")
                        .HasMaxLength(50);

                    // StateConfigurationId is a plain nullable column here; no index and no
                    // relationship are declared for it in this method.
                    b.Property<int?>("StateConfigurationId");

                    b.Property<DateTime?>("ToDate");

                    b.Property<string>("UpdateUser")
                        .HasMaxLength(50);

                    b.Property<DateTime?>("UpdateUserDate");

                    b.HasKey("StatusHistoryId");

                    // Only DeviceId is indexed; lookups by StateConfigurationId or by date range
                    // get no index from this model.
                    b.HasIndex("DeviceId");

                    b.ToTable("StatusHistory");
                });

            // From here on each block declares relationships only: HasOne names the principal type
            // and the dependent's navigation, WithMany names the principal's collection
            // navigation, and HasForeignKey names the dependent's column.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Connection", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("Connection")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // DeviceConfiguration hangs under three independent parents, each optional and each
            // cleared to NULL on its own when that parent is deleted.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfiguration", b =>
                {
                    // The foreign key column GroupConfigurationId does not follow the principal's
                    // type name, so it is named explicitly; without HasForeignKey EF Core would
                    // assume a differently named shadow column.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceConfigurationIndividualGroupLink", "DeviceConfigurationIndividualGroupLink")
                        .WithMany("DeviceConfiguration")
                        .HasForeignKey("GroupConfigurationId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceConfiguration")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("YOUVI.Database.DAL.Models.StateConfiguration", "StateConfiguration")
                        .WithMany("DeviceConfiguration")
                        .HasForeignKey("StateConfigurationId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfigurationProtocol", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceConfiguration", "DeviceConfiguration")
                        .WithMany("DeviceConfigurationProtocol")
                        .HasForeignKey("DeviceConfigurationId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // No OnDelete here, so EF Core applies its default: Cascade if ProtocolTypeId
                    // is required, ClientSetNull if it is optional. ClientSetNull only clears keys
                    // on tracked entities and adds no delete action to the database constraint.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProtocolTfstype", "TfsProtocolType")
                        .WithMany("DeviceConfigurationProtocol")
                        .HasForeignKey("ProtocolTypeId");
                });

            // Each of the three links from DeviceConfigurationVendor uses SetNull, so a vendor row
            // survives the deletion of its application type, its vendor selection or its
            // configuration.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfigurationVendor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceConfigurationVendorApplicationTypes", "DeviceConfigurationVendorApplicationTypes")
                        .WithMany("DeviceConfigurationVendor")
                        .HasForeignKey("ApplicationTypeId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceConfigurationVendorSelection", "DeviceConfigurationVendorSelection")
                        .WithMany("DeviceConfigurationVendor")
                        .HasForeignKey("VendorSelectionId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceConfiguration", "DeviceConfiguration")
                        .WithMany("DeviceConfigurationVendor")
                        .HasForeignKey("DeviceConfigurationId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfigurationVendorWritableObjectList", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceConfigurationVendor", "DeviceConfigurationVendor")
                        .WithMany("DeviceConfigurationVendorWritableObjectList")
                        .HasForeignKey("DeviceConfigurationVendorId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // WithMany() without a name gives DeviceProtocolObject no inverse collection,
                    // so the object side cannot navigate to the writable-object entries that point
                    // at it.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProtocolObject", "Object")
                        .WithMany()
                        .HasForeignKey("ObjectId");
                });

            // One end of a chain: selection values point to a writable object, which points to a
            // vendor configuration, which points to a device configuration, which points to a
            // device. Every step uses SetNull, so deleting a device clears only
            // DeviceConfiguration.DeviceId and leaves every row further down in place.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfigurationVendorWritableSelectionValues", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceConfigurationVendorWritableObjectList", "VendorWritableObject")
                        .WithMany("DeviceConfigurationVendorWritableSelectionValues")
                        .HasForeignKey("VendorWritableObjectId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // The consumption, measurement, energy, status and telegram blocks that follow all
            // share one shape: an optional Device navigation on DeviceId, a matching collection on
            // YouviDevice, and SetNull on delete.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConsumptionValueAcw", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceConsumptionValueAcw")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConsumptionValueFans", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceConsumptionValueFans")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConsumptionValueUvc", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceConsumptionValueUvc")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceEnergyLevel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceEnergyLevel")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Second configuration of DeviceFriendlyName; it adds the relationship that uses the
            // DeviceId column and index declared in the first block.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFriendlyName", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceFriendlyName")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceInformations", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceInformations")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Measurement rows keep their data after their device is deleted; only DeviceId
            // becomes NULL, so queries that join on Device must allow a missing device.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMeasurementAcw", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceMeasurementAcw")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMeasurementDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceMeasurementDevice")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMeasurementFans", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceMeasurementFans")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMeasurementImpulses", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceMeasurementImpulses")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMeasurementLastContact", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceMeasurementLastContact")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMeasurementOperationalMode", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceMeasurementOperationalMode")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMeasurementPower", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceMeasurementPower")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMeasurementUvc", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceMeasurementUvc")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // A protocol map entry has four optional parents; deleting any one of them clears only
            // that foreign key and keeps the other three intact.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceProtocolMap", b =>
                {
                    // "Guid" here is the model entity type of that name in the models namespace,
                    // not System.Guid; the dependent column joining to it is UnitGuid.
                    b.HasOne("YOUVI.Database.DAL.Models.Guid", "Guid")
                        .WithMany("DeviceProtocolMap")
                        .HasForeignKey("UnitGuid")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProtocolMapGroup", "MapGroup")
                        .WithMany("DeviceProtocolMap")
                        .HasForeignKey("MapGroupId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProtocolObject", "Object")
                        .WithMany("DeviceProtocolMap")
                        .HasForeignKey("ObjectId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProtocolTfs", "Protocol")
                        .WithMany("DeviceProtocolMap")
                        .HasForeignKey("ProtocolId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceProtocolMapGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Guid", "Guid")
                        .WithMany("DeviceProtocolMapGroup")
                        .HasForeignKey("UnitGuid")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceProtocolObject", b =>
                {
                    // HasConstraintName replaces EF Core's default FK_-prefixed constraint name
                    // with GroupId, so SQL that drops or alters this constraint must use that
                    // name.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProtocolObjectGroup", "ObjectGroup")
                        .WithMany("DeviceProtocolObject")
                        .HasForeignKey("GroupId")
                        .HasConstraintName("GroupId");

                    // DeviceProtocolObject refers to both DeviceProtocolTfs (via ProtocolTypeId)
                    // and DeviceProtocolTfstype (via TypeId); neither link sets OnDelete, so both
                    // use EF Core's default for their nullability.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProtocolTfs", "ProtocolType")
                        .WithMany("DeviceProtocolObject")
                        .HasForeignKey("ProtocolTypeId");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProtocolTfstype", "Type")
                        .WithMany("DeviceProtocolObject")
                        .HasForeignKey("TypeId");
                });

            // Neither link of DeviceProtocolObjectMapping sets a delete rule, unlike the UnitGuid
            // links of the map and map group types above, which clear to NULL.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceProtocolObjectMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Guid", "Guid")
                        .WithMany("DeviceProtocolObjectMapping")
                        .HasForeignKey("UnitGuid");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProtocolObjectMappingList", "ObjectMapping")
                        .WithMany("DeviceProtocolObjectMapping")
                        .HasForeignKey("ObjectMappingId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceProtocolObjectMappingDetail", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProtocolObjectMappingList", "MappingList")
                        .WithMany("DeviceProtocolObjectMappingDetail")
                        .HasForeignKey("MappingListId");
                });

            // DeviceProtocolTfstype in turn depends on DeviceProtocolTfs, so a Tfs row can be
            // reached from an object both directly and through its type.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceProtocolTfstype", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProtocolTfs", "ProtocolType")
                        .WithMany("DeviceProtocolTfstype")
                        .HasForeignKey("ProtocolTypeId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceStatus", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceStatus")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceStatusTag", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceStatusTag")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // The navigation is named UnitG while the column is UnitGuid; code that loads
                    // this relationship has to use the name UnitG.
                    b.HasOne("YOUVI.Database.DAL.Models.Guid", "UnitG")
                        .WithMany("DeviceStatusTag")
                        .HasForeignKey("UnitGuid")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceTelegram")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceVendor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("DeviceVendor")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceVendorSelection", b =>
                {
                    // The foreign key column VendorSelectionId points at DeviceVendor, so each
                    // selection row belongs to one vendor row and becomes unowned, not deleted,
                    // when that vendor goes.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceVendor", "DeviceVendor")
                        .WithMany("DeviceVendorSelection")
                        .HasForeignKey("VendorSelectionId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IndividualGroups", b =>
                {
                    // IndividualGroups and Threads both hang under a module install through
                    // YouviModulInstallId, and both are kept with a NULL key when the install row
                    // is deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.YouviModulInstalls", "ModulInstalls")
                        .WithMany("IndividualGroups")
                        .HasForeignKey("YouviModulInstallId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InventoryView", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("InventoryView")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Regions", b =>
                {
                    // Start of a location hierarchy: Buildings to Regions to Rooms to Unit.
                    // Deleting building 3 sets BuildingId to NULL on its regions only; their rooms
                    // and units keep their RegionId and RoomId values.
                    b.HasOne("YOUVI.Database.DAL.Models.Buildings", "Building")
                        .WithMany("Regions")
                        .HasForeignKey("BuildingId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Rooms", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Regions", "Region")
                        .WithMany("Rooms")
                        .HasForeignKey("RegionId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.StateConfiguration", b =>
                {
                    // StateConfiguration points at the entity type named Devices, not at
                    // YouviDevice like most of the other device links in this method.
                    b.HasOne("YOUVI.Database.DAL.Models.Devices", "Device")
                        .WithMany("StateConfiguration")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.StatusHistory", b =>
                {
                    // Completes the StatusHistory entity declared above: its indexed DeviceId
                    // column becomes the key to YouviDevice and is cleared on device deletion.
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithMany("StatusHistory")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Threads", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviModulInstalls", "ModulInstalls")
                        .WithMany("Threads")
                        .HasForeignKey("YouviModulInstallId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Unit", b =>
                {
                    // The Rooms navigation on Unit is singular in meaning despite its plural name:
                    // each Unit row holds one RoomId.
                    b.HasOne("YOUVI.Database.DAL.Models.Rooms", "Rooms")
                        .WithMany("Unit")
                        .HasForeignKey("RoomId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // YouviDevice, the parent of most relationships above, is itself a dependent of three
            // principals: an application type, a Guid row and a module install.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviDevice", b =>
                {
                    // The only YouviDevice link without OnDelete, so it takes EF Core's default
                    // for its nullability, while the Guid and module install links clear to NULL.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceConfigurationVendorApplicationTypes", "DevConfVendApplTypeO")
                        .WithMany("YouviDevice")
                        .HasForeignKey("DevConfVendApplTypeId");

                    b.HasOne("YOUVI.Database.DAL.Models.Guid", "Guid")
                        .WithMany("YouviDevice")
                        .HasForeignKey("UnitGuid")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("YOUVI.Database.DAL.Models.YouviModulInstalls", "ModuleInstalls")
                        .WithMany("YouviDevice")
                        .HasForeignKey("YouviModulInstallId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviModulInstalls", b =>
                {
                    // Top of the module chain: modules own installs, and installs own devices,
                    // groups and threads. Deleting a module clears ModuleId on its installs and
                    // changes nothing further down.
                    b.HasOne("YOUVI.Database.DAL.Models.YouviModules", "Module")
                        .WithMany("YouviModulInstalls")
                        .HasForeignKey("ModuleId")
                        .OnDelete(DeleteBehavior.SetNull);
                });
        }
    }
}
