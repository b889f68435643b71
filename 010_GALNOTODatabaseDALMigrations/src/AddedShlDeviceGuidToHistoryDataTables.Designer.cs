using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage.Internal;
using System;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230621082214_AddedShlDeviceGuidToHistoryDataTables")]
    partial class AddedShlDeviceGuidToHistoryDataTables
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangesId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ApplicationUser")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("VisualModelChannelsId")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueChangesId");

                    b.HasIndex("VisualModelChannelsId");

                    b.ToTable("device_value_changes", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeLifeChannel", b =>
                {
                    b.Property<int>("DeviceValueChangeLifeChannelId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueChangesId")
                        .HasColumnType("int");

                    b.Property<int>("VisualModelChannelsId")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueChangeLifeChannelId");

                    b.HasIndex("DeviceValueChangesId");

                    b.HasIndex("VisualModelChannelsId");

                    b.ToTable("device_value_change_life_channels", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("ShlDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Address")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int?>("CompanyId")
                        .HasColumnType("int");

                    b.Property<int?>("ConnectionProtocolId")
                        .HasColumnType("int");

                    b.Property<int?>("CountryId")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceTemplateId")
                        .HasColumnType("int");

                    b.Property<string>("Latitude")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("Longitude")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("Name")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("RemoteUrlForUiRedirect")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("WebSocketUrlForLive")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.HasKey("ShlDeviceId");

                    b.HasIndex("CompanyId");

                    b.HasIndex("ConnectionProtocolId");

                    b.HasIndex("CountryId");

                    b.HasIndex("DeviceTemplateId");

                    b.ToTable("shldevices", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGroup", b =>
                {
                    b.Property<int>("ShlDeviceGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int?>("OwnerCompanyId")
                        .HasColumnType("int");

                    b.Property<int?>("ParentDeviceHubGroupId")
                        .HasColumnType("int");

                    b.HasKey("ShlDeviceGroupId");

                    b.HasIndex("OwnerCompanyId");

                    b.HasIndex("ParentDeviceHubGroupId");

                    b.ToTable("deviceshubgroups", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGroupDevice", b =>
                {
                    b.Property<int>("DeviceHubGroupDevicesId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceHubGroupId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.HasKey("DeviceHubGroupDevicesId");

                    b.HasIndex("DeviceHubGroupId", "DeviceId")
                        .IsUnique();

                    b.ToTable("deviceshubgroupdevices", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGroupWeb", b =>
                {
                    b.Property<int>("DeviceHubGroupWebId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceHubGroupId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int?>("OwnerCompanyId")
                        .HasColumnType("int");

                    b.Property<string>("RemoteUrl")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.HasKey("DeviceHubGroupWebId");

                    b.HasIndex("DeviceHubGroupId");

                    b.HasIndex("OwnerCompanyId");

                    b.ToTable("deviceshubgroupwebs", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGroupWebDevice", b =>
                {
                    b.Property<int>("DeviceHubHubWebDevicesId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceHubGroupWebId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.HasKey("DeviceHubHubWebDevicesId");

                    b.HasIndex("DeviceHubGroupWebId", "DeviceId")
                        .IsUnique();

                    b.ToTable("deviceshubgroupwebdevices", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGroupWebDeviceView", b =>
                {
                    b.Property<int>("DeviceHubGroupWebDeviceViewId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceHubGroupWebId")
                        .HasColumnType("int");

                    b.Property<string>("ViewId")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int>("ViewIndex")
                        .HasColumnType("int");

                    b.HasKey("DeviceHubGroupWebDeviceViewId");

                    b.HasIndex("DeviceHubGroupWebId");

                    b.ToTable("deviceshubgroupwebdeviceviews", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceHistoryData", b =>
                {
                    b.Property<int>("HistoryDataPeriodicId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("HistoryDataPreDataAttemptId")
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.Property<Guid?>("ShlDeviceRefGuid")
                        .HasColumnType("char(36)");

                    b.HasKey("HistoryDataPeriodicId");

                    b.HasIndex("HistoryDataPreDataAttemptId");

                    b.HasIndex("ShlDeviceId");

                    b.ToTable("shldevices_history_data", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceLockIoValues", b =>
                {
                    b.Property<int>("ShlDeviceLockIoValue")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.HasKey("ShlDeviceLockIoValue");

                    b.HasIndex("ShlDeviceId");

                    b.ToTable("shldevice_locking_io_values", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceShare", b =>
                {
                    b.Property<int>("ShlDeviceSharingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("UserAccountId")
                        .HasColumnType("int");

                    b.HasKey("ShlDeviceSharingId");

                    b.HasIndex("ShlDeviceId");

                    b.HasIndex("UserAccountId");

                    b.ToTable("shldevicesharing", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceTemplateDecoderLink", b =>
                {
                    b.Property<int>("DeviceTemplateDecoderLinksId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<short>("DecoderId")
                        .HasColumnType("smallint");

                    b.Property<int>("DeviceTemplateId")
                        .HasColumnType("int");

                    b.Property<string>("Extra")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<int>("IoDataTypeId")
                        .HasColumnType("int");

                    b.HasKey("DeviceTemplateDecoderLinksId");

                    b.HasIndex("DeviceTemplateDecoderLinksId")
                        .IsUnique();

                    b.HasIndex("DecoderId");

                    b.HasIndex("DeviceTemplateId");

                    b.HasIndex("IoDataTypeId");

                    b.ToTable("shldevicetemplatedecoderlinks", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceTemplateDecoderLinkMacro", b =>
                {
                    b.Property<int>("DeviceTemplateDecoderLinkMacroId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceTemplateDecoderLinksId")
                        .HasColumnType("int");

                    b.Property<string>("DynamicParameter")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("MacroValue")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.HasKey("DeviceTemplateDecoderLinkMacroId");

                    b.HasIndex("DeviceTemplateDecoderLinksId");

                    b.ToTable("shldevicetemplatedecoderlinkmacros", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceTemplateDecoderLinkTemplate", b =>
                {
                    b.Property<int>("DeviceTemplateDecoderLinkTemplateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceTemplateDecoderLinksId")
                        .HasColumnType("int");

                    b.Property<int>("VisualModelId")
                        .HasColumnType("int");

                    b.HasKey("DeviceTemplateDecoderLinkTemplateId");

                    b.HasIndex("DeviceTemplateDecoderLinksId");

                    b.HasIndex("VisualModelId");

                    b.ToTable("shldevicetemplatedecoderlinktemplates", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValue", b =>
                {
                    b.Property<int>("ShlDeviceValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("VisualModelChannelId")
                        .HasColumnType("int");

                    b.HasKey("ShlDeviceValueId");

                    b.HasIndex("ShlDeviceId", "VisualModelChannelId")
                        .IsUnique();

                    b.ToTable("shldevice_values", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValueAggregate", b =>
                {
                    b.Property<int>("HistoryDataAggregateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("HistoryDataPreDataAttemptId")
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.Property<Guid?>("ShlDeviceRefGuid")
                        .HasColumnType("char(36)");

                    b.HasKey("HistoryDataAggregateId");

                    b.HasIndex("HistoryDataPreDataAttemptId");

                    b.HasIndex("ShlDeviceId");

                    b.ToTable("shldevices_history_data_aggregate", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValueAggregateDatum", b =>
                {
                    b.Property<int>("HistoryDataAggregateDatumId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("IntervalTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("VisualModelChannelId")
                        .HasColumnType("int");

                    b.HasKey("HistoryDataAggregateDatumId");

                    b.HasIndex("VisualModelChannelId");

                    b.ToTable("shldevices_history_data_aggregate_data", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValueAggregateDetial", b =>
                {
                    b.Property<int>("DetialValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<double>("AverageValue")
                        .HasColumnType("double");

                    b.Property<DateTime>("EndTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("HistoryDataAggregateDatumId")
                        .HasColumnType("int");

                    b.Property<double>("MedianValue")
                        .HasColumnType("double");

                    b.Property<double>("RangesValue")
                        .HasColumnType("double");

                    b.Property<DateTime>("StartTimestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("DetialValueId");

                    b.HasIndex("HistoryDataAggregateDatumId");

                    b.ToTable("shldevices_history_data_aggregate_data_detail", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValueDefenitionModel", b =>
                {
                    b.Property<int>("DefinitionID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("DefinitionName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("DefinitionValuesArray")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.HasKey("DefinitionID");

                    b.ToTable("shldevice_value_definitions", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValueLife", b =>
                {
                    b.Property<int>("ShlDeviceValueLifeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("VisualModelChannelId")
                        .HasColumnType("int");

                    b.HasKey("ShlDeviceValueLifeId");

                    b.HasIndex("ShlDeviceId", "VisualModelChannelId")
                        .IsUnique();

                    b.ToTable("shldevice_value_lifes", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceVisualModelLink", b =>
                {
                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("VisualModelId")
                        .HasColumnType("int");

                    b.HasKey("ShlDeviceId", "VisualModelId");

                    b.HasIndex("VisualModelId");

                    b.ToTable("shldevicevisualmodellink", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualModels", b =>
                {
                    b.Property<int>("VisualModelId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("DateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<byte[]>("NativeModel")
                        .IsRequired()
                        .HasColumnType("blob");

                    b.Property<string>("NativeModelType")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("VersionInt")
                        .HasColumnType("int");

                    b.HasKey("VisualModelId");

                    b.ToTable("visual_models", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualModelPublishName", b =>
                {
                    b.Property<int>("PublishNameId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int>("VisualModelId")
                        .HasColumnType("int");

                    b.HasKey("PublishNameId");

                    b.HasIndex("VisualModelId");

                    b.ToTable("visual_model_publish_names", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.VisualModelChannel", "VisualModelChannel")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("VisualModelChannelsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("VisualModelChannel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeLifeChannel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChanges")
                        .WithMany("DeviceValueChangeLifeChannels")
                        .HasForeignKey("DeviceValueChangesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.VisualModelChannel", "VisualModelChannel")
                        .WithMany("DeviceValueChangeLifeChannels")
                        .HasForeignKey("VisualModelChannelsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueChanges");

                    b.Navigation("VisualModelChannel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Company", "Company")
                        .WithMany()
                        .HasForeignKey("CompanyId")
                        .OnDelete(DeleteBehavior.ClientCascade);

                    b.HasOne("YOUVI.Database.DAL.Models.ConnectionProtocol", "ConnectionProtocol")
                        .WithMany()
                        .HasForeignKey("ConnectionProtocolId")
                        .OnDelete(DeleteBehavior.ClientCascade);

                    b.HasOne("YOUVI.Database.DAL.Models.CountryList", "Country")
                        .WithMany()
                        .HasForeignKey("CountryId")
                        .OnDelete(DeleteBehavior.ClientCascade);

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceTemplate", "DeviceTemplate")
                        .WithMany("ShldevicesNavigation")
                        .HasForeignKey("DeviceTemplateId")
                        .OnDelete(DeleteBehavior.ClientCascade);

                    b.Navigation("Company");

                    b.Navigation("ConnectionProtocol");

                    b.Navigation("Country");

                    b.Navigation("DeviceTemplate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Company", "OwnerCompany")
                        .WithMany()
                        .HasForeignKey("OwnerCompanyId")
                        .OnDelete(DeleteBehavior.ClientCascade);

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceGroup", "ParentDeviceHubGroup")
                        .WithMany()
                        .HasForeignKey("ParentDeviceHubGroupId");

                    b.Navigation("OwnerCompany");

                    b.Navigation("ParentDeviceHubGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGroupDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceGroup", "DeviceHubGroup")
                        .WithMany("DeviceHubGroupDevices")
                        .HasForeignKey("DeviceHubGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                        .WithMany("DeviceHubGroupDevices")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("DeviceHubGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGroupWeb", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceGroup", "DeviceHubGroup")
                        .WithMany("DeviceHubGroupWebs")
                        .HasForeignKey("DeviceHubGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Company", "OwnerCompany")
                        .WithMany()
                        .HasForeignKey("OwnerCompanyId")
                        .OnDelete(DeleteBehavior.ClientCascade);

                    b.Navigation("DeviceHubGroup");

                    b.Navigation("OwnerCompany");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGroupWebDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceGroupWeb", "DeviceHubGroupWeb")
                        .WithMany("DeviceHubGroupWebDevices")
                        .HasForeignKey("DeviceHubGroupWebId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                        .WithMany("DeviceHubGroupWebDevices")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("DeviceHubGroupWeb");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGroupWebDeviceView", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceGroupWeb", "DeviceHubGroupWeb")
                        .WithMany("DeviceHubGroupWebDeviceViews")
                        .HasForeignKey("DeviceHubGroupWebId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceHubGroupWeb");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceHistoryData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HistoryDataPreDataAttempt", "HistoryDataPreDataAttempt")
                        .WithMany()
                        .HasForeignKey("HistoryDataPreDataAttemptId")
                        .OnDelete(DeleteBehavior.ClientCascade);

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany()
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("HistoryDataPreDataAttempt");

                    b.Navigation("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceLockIoValues", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("ShlDeviceLockIoValues")
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceShare", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("DirectShares")
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.UserAccount", "UserAccount")
                        .WithMany()
                        .HasForeignKey("UserAccountId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlDevice");

                    b.Navigation("UserAccount");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceTemplateDecoderLink", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Decoder", "Decoder")
                        .WithMany("ShldevicetemplatedecoderlinksNavigation")
                        .HasForeignKey("DecoderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceTemplate", "DeviceTemplate")
                        .WithMany("Shldevicetemplatedecoderlinks")
                        .HasForeignKey("DeviceTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.IoDataType", "IoDataType")
                        .WithMany("ShldevicetemplatedecoderlinksNavigation")
                        .HasForeignKey("IoDataTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Decoder");

                    b.Navigation("DeviceTemplate");

                    b.Navigation("IoDataType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceTemplateDecoderLinkMacro", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceTemplateDecoderLink", "DeviceTemplateDecoderLinks")
                        .WithMany("ShldevicetemplatedecoderlinkmacrosNavigation")
                        .HasForeignKey("DeviceTemplateDecoderLinksId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceTemplateDecoderLinks");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceTemplateDecoderLinkTemplate", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceTemplateDecoderLink", "DeviceTemplateDecoderLinks")
                        .WithMany("Shldevicetemplatedecoderlinkstemplates")
                        .HasForeignKey("DeviceTemplateDecoderLinksId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.VisualModels", "VisualModel")
                        .WithMany("Shldevicetemplatedecoderlinktemplates")
                        .HasForeignKey("VisualModelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceTemplateDecoderLinks");

                    b.Navigation("VisualModel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("ShlDeviceValues")
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValueAggregate", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HistoryDataPreDataAttempt", "HistoryDataPreDataAttempt")
                        .WithMany("ShldevicehistorydataaggregatesNavigation")
                        .HasForeignKey("HistoryDataPreDataAttemptId");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("ShldevicehistorydataaggregatesNavigation")
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("HistoryDataPreDataAttempt");

                    b.Navigation("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValueAggregateDatum", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.VisualModelChannel", "VisualModelChannel")
                        .WithMany("Shldevicehistorydataaggregatedata")
                        .HasForeignKey("VisualModelChannelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("VisualModelChannel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValueAggregateDetial", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceValueAggregateDatum", "Shldevicehistorydataaggregatedata")
                        .WithMany("Shldevicehistorydataaggregateddatadetail")
                        .HasForeignKey("HistoryDataAggregateDatumId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Shldevicehistorydataaggregatedata");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValueLife", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("ShlDeviceValueLives")
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceVisualModelLink", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("ShlDevicevisualmodellinks")
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.VisualModels", "VisualModel")
                        .WithMany("ShldevicevisualmodellinksNavigation")
                        .HasForeignKey("VisualModelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlDevice");

                    b.Navigation("VisualModel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualModelPublishName", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.VisualModels", "VisualModel")
                        .WithMany("VisualModelPublishNames")
                        .HasForeignKey("VisualModelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("VisualModel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Navigation("DeviceValueChangeLifeChannels");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HistoryDataPreDataAttempt", b =>
                {
                    b.Navigation("ShldevicehistorydataaggregatesNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Navigation("DeviceHubGroupDevices");

                    b.Navigation("DeviceHubGroupWebDevices");

                    b.Navigation("DirectShares");

                    b.Navigation("ShlDeviceLockIoValues");

                    b.Navigation("ShlDeviceValueLives");

                    b.Navigation("ShlDeviceValues");

                    b.Navigation("ShlDevicevisualmodellinks");

                    b.Navigation("ShldevicehistorydataaggregatesNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGroup", b =>
                {
                    b.Navigation("DeviceHubGroupDevices");

                    b.Navigation("DeviceHubGroupWebs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGroupWeb", b =>
                {
                    b.Navigation("DeviceHubGroupWebDeviceViews");

                    b.Navigation("DeviceHubGroupWebDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceTemplate", b =>
                {
                    b.Navigation("Shldevicetemplatedecoderlinks");

                    b.Navigation("ShldevicetemplatedecoderlinksNavigation");

                    b.Navigation("ShldevicevisualmodellinksTempsNavigation");

                    b.Navigation("ShldevicevisualmodellinksnavNavigation");

                    b.Navigation("ShldevicevisualmodellinksvmupdatedefTempsNavigation");

                    b.Navigation("ShldevicevisualmodellinksvmupdatedefnavNavigation");

                    b.Navigation("ShldevicevisualmodellinksvmuprTempsNavigation");

                    b.Navigation("ShldevicevisualmodellinksvmuprnavNavigation");

                    b.Navigation("ShldevicevisualmodellinksvmupvTempsNavigation");

                    b.Navigation("ShldevicevisualmodellinksvmupvnavNavigation");

                    b.Navigation("ShldevicvalueNavigation");

                    b.Navigation("ShldevicvaluedefinitionmodelNavigation");

                    b.Navigation("ShldevicvaluelifemodelNavigation");

                    b.Navigation("ShldevicvaluelifemodelsNavigation");

                    b.Navigation("ShldevicvaluemodelNavigation");

                    b.Navigation("ShldevicvaluemodelsNavigation");

                    b.Navigation("ShldevicvalueupdatedefnavNavigation");

                    b.Navigation("ShldevicvalueupdatedefnavTempNavigation");

                    b.Navigation("ShldevicvalueuprnavNavigation");

                    b.Navigation("ShldevicvalueuprnavTempNavigation");

                    b.Navigation("ShldevicvalueupvnavNavigation");

                    b.Navigation("ShldevicvalueupvnavTempNavigation");

                    b.Navigation("ShlDevices");

                    b.Navigation("ShlExportBlocks");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Decoder", b =>
                {
                    b.Navigation("ShldevicetemplatedecoderlinksNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IoDataType", b =>
                {
                    b.Navigation("ShldevicetemplatedecoderlinksNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceTemplateDecoderLink", b =>
                {
                    b.Navigation("ShldevicetemplatedecoderlinkmacrosNavigation");

                    b.Navigation("Shldevicetemplatedecoderlinkstemplates");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValueAggregateDatum", b =>
                {
                    b.Navigation("Shldevicehistorydataaggregateddatadetail");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualModelChannel", b =>
                {
                    b.Navigation("DeviceValueChangeLifeChannels");

                    b.Navigation("DeviceValueChanges");

                    b.Navigation("Shldevicehistorydataaggregatedata");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualModels", b =>
                {
                    b.Navigation("Shldevicehistorydataaggregatedatavamodels");

                    b.Navigation("Shldevicehistorydataaggregatedatavmodels");

                    b.Navigation("Shldevicetemplatedecoderlinktemplates");

                    b.Navigation("ShldevicevisualmodellinksNavigation");

                    b.Navigation("ShldevicvalueModels");

                    b.Navigation("ShldevicvalueModelss");

                    b.Navigation("ShldevicvaluedefinitionmodelNavigation");

                    b.Navigation("ShldevicvaluedefinitionmodelsNavigation");

                    b.Navigation("ShldevicvaluelifeModels");

                    b.Navigation("ShldevicvaluelifeModelss");

                    b.Navigation("ShldevicvalueupdatedefModels");

                    b.Navigation("ShldevicvalueupdatedefModelss");

                    b.Navigation("ShldevicvalueuprModels");

                    b.Navigation("ShldevicvalueuprModelss");

                    b.Navigation("ShldevicvalueupvModels");

                    b.Navigation("ShldevicvalueupvModelss");

                    b.Navigation("VisualModelPublishNames");
                });
#pragma warning restore 612, 618
        }
    }
}
