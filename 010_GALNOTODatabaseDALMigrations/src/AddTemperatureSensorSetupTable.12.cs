/*
 * Declares, by string names, the foreign-key relationships of several entity types for the target
 * model of the AddTemperatureSensorSetupTable migration. Each ConfigureRelationships method
 * receives the EntityTypeBuilder of one entity. For each relationship it names the principal type
 * and navigation, the inverse side, the foreign-key properties, cascading delete and required
 * status, and it may set a constraint name. It then touches every navigation through b.Navigation.
 * Some names are literal strings and others come from tu.chtf calls; the methods share no state
 * and each writes only to the builder it is handed.
 */
#pragma warning disable IDE0022 // Expression-bodied methods
#pragma warning disable IDE0060 // Remove unused parameter
namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Pomelo.EntityFrameworkCore.MySql.Metadata;

    public partial class AddTemperatureSensorSetupTable : Migration
    {
        private sealed partial class TargetModelBuilders
        {
            /// <summary>
            /// Gives the entity two required many-to-one links; the first is bound to the SHLDevice
            /// principal through Device and DeviceId.
            /// </summary>
            internal void ConfigureRelationshipsK(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // HasOne names the principal type and this entity's navigation to it; WithMany
                // names the collection on the principal that lists these rows, so this entity is
                // the dependent side that holds the foreign key.
                var navigationBuilder = b.HasOne("Galnoto.SHLDevice", "Device").WithMany("SHLDeviceData");
                // HasForeignKey takes the property names as an array; one element means a
                // single-column key.
                var array = new string[1];
                array[0] = "DeviceId";
                // Cascade makes deleting a principal row delete its dependent rows,
                // IsRequired(true) makes the key non-nullable, and HasConstraintName replaces the
                // constraint name EF would derive by convention.
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(navigationBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade).IsRequired(true), "FK_SHLDeviceData_SHLDevice_DeviceId");

                // Configured like the first link but without HasConstraintName, so its constraint
                // keeps the conventional name.
                var navigationBuilder2 = b.HasOne(tu.chtf(4581384), tu.chtf(4581378)).WithMany("SHLDeviceData");
                var array2 = new string[1];
                array2[0] = tu.chtf(4581420);
                navigationBuilder2.HasForeignKey(array2).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                // b.Navigation only fetches the builder for each navigation named above; nothing
                // further is set on it here.
                b.Navigation("Device");
                b.Navigation(tu.chtf(4581378));
            }

            internal void ConfigureRelationshipsL(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Single many-to-one link from this entity to a ShldeviceDatum parent; deleting
                // the parent cascades to every row pointing at it through ShldeviceDataId.
                var navigationBuilder = b.HasOne("GALNOTO.Database.DAL.Models.ShldeviceDatum", "ShldeviceData").WithMany("ShldeviceDataItems");
                var array = new string[1];
                array[0] = "ShldeviceDataId";
                navigationBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("ShldeviceData");
            }

            internal void ConfigureRelationshipsM(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // First link is many-to-one with an explicit constraint name; the second, below,
                // is one-to-one.
                var navigationBuilder = b.HasOne(tu.chtf(4581522), tu.chtf(4581564)).WithMany(tu.chtf(4581584));
                var array = new string[1];
                array[0] = tu.chtf(4581612);
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(navigationBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade).IsRequired(true), tu.chtf(4581638));

                // With WithOne either side could hold the key, so HasForeignKey below must name
                // the dependent entity type as its first argument.
                var navigationBuilder2 = b.HasOne("GALNOTO.Database.DAL.Models.ShldeviceDataItem", "ShldeviceDataItems").WithOne(tu.chtf(4581723));
                string dependentEntityType = tu.chtf(4581744);
                var array2 = new string[1];
                // Using Id as the foreign key means a dependent row points at the principal whose
                // key equals its own Id, pairing the rows one to one.
                array2[0] = "Id";
                navigationBuilder2.HasForeignKey(dependentEntityType, array2).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(tu.chtf(4581564));
                b.Navigation("ShldeviceDataItems");
            }

            internal void ConfigureRelationshipsN(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Three required, cascading many-to-one links on one entity, each using
                // DeviceValueChanges as the inverse collection name on its principal.
                var navigationBuilder = b.HasOne(tu.chtf(4581815), "Value").WithMany("DeviceValueChanges");
                var array = new string[1];
                array[0] = "DeviceValueId";
                navigationBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                var navigationBuilder2 = b.HasOne(tu.chtf(4584994), tu.chtf(4585041)).WithMany("DeviceValueChanges");
                var array2 = new string[1];
                array2[0] = tu.chtf(4585066);
                // The explicit constraint name is set on this link only; the other two keep
                // conventional names.
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(navigationBuilder2.HasForeignKey(array2).OnDelete(DeleteBehavior.Cascade).IsRequired(true), "FK_DeviceValueChange_Device_DeviceValueId");

                var navigationBuilder3 = b.HasOne(tu.chtf(4585121), tu.chtf(4584980)).WithMany("DeviceValueChanges");
                var array3 = new string[1];
                array3[0] = tu.chtf(4585157);
                navigationBuilder3.HasForeignKey(array3).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation("Value");
                b.Navigation(tu.chtf(4585041));
                b.Navigation(tu.chtf(4584980));
            }

            internal void ConfigureRelationshipsO(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Many-to-one link to HouseKeepingTimer with a fixed constraint name, followed by
                // a one-to-one link whose dependent type is named explicitly.
                var navigationBuilder = b.HasOne("GALNOTO.Database.DAL.Models.HouseKeepingTimer", "HouseKeepingTimer").WithMany(tu.chtf(4585239));
                var array = new string[1];
                array[0] = "HouseKeepingTimerId";
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(navigationBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade).IsRequired(true), "FK_HouseKeepingTimerData_HouseKeepingTimer_housekeepingtimerID");

                // The dependent type and key property are passed by name, since a one-to-one link
                // cannot infer which side holds the key.
                var navigationBuilder2 = b.HasOne(tu.chtf(4585329), tu.chtf(4585365)).WithOne(tu.chtf(4585379));
                string dependentEntityType = tu.chtf(4585400);
                var array2 = new string[1];
                array2[0] = tu.chtf(4585459);
                navigationBuilder2.HasForeignKey(dependentEntityType, array2).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation("HouseKeepingTimer");
                b.Navigation(tu.chtf(4585365));
            }

            internal void ConfigureRelationshipsP(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // One-to-one link first, then a many-to-one link to DeviceValue; both cascade on
                // delete and are required.
                var navigationBuilder = b.HasOne(tu.chtf(4585471), tu.chtf(4584483)).WithOne(tu.chtf(4584489));
                string dependentEntityType = tu.chtf(4584518);
                var array = new string[1];
                array[0] = tu.chtf(4584569);
                navigationBuilder.HasForeignKey(dependentEntityType, array).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                var navigationBuilder2 = b.HasOne("GALNOTO.Database.DAL.Models.DeviceValue", "DeviceValue").WithMany("ShldeviceDatum");
                var array2 = new string[1];
                array2[0] = "DeviceValueId";
                // The constraint name is given explicitly here, overriding the one EF would build
                // from the type and property names.
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(navigationBuilder2.HasForeignKey(array2).OnDelete(DeleteBehavior.Cascade).IsRequired(true), "FK_SHLDeviceData_DeviceValue_DeviceValueId1");

                b.Navigation(tu.chtf(4584483));
                b.Navigation("DeviceValue");
            }

            internal void ConfigureRelationshipsQ(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The dependent's Id again serves as the key to DeviceValue, so a DeviceValue with
                // key 7 pairs with the dependent row whose Id is 7, and deleting that DeviceValue
                // deletes the row.
                var navigationBuilder = b.HasOne("GALNOTO.Database.DAL.Models.DeviceValue", "DeviceValue").WithOne("DeviceValueChange");
                string dependentEntityType = tu.chtf(4584823);
                string[] array = new string[1];
                array[0] = "Id";
                navigationBuilder.HasForeignKey(dependentEntityType, array).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                // Second link is many-to-one with DeviceValueChange as the inverse collection and
                // a constraint name supplied by tu.chtf.
                var navigationBuilder2 = b.HasOne(tu.chtf(4584900), tu.chtf(4584887)).WithMany("DeviceValueChange");
                var array2 = new string[1];
                array2[0] = tu.chtf(4584951);
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(navigationBuilder2.HasForeignKey(array2).OnDelete(DeleteBehavior.Cascade).IsRequired(true), tu.chtf(4583946));

                b.Navigation("DeviceValue");
                b.Navigation(tu.chtf(4584887));
            }

            internal void ConfigureRelationshipsR(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Three required many-to-one links, each with its own foreign-key property and
                // inverse collection, all cascading on delete.
                var navigationBuilder = b.HasOne(tu.chtf(4583985), tu.chtf(4584021)).WithMany(tu.chtf(4584033));
                var array = new string[1];
                array[0] = tu.chtf(4584059);
                navigationBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                var navigationBuilder2 = b.HasOne(tu.chtf(4584069), tu.chtf(4584110)).WithMany(tu.chtf(4584121));
                var array2 = new string[1];
                array2[0] = tu.chtf(4584144);
                navigationBuilder2.HasForeignKey(array2).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                // Passes the same principal-name argument as the first link but a different
                // navigation and key, so the entity can refer to two principal rows through
                // separate foreign keys.
                var navigationBuilder3 = b.HasOne(tu.chtf(4583985), tu.chtf(4584161)).WithMany(tu.chtf(4584172));
                var array3 = new string[1];
                array3[0] = tu.chtf(4584196);
                navigationBuilder3.HasForeignKey(array3).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(tu.chtf(4584021));
                b.Navigation(tu.chtf(4584110));
                b.Navigation(tu.chtf(4584161));
            }

            internal void ConfigureRelationshipsS(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // One-to-one link to DeviceValueBucket; the dependent type is passed inline to
                // HasForeignKey.
                var navigationBuilder = b.HasOne(tu.chtf(4584213), "DeviceValueBucket").WithOne("DeviceValueBucketMapping");
                var array = new string[1];
                array[0] = "DeviceValueBucketId";
                // EF places a unique index on a one-to-one foreign key, so each bucket can be
                // referenced by at most one row through DeviceValueBucketId.
                navigationBuilder.HasForeignKey(tu.chtf(4584294), array).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("DeviceValueBucket");
            }

            internal void ConfigureRelationshipsT(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A null inverse means Device gets no collection navigation back to this entity;
                // the link can be navigated only from this side.
                var navigationBuilder = b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device").WithMany((string)null);
                var array = new string[1];
                array[0] = "DeviceId";
                navigationBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Device");
            }

            internal void ConfigureRelationshipsU(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // One-to-one link with the dependent type named explicitly, followed by a plain
                // many-to-one link; both are required and cascade.
                var navigationBuilder = b.HasOne(tu.chtf(4584421), tu.chtf(4583433)).WithOne(tu.chtf(4583447));
                string dependentEntityType = tu.chtf(4583470);
                var array = new string[1];
                array[0] = tu.chtf(4583523);
                navigationBuilder.HasForeignKey(dependentEntityType, array).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                var navigationBuilder2 = b.HasOne(tu.chtf(4583535), tu.chtf(4583575)).WithMany(tu.chtf(4583590));
                var array2 = new string[1];
                array2[0] = tu.chtf(4583656);
                navigationBuilder2.HasForeignKey(array2).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(tu.chtf(4583433));
                b.Navigation(tu.chtf(4583575));
            }

            internal void ConfigureRelationshipsV(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Same shape as the previous method, except that the many-to-one link also sets an
                // explicit constraint name.
                var navigationBuilder = b.HasOne(tu.chtf(4583709), tu.chtf(4583756)).WithOne(tu.chtf(4583770));
                string dependentEntityType = tu.chtf(4583793);
                var array = new string[1];
                array[0] = tu.chtf(4583846);
                navigationBuilder.HasForeignKey(dependentEntityType, array).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                var navigationBuilder2 = b.HasOne(tu.chtf(4583873), tu.chtf(4583858)).WithMany(tu.chtf(4583918));
                var array2 = new string[1];
                array2[0] = tu.chtf(4587012);
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(navigationBuilder2.HasForeignKey(array2).OnDelete(DeleteBehavior.Cascade).IsRequired(true), tu.chtf(4587040));

                b.Navigation(tu.chtf(4583756));
                b.Navigation(tu.chtf(4583858));
            }

            internal void ConfigureRelationshipsW(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // WithOne makes this one-to-one despite the plural inverse name, so each Device
                // can have at most one dependent row here, enforced by the unique index EF puts on
                // DeviceId.
                var navigationBuilder = b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device").WithOne("TemperatureSensorSetups");
                string dependentEntityType = tu.chtf(4587254);
                var array = new string[1];
                array[0] = "DeviceId";
                // Deleting a Device cascades to its dependent row, and the required key rules out
                // a row with no Device.
                navigationBuilder.HasForeignKey(dependentEntityType, array).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Device");
            }
        }
    }
}
#pragma warning restore IDE0060 // Remove unused parameter
#pragma warning restore IDE0022 // Expression-bodied methods
