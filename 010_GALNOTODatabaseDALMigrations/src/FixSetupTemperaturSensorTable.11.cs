/*
 * Brings the MySQL schema in line with the GalnotoEntities model by renaming keys and rewiring
 * foreign keys. BuildTargetModel records the model as it stands once this migration has run,
 * listing the relationships and navigations between the device, channel, setup and SHL entities.
 * Up runs in a strict order. It drops six foreign keys, then three primary keys, then adds the
 * primary keys again under new names. Only after that does it add the foreign keys, because
 * several of them reference those primary keys.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20260111074026_FixSetupTemperaturSensorTable")]
    public partial class FixSetupTemperaturSensorTable : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // MaxIdentifierLength 64 caps constraint names at 64 characters, which is why some
            // foreign key names in Up end in a shortened form.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // The Pomelo call makes auto-increment the default value generation for integer key
            // columns in this model.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Entity blocks that contain only Navigation calls just name navigation properties;
            // the block configures no foreign key for them.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BlueCulturDevice", b =>
                {
                    b.Navigation("BlueCulturValue");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BlueCulturValueType", b =>
                {
                    b.Navigation("BlueCulturDevicess");

                    b.Navigation("BlueCulturValues");
                });

            // Each sensor needs a setup. Under Cascade, deleting a setup also deletes every sensor
            // whose DDHTCTSetupId points to it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DDHTCTSensor", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DDHTCTSetup", "DDHTCTSetup")
                        .WithMany("DDHTCTSensor")
                        .HasForeignKey("DDHTCTSetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DDHTCTSetup");
                });

            // A setup has two required parents, a device and a subchannel. Deleting either parent
            // cascades to the setup, and from there to its sensors.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DDHTCTSetup", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DDHTCTDevice", "DDHTCTDevice")
                        .WithMany("DDHTCTSetup")
                        .HasForeignKey("DDHTCTDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.MLTSubChannel", "MLTSubChannel")
                        .WithMany("DDHTCTSetup")
                        .HasForeignKey("MLTSubChannelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DDHTCTDevice");

                    b.Navigation("MLTSubChannel");
                });

            // A channel belongs to exactly one MLT device and is removed along with it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MLTChannel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.MLTDevice", "MLTDevice")
                        .WithMany("MLTChannel")
                        .HasForeignKey("MLTDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MLTDevice");
                });

            // A subchannel references both a device and a channel, so the device has two cascade
            // paths to it: directly, and through the channel. With cascade, either path simply
            // deletes the row.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MLTSubChannel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.MLTDevice", "MLTDevice")
                        .WithMany("MLTSubChannel")
                        .HasForeignKey("MLTDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.MLTChannel", "MLTChannel")
                        .WithMany("MLTSubChannel")
                        .HasForeignKey("MLTChannelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MLTChannel");

                    b.Navigation("MLTDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlCharacteristicValueCollection", b =>
                {
                    b.Navigation("ShlCharacteristicValues");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Navigation("ShlWeather");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTenant", b =>
                {
                    b.Navigation("ShlDevices");

                    b.Navigation("ShlUsers");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlValueMeasurement", b =>
                {
                    b.Navigation("ShlCharacteristicValue");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SitSensor", b =>
                {
                    b.Navigation("SitSetup");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SitSensorType", b =>
                {
                    b.Navigation("SitDevice");
                });

            // Each group must point to a subchannel, and it is deleted together with that
            // subchannel.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UmoGroup", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.MLTSubChannel", "MLTSubChannel")
                        .WithMany("UmoGroup")
                        .HasForeignKey("MLTSubChannelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MLTSubChannel");
                });
#pragma warning restore 612, 618
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The foreign keys go first. MySQL refuses to drop a primary key while a foreign key
            // still relies on it, so dropping the primary keys below would fail if these
            // constraints remained.
            migrationBuilder.DropForeignKey(
                name: "DDHTCTSetup_ibfk_1",
                table: "ddhtctsetup");

            migrationBuilder.DropForeignKey(
                name: "DDHTCTSetup_ibfk_2",
                table: "ddhtctsetup");

            migrationBuilder.DropForeignKey(
                name: "MLTChannel_ibfk_1",
                table: "mltchannel");

            migrationBuilder.DropForeignKey(
                name: "MLTSubChannel_ibfk_1",
                table: "mltsubchannel");

            migrationBuilder.DropForeignKey(
                name: "MLTSubChannel_ibfk_2",
                table: "mltsubchannel");

            migrationBuilder.DropForeignKey(
                name: "UMGroup_ibfk_1",
                table: "umogroup");

            // The three primary keys are dropped only after every foreign key above is gone. Each
            // table then briefly has no primary key until the AddPrimaryKey calls that follow.
            migrationBuilder.DropPrimaryKey(
                name: "PK__UMOGroup__3214EC27B527C487",
                table: "umogroup");

            migrationBuilder.DropPrimaryKey(
                name: "PK__MLTSubCh__3214EC274C5F3209",
                table: "mltsubchannel");

            migrationBuilder.DropPrimaryKey(
                name: "PK__DDHTCTSe__3214EC275976941C",
                table: "ddhtctsetup");

            // The new keys use the PK_ plus table-name pattern on the Id column. They must exist
            // before any foreign key below can reference these tables.
            migrationBuilder.AddPrimaryKey(
                name: "PK_umogroup",
                table: "umogroup",
                column: "Id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_mltsubchannel",
                table: "mltsubchannel",
                column: "Id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_ddhtctsetup",
                table: "ddhtctsetup",
                column: "Id");

            // All foreign keys come after the new primary keys, because umogroup and ddhtctsetup
            // reference mltsubchannel.Id through them.
            migrationBuilder.AddForeignKey(
                name: "FK_umogroup_mltsubchannel_MLTSubChannelId",
                table: "umogroup",
                column: "MLTSubChannelId",
                principalTable: "mltsubchannel",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Example trace: deleting one mltdevice row removes its mltchannel rows. It also
            // removes the mltsubchannel rows that reference either the device or those channels.
            // Those removals in turn delete the umogroup and ddhtctsetup rows that point at the
            // subchannels.
            migrationBuilder.AddForeignKey(
                name: "FK_mltchannel_mltdevice_MLTDeviceId",
                table: "mltchannel",
                column: "MLTDeviceId",
                principalTable: "mltdevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_mltsubchannel_mltchannel_MLTChannelId",
                table: "mltsubchannel",
                column: "MLTChannelId",
                principalTable: "mltchannel",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_mltsubchannel_mltdevice_MLTDeviceId",
                table: "mltsubchannel",
                column: "MLTDeviceId",
                principalTable: "mltdevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_ddhtctsetup_ddhtctdevice_DDHTCTDeviceId",
                table: "ddhtctsetup",
                column: "DDHTCTDeviceId",
                principalTable: "ddhtctdevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_ddhtctsetup_mltsubchannel_MLTSubChannelId",
                table: "ddhtctsetup",
                column: "MLTSubChannelId",
                principalTable: "mltsubchannel",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // No onDelete is given, so the default NoAction applies. A umogroup row still
            // referenced by a blueculturvaluetype row cannot be deleted, and that also stops the
            // cascade from mltdevice described above.
            migrationBuilder.AddForeignKey(
                name: "FK_blueculturvaluetype_umogroup_UMOGroupId",
                table: "blueculturvaluetype",
                column: "UMOGroupId",
                principalTable: "umogroup",
                principalColumn: "Id");

            // Both SIT child tables are removed along with their sitdevice row through
            // SITDeviceId.
            migrationBuilder.AddForeignKey(
                name: "FK_sitsensor_sitdevice_SITDeviceId",
                table: "sitsensor",
                column: "SITDeviceId",
                principalTable: "sitdevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_sitsensortype_sitdevice_SITDeviceId",
                table: "sitsensortype",
                column: "SITDeviceId",
                principalTable: "sitdevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Deleting a shldevice removes its characteristic value collections. The shlweather
            // key at the end does the same for weather rows.
            migrationBuilder.AddForeignKey(
                name: "FK_shlcharacteristicvaluecollection_shldevice_ShlDeviceId",
                table: "shlcharacteristicvaluecollection",
                column: "ShlDeviceId",
                principalTable: "shldevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Restrict blocks deleting a shlvaluemeasurement row while any collection row still
            // points to it. The "~1" suffix keeps this shortened name distinct from other names
            // that share its prefix.
            migrationBuilder.AddForeignKey(
                name: "FK_shlcharacteristicvaluecollection_shlvaluemeasurement_Shl~1",
                table: "shlcharacteristicvaluecollection",
                column: "ShlCharacteristicValueMeasurementId",
                principalTable: "shlvaluemeasurement",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // A collection cannot be deleted while any shlcharacteristicvalues row still
            // references it, so those value rows have to be removed first.
            migrationBuilder.AddForeignKey(
                name: "FK_shlcharacteristicvalues_shlcharacteristicvaluecollection_Sh~",
                table: "shlcharacteristicvalues",
                column: "ShlCharacteristicValueCollectionId",
                principalTable: "shlcharacteristicvaluecollection",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // Deleting a tenant cascades to its devices. From there it reaches their weather rows
            // and collections, unless a Restrict key stops it.
            migrationBuilder.AddForeignKey(
                name: "FK_shldevice_shltenant_ShlTenantId",
                table: "shldevice",
                column: "ShlTenantId",
                principalTable: "shltenant",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Users hang off the tenant through TenantId, not ShlTenantId, and are removed
            // together with the tenant.
            migrationBuilder.AddForeignKey(
                name: "FK_shluser_shltenant_TenantId",
                table: "shluser",
                column: "TenantId",
                principalTable: "shltenant",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Together with the key above, this creates a cycle. A measurement points to a
            // collection with cascade, while the collection points to a measurement with restrict.
            // Deleting a collection removes its measurements, but a measurement still referenced
            // by a collection cannot be deleted on its own.
            migrationBuilder.AddForeignKey(
                name: "FK_shlvaluemeasurement_shlcharacteristicvaluecollection_ShlCha~",
                table: "shlvaluemeasurement",
                column: "ShlCharacteristicValueId",
                principalTable: "shlcharacteristicvaluecollection",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Weather rows are deleted together with their shldevice, so a device delete clears
            // them without extra statements.
            migrationBuilder.AddForeignKey(
                name: "FK_shlweather_shldevice_ShlDeviceId",
                table: "shlweather",
                column: "ShlDeviceId",
                principalTable: "shldevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
