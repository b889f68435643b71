/*
 * Describes to Entity Framework Core the database model as it stands after this migration, as
 * tables, columns, primary keys, indexes and foreign keys. BuildTargetModel makes two passes over
 * one ModelBuilder. The first pass declares each entity's properties, key, indexes and table name.
 * The second pass reopens entities by the same names and adds relationships with HasOne, WithMany
 * and HasForeignKey, including the cascade rules that decide which rows a delete removes. Entities
 * are named by string, so these names, not the current CLR classes, identify each entity type in
 * this model.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{

    public partial class AddLocationSettings : Migration
    {
        /// <summary>
        /// EF Core calls this override to get the migration's target model; it changes nothing in
        /// the database itself. Editing it changes what EF believes the schema looks like after
        /// this migration, so it has to stay consistent with the schema the migration produces.
        /// </summary>
        protected override void BuildTargetModel(Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
            // This annotation is metadata recording which EF Core release built the model; it
            // creates no table or column.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.0-servicing-10034");

            // adv_device: IdAdvDevice is the primary key, and ValueGeneratedOnAdd makes the
            // database fill it on insert, so a new row normally leaves it at the CLR default of 0.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AdvDevice", b =>
                {
                    b.Property<int>("IdAdvDevice")
                        .ValueGeneratedOnAdd();

                    // HasMaxLength bounds the column: a DeviceName of 177 characters fits, one of
                    // 178 does not. Without IsRequired the column stays nullable.
                    b.Property<string>("DeviceName")
                        .HasMaxLength(177);

                    // A non-nullable int such as DeviceNr maps to a NOT NULL column, so an unset
                    // value is stored as 0, never as null.
                    b.Property<int>("DeviceNr");

                    b.Property<int>("ShlMasterId");

                    b.Property<string>("UserDefinedName")
                        .HasMaxLength(177);

                    b.HasKey("IdAdvDevice");

                    // This index backs the ShlMaster foreign key configured in the second pass.
                    // HasIndex without IsUnique gives a non-unique index, so many devices can
                    // share one ShlMasterId.
                    b.HasIndex("ShlMasterId");

                    b.ToTable("adv_device");
                });

            // building: Name is the only required string column here. OrganizationId,
            // SolarComFileId and Statics3DKey are nullable, so a building can exist without any of
            // those related rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Building", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("BuildingTypeId");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<string>("Notes")
                        .HasMaxLength(177);

                    b.Property<int?>("OrganizationId");

                    b.Property<string>("Street")
                        .HasMaxLength(177);

                    b.Property<int?>("SolarComFileId");

                    // Statics3DKey is a string used as a foreign key (see Statics3DKeyNavigation
                    // below), so it can hold only keys of up to 177 characters; null means no
                    // linked model.
                    b.Property<string>("Statics3DKey")
                        .HasMaxLength(177);

                    b.Property<string>("Zip")
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.HasIndex("OrganizationId");

                    b.HasIndex("SolarComFileId");

                    b.HasIndex("Statics3DKey");

                    b.ToTable("building");
                });

            // building_area: BuildingAreaId is the key even though BuildingAreaCode is declared
            // first; HasKey decides the key, not the order of the properties.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BuildingArea", b =>
                {
                    // BuildingAreaCode holds at most 4 characters: "AB12" fits, "AB123" does not.
                    b.Property<string>("BuildingAreaCode")
                        .HasMaxLength(4);

                    b.Property<int>("BuildingAreaId")
                        .ValueGeneratedOnAdd();

                    // byte? gives a nullable column that holds values from 0 to 255.
                    b.Property<byte?>("ConsiderAreaId");

                    b.Property<int?>("ConsiderLoadTypeExcepted");

                    b.Property<int?>("DaylightData");

                    b.Property<int>("EcFileId");

                    b.Property<int?>("FacadeId");

                    b.Property<int>("LoadTypeId");

                    // LocationSettingsId is a non-nullable int, so every building area must point
                    // at a location_settings row. The relationship itself is added in the second
                    // pass.
                    b.Property<int>("LocationSettingsId");

                    b.Property<int>("NutzungsartId");

                    b.HasKey("BuildingAreaId");

                    b.HasIndex("EcFileId");

                    b.HasIndex("FacadeId");

                    b.HasIndex("LoadTypeId");

                    b.HasIndex("LocationSettingsId");

                    b.ToTable("building_area");
                });

            // channel_view links one building area to one device value type. Both foreign keys are
            // non-nullable and indexed, and both relationships cascade.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChannelView", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("BuildingAreaId");

                    b.Property<int>("DeviceValueTypeId");

                    b.HasKey("Id");

                    b.HasIndex("BuildingAreaId");

                    b.HasIndex("DeviceValueTypeId");

                    b.ToTable("channel_view");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueType", b =>
                {
                    b.Property<int>("IdDeviceValueType")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("DeviceComponentId");

                    b.Property<string>("UserDefinedName")
                        .HasMaxLength(177);

                    b.HasKey("IdDeviceValueType");

                    b.ToTable("device_value_type");
                });

            // BgLibraryData, FileName and Statics3DKey allow 179 characters, while DocCase and
            // ProjectReferenceEt allow 177. The limits differ per column, so a value that fits one
            // column may not fit another.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnergyCalculationFile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("BgLibraryData")
                        .HasMaxLength(179);

                    b.Property<string>("DocCase")
                        .HasMaxLength(177);

                    b.Property<int>("DocIssue");

                    // No precision or scale is configured for this decimal, so its column type
                    // comes from the database provider's default mapping.
                    b.Property<decimal>("DocRevision");

                    b.Property<int>("DocUtilizer");

                    b.Property<string>("FileName")
                        .HasMaxLength(179);

                    // A required link to location_settings. Deleting a LocationSettings row
                    // deletes its energy calculation files through the cascade configured below.
                    b.Property<int>("LocationSettingsId");

                    b.Property<int>("NoOfLevels");

                    b.Property<string>("ProjectReferenceEt")
                        .HasMaxLength(177);

                    b.Property<string>("Statics3DKey")
                        .HasMaxLength(179);

                    b.HasKey("Id");

                    b.HasIndex("LocationSettingsId");

                    b.ToTable("energy_calculation_file");
                });

            // facade: FacadeName is required, but the two orientation columns are nullable, so a
            // facade can exist without orientation data. IsPermanent is a NOT NULL bool, so an
            // unset value is stored as false.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Facade", b =>
                {
                    b.Property<int>("FacadeId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("FacadeName")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<bool?>("FacadeVertical180Degree");

                    b.Property<decimal?>("FacadeVerticalAngle");

                    b.Property<bool>("IsPermanent");

                    b.Property<int?>("LocationId");

                    b.HasKey("FacadeId");

                    b.HasIndex("LocationId");

                    b.ToTable("facade");
                });

            // location_settings has no foreign keys of its own; building_area and
            // energy_calculation_file point at it. Month is short?, a nullable 16-bit column, so
            // an absent month is stored as null rather than 0.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LocationSettings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("IncludeDirectSolar");

                    b.Property<int>("LocationSettingMethodId");

                    b.Property<short?>("Month");

                    b.Property<bool>("UseDaylight");

                    b.Property<bool>("UseSolar");

                    b.HasKey("Id");

                    b.ToTable("location_settings");
                });

            // room: RoomName is required and limited to 177 characters. Rooms connect to building
            // areas only through the BuildingAreaRoom join entity below.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Room", b =>
                {
                    b.Property<int>("RoomId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("RoomName")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<bool>("RoomVisible");

                    b.HasKey("RoomId");

                    b.ToTable("room");
                });

            // shl_actor: apart from the key, ShlActorName is the only required column. The phone
            // fields and ShlActorNr are plain strings of up to 177 characters, with no format
            // enforced by the model.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlActor", b =>
                {
                    b.Property<int>("ShlActorId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ShlActorBusinessRole");

                    b.Property<string>("ShlActorLandPhone")
                        .HasMaxLength(177);

                    b.Property<string>("ShlActorMobilePhone")
                        .HasMaxLength(177);

                    b.Property<string>("ShlActorName")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<string>("ShlActorNr")
                        .HasMaxLength(177);

                    b.HasKey("ShlActorId");

                    b.ToTable("shl_actor");
                });

            // shl_device: every column except the key is nullable, including ShlMasterId and
            // ShlWayId, so a device row can exist without a master or a way.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLDevice", b =>
                {
                    b.Property<int>("IdShlDevice")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("BusinessInfo")
                        .HasMaxLength(177);

                    b.Property<int?>("ConsiderInfo");

                    // The model gives these DateTime? columns no kind or time zone; they are
                    // stored however the provider maps DateTime.
                    b.Property<DateTime?>("DateOfBusiness");

                    b.Property<DateTime?>("DateOfPurchase");

                    b.Property<int?>("DeviceNr");

                    b.Property<int?>("Duration");

                    b.Property<bool?>("HasError");

                    b.Property<int?>("ShlMasterId");

                    b.Property<int?>("ShlWayId");

                    b.Property<string>("UserDefinedName")
                        .HasMaxLength(177);

                    b.HasKey("IdShlDevice");

                    b.HasIndex("ShlMasterId");

                    b.HasIndex("ShlWayId");

                    b.ToTable("shl_device");
                });

            // shl_master: IpAddress and NetMask are plain strings of up to 177 characters, so the
            // model enforces no address format. ShlActorRefId is the optional link to shl_actor.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlMaster", b =>
                {
                    b.Property<int>("IdShlMaster")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("BusinessInfo")
                        .HasMaxLength(177);

                    b.Property<int?>("ConsiderInfo");

                    b.Property<DateTime?>("CreatedAt");

                    b.Property<DateTime?>("DateOfBusiness");

                    b.Property<string>("DeviceSource")
                        .HasMaxLength(177);

                    b.Property<string>("IpAddress")
                        .HasMaxLength(177);

                    b.Property<int?>("MasterAddr");

                    b.Property<string>("NetMask")
                        .HasMaxLength(177);

                    b.Property<int?>("ShlActorRefId");

                    b.Property<string>("UserDefinedName")
                        .HasMaxLength(177);

                    b.HasKey("IdShlMaster");

                    b.HasIndex("ShlActorRefId");

                    b.ToTable("shl_master");
                });

            // shl_way: BusinessInfo allows 178 characters here, one more than the same-named
            // column on shl_device and shl_master.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLWay", b =>
                {
                    b.Property<int>("IdShlWay")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("BusinessInfo")
                        .HasMaxLength(178);

                    b.Property<int?>("ConsiderInfo");

                    b.Property<int?>("Duration");

                    b.HasKey("IdShlWay");

                    b.ToTable("shl_way");
                });

            // tachometer's entity comes from a different namespace than the others but belongs to
            // the same model. AdvModuleId and ShlMasterId are both required, indexed foreign keys.
            modelBuilder.Entity("YOUVI.MessageBus.Common.Entities.Tachometer", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AdvModuleId");

                    b.Property<int>("ShlMasterId");

                    b.Property<int>("ShlModuleNumber");

                    b.HasKey("Id");

                    b.HasIndex("AdvModuleId");

                    b.HasIndex("ShlMasterId");

                    b.ToTable("tachometer");
                });

            // device_value_change has a long key, so its ids can go past 2,147,483,647, where the
            // int keys of the other tables stop.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<long>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd();

                    // CreatedAt is a 64-bit integer here, not a DateTime as on the has_error
                    // tables. The model gives it no unit, so readers have to convert it
                    // themselves.
                    b.Property<long>("CreatedAt");

                    // DataType is a byte from 0 to 255 stored next to a float DeviceValue; the
                    // model does not tie the two together.
                    b.Property<byte>("DataType");

                    b.Property<float>("DeviceValue");

                    // No relationship or index is configured for DeviceValueTypeId, so it has no
                    // foreign key in this model; only ShlDeviceId is linked.
                    b.Property<int>("DeviceValueTypeId");

                    b.Property<int>("ShlDeviceId");

                    b.Property<int>("ShlModule");

                    b.HasKey("DeviceValueChangeId");

                    b.HasIndex("ShlDeviceId");

                    b.ToTable("device_value_change");
                });

            // shl_device_designation: the key is called IdShlDevice but is generated by the
            // database and has no relationship to shl_device. AvMappingId, FkAdvDeviceShlMasterId
            // and FkShlMasterId are also plain int columns, with no foreign key or index in this
            // model.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceDesignation", b =>
                {
                    b.Property<int>("IdShlDevice")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AvMappingId");

                    b.Property<int>("FkAdvDeviceShlMasterId");

                    b.Property<int>("FkShlMasterId");

                    b.HasKey("IdShlDevice");

                    b.ToTable("shl_device_designation");
                });

            // periodic_date_time: Month, Time and Year are bools that act as on/off flags, not
            // numbers. DateOffset is an sbyte, a signed value from -128 to 127.
            modelBuilder.Entity("YouviDb.DAL.Models.PeriodicDateTimeJob", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<sbyte>("DateOffset");

                    b.Property<bool>("Month");

                    b.Property<bool>("Time");

                    b.Property<bool>("Year");

                    b.HasKey("Id");

                    b.ToTable("periodic_date_time");
                });

            // periodic_date_time_telegram: only periodic_date_time_Id is linked (cascading,
            // below). PeriodicDateTimeTelegram_ShlMasterId is a plain int with no foreign key or
            // index.
            modelBuilder.Entity("YouviDb.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.Property<int>("PeriodicDateTimeTelegram_Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("PeriodicDateTimeTelegram_ShlMasterId");

                    b.Property<int>("periodic_date_time_Id");

                    b.HasKey("PeriodicDateTimeTelegram_Id");

                    b.HasIndex("periodic_date_time_Id");

                    b.ToTable("periodic_date_time_telegram");
                });

            // AdvDeviceInLight is named by a bare string without a namespace and declares no
            // properties or key here. Its columns appear only through these HasIndex calls and the
            // HasForeignKey calls in the second pass, which pair adv_device rows with Light rows.
            modelBuilder.Entity("AdvDeviceInLight", b =>
                {
                    b.HasIndex("AdvDeviceIdAdvDevice1");

                    b.HasIndex("LightIdLight");

                    b.ToTable("adv_device_in_light");
                });

            // BuildingAreaRoom pairs building_area and room rows in the same way, through the
            // columns BuildingAreaBuildingAreaId and RoomRoomId.
            modelBuilder.Entity("BuildingAreaRoom", b =>
                {
                    b.HasIndex("BuildingAreaBuildingAreaId");

                    b.HasIndex("RoomRoomId");

                    b.ToTable("building_area_room");
                });

            // LightBrightnessDevValueType pairs a light with a device value type through
            // brightness_dvt_id and light_id, which are lower-case names, unlike the other two
            // join entities.
            modelBuilder.Entity("LightBrightnessDevValueType", b =>
                {
                    b.HasIndex("brightness_dvt_id");

                    b.HasIndex("light_id");

                    b.ToTable("light_brightness_dev_value_type");
                });

            // ch_dv_adv_dv links a channel view to an adv device and has its own generated Id. Its
            // DeviceValue is a NOT NULL bool, unlike the float DeviceValue in device_value_change.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChDvAdvDv", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AdvDeviceId");

                    b.Property<int>("ChannelViewId");

                    b.Property<bool>("DeviceValue");

                    b.HasKey("Id");

                    b.HasIndex("AdvDeviceId");

                    b.HasIndex("ChannelViewId");

                    b.ToTable("ch_dv_adv_dv");
                });

            // ch_dv_sh_dv has the same layout as ch_dv_adv_dv but points at shl_device rows
            // instead of adv_device rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChDvShDv", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ChannelViewId");

                    b.Property<bool>("DeviceValue");

                    b.Property<int>("ShlDeviceId");

                    b.HasKey("Id");

                    b.HasIndex("ChannelViewId");

                    b.HasIndex("ShlDeviceId");

                    b.ToTable("ch_dv_sh_dv");
                });

            // shl_device_has_error: CreatedAt is required and DeletedAt is nullable, so a row with
            // a null DeletedAt has no deletion time. ShlDevice is a plain int with no
            // relationship, so no cascade from shl_device reaches these rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceHasError", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime?>("DeletedAt");

                    b.Property<int>("ShlDevice");

                    b.HasKey("Id");

                    b.ToTable("shl_device_has_error");
                });

            // Same layout as shl_device_has_error, but for masters. ShlMaster is likewise an int
            // with no foreign key, so deleting a master does not cascade here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlMasterHasError", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime?>("DeletedAt");

                    b.Property<int>("ShlMaster");

                    b.HasKey("Id");

                    b.ToTable("shl_master_has_error");
                });

            // The second pass starts here. Calling Entity with a name that is already used reaches
            // the same entity type, so these blocks add relationships to the earlier configuration
            // instead of replacing it. Each adv_device belongs to one ShlMaster, which lists it as
            // AdvDevice, and deleting the master deletes its adv devices.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AdvDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlMaster", "ShlMaster")
                        .WithMany("AdvDevice")
                        .HasForeignKey("ShlMasterId")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Building", b =>
                {
                    // SetNull: deleting an Organization sets OrganizationId to null in its
                    // buildings instead of deleting them. This depends on OrganizationId being
                    // int?.
                    b.HasOne("YOUVI.Database.DAL.Models.Organization", "Organization")
                        .WithMany()
                        .HasForeignKey("OrganizationId")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.SetNull);

                    // No OnDelete is given here, so EF Core's default applies, and EF chooses it
                    // by whether the foreign key is nullable. For these optional keys the default
                    // does not cascade deletes to buildings.
                    b.HasOne("YOUVI.Database.DAL.Models.EnergyCalculationFile", "SolarComFile")
                        .WithMany()
                        .HasForeignKey("SolarComFileId");

                    // The foreign key is the string column Statics3DKey, so the principal key of
                    // Statics3DModel has to be a matching string. WithMany() with no name gives
                    // Statics3DModel no collection of buildings.
                    b.HasOne("YOUVI.Database.DAL.Models.Statics3DModel", "Statics3DKeyNavigation")
                        .WithMany()
                        .HasForeignKey("Statics3DKey");
                });

            // None of building_area's four relationships sets OnDelete. EcFileId, LoadTypeId and
            // LocationSettingsId are non-nullable, which makes those relationships required, while
            // FacadeId is optional; EF Core's default delete behavior follows from that
            // difference.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BuildingArea", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.EnergyCalculationFile", "EcFile")
                        .WithMany()
                        .HasForeignKey("EcFileId");

                    b.HasOne("YOUVI.Database.DAL.Models.Facade", "Facade")
                        .WithMany()
                        .HasForeignKey("FacadeId");

                    b.HasOne("YOUVI.Database.DAL.Models.LoadType", "LoadType")
                        .WithMany()
                        .HasForeignKey("LoadTypeId");

                    b.HasOne("YOUVI.Database.DAL.Models.LocationSettings", "LocationSettings")
                        .WithMany()
                        .HasForeignKey("LocationSettingsId");
                });

            // Both parents cascade: deleting a BuildingArea or a DeviceValueType deletes its
            // channel views. Those deletes in turn remove the ch_dv_adv_dv and ch_dv_sh_dv rows
            // that point at the views.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChannelView", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BuildingArea", "BuildingArea")
                        .WithMany("ChannelView")
                        .HasForeignKey("BuildingAreaId")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueType", "DeviceValueType")
                        .WithMany("ChannelView")
                        .HasForeignKey("DeviceValueTypeId")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            // On LocationSettings, the inverse collection for this link is named
            // EnergyCalculationFile.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnergyCalculationFile", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LocationSettings", "LocationSettings")
                        .WithMany("EnergyCalculationFile")
                        .HasForeignKey("LocationSettingsId")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            // The Location link is optional, since LocationId is int?, and has no inverse
            // collection.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Facade", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Location", "Location")
                        .WithMany()
                        .HasForeignKey("LocationId");
                });

            // Deleting a ShlMaster deletes its shl_device rows, and each deleted device takes its
            // device_value_change and ch_dv_sh_dv rows with it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlMaster", "ShlMaster")
                        .WithMany("Device")
                        .HasForeignKey("ShlMasterId")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                    // ShlWayId is nullable, but this relationship still cascades: deleting a
                    // shl_way deletes the devices that point at it instead of clearing their
                    // ShlWayId. Devices whose ShlWayId is null are not affected.
                    b.HasOne("YOUVI.Database.DAL.Models.SHLWay", "ShlWay")
                        .WithMany("ShlDevice")
                        .HasForeignKey("ShlWayId")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            // Worked chain: deleting one ShlActor deletes every ShlMaster with that ShlActorRefId.
            // That in turn deletes the masters' adv_device, shl_device and tachometer rows, and
            // everything that cascades from those rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlMaster", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlActor", "ShlActorRef")
                        .WithMany("ShlMaster")
                        .HasForeignKey("ShlActorRefId")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            // A tachometer can be reached by cascade from a master in two ways: directly through
            // ShlMasterId, or through its AdvModule's own ShlMasterId. Deleting either parent
            // removes the tachometer.
            modelBuilder.Entity("YOUVI.MessageBus.Common.Entities.Tachometer", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AdvDevice", "AdvModule")
                        .WithMany()
                        .HasForeignKey("AdvModuleId")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.ShlMaster", "ShlMaster")
                        .WithMany()
                        .HasForeignKey("ShlMasterId")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            // device_value_change rows are deleted with their device. WithMany() gives SHLDevice
            // no collection of changes.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SHLDevice", "ShlDevice")
                        .WithMany()
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            // The navigation is named periodic_date_time, which is the foreign key name without
            // the _Id suffix. Deleting a job deletes its telegrams.
            modelBuilder.Entity("YouviDb.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.HasOne("YouviDb.DAL.Models.PeriodicDateTimeJob", "periodic_date_time")
                        .WithMany()
                        .HasForeignKey("periodic_date_time_Id")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            // The navigation names repeat the foreign key names AdvDeviceIdAdvDevice1 and
            // LightIdLight. Both sides cascade, so a join row is removed when either its adv
            // device or its light is deleted.
            modelBuilder.Entity("AdvDeviceInLight", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AdvDevice", "AdvDeviceIdAdvDevice1")
                        .WithMany()
                        .HasForeignKey("AdvDeviceIdAdvDevice1")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Light", "LightIdLight")
                        .WithMany()
                        .HasForeignKey("LightIdLight")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            // Both links are required and cascading, and neither BuildingArea nor Room gets an
            // inverse collection for them.
            modelBuilder.Entity("BuildingAreaRoom", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BuildingArea", "BuildingAreaBuildingArea")
                        .WithMany()
                        .HasForeignKey("BuildingAreaBuildingAreaId")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Room", "RoomRoom")
                        .WithMany()
                        .HasForeignKey("RoomRoomId")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            // The navigations brightness_dvt and light are lower-case, like their columns. Both
            // cascade, so a pairing row goes with either its light or its device value type.
            modelBuilder.Entity("LightBrightnessDevValueType", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueType", "brightness_dvt")
                        .WithMany()
                        .HasForeignKey("brightness_dvt_id")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Light", "light")
                        .WithMany()
                        .HasForeignKey("light_id")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            // Unlike the join entities above, these relationships name inverse collections
            // (ChDvAdvDv on AdvDevice and on ChannelView), so both parents can list their links.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChDvAdvDv", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AdvDevice", "AdvDevice")
                        .WithMany("ChDvAdvDv")
                        .HasForeignKey("AdvDeviceId")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.ChannelView", "ChannelView")
                        .WithMany("ChDvAdvDv")
                        .HasForeignKey("ChannelViewId")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChDvShDv", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ChannelView", "ChannelView")
                        .WithMany("ChDvShDv")
                        .HasForeignKey("ChannelViewId")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                    // The inverse collection here is ChDvShDv on SHLDevice. This is also the step
                    // through which a ShlMaster delete reaches ch_dv_sh_dv rows, by way of the
                    // master's devices.
                    b.HasOne("YOUVI.Database.DAL.Models.SHLDevice", "ShlDevice")
                        .WithMany("ChDvShDv")
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });
        }
    }
}
