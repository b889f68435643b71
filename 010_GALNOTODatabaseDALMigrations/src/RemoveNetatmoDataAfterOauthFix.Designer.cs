#pragma warning disable CS1591

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RemoveNetatmoDataAfterOauthFix : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "6.0.1");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomAdvDisplayIdx", b =>
                {
                    b.Property<int>("CustomAdvDisplayIdxId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("CustomImage")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("CustomText")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<int>("Idx")
                        .HasColumnType("int(11)");

                    b.Property<string>("Image")
                        .HasMaxLength(175)
                        .HasColumnType("varchar(175)");

                    b.Property<int>("TypeId")
                        .HasColumnType("int(11)");

                    b.HasKey("CustomAdvDisplayIdxId");

                    b.HasIndex("Idx");

                    b.HasIndex("TypeId");

                    b.ToTable("custom_adv_display");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGeneratedValueRaw", b =>
                {
                    b.Property<int>("ValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<long>("RelatedDeviceId")
                        .HasColumnType("bigint(20)");

                    b.Property<short>("ValueType")
                        .HasColumnType("smallint(6)");

                    b.HasKey("ValueId");

                    b.ToTable("device_generated_value_raw");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGeneratedValueToday", b =>
                {
                    b.Property<int>("ValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<long>("RelatedDeviceId")
                        .HasColumnType("bigint(20)");

                    b.Property<string>("Unit")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("ValueText")
                        .HasMaxLength(175)
                        .HasColumnType("varchar(175)");

                    b.Property<short>("ValueType")
                        .HasColumnType("smallint(6)");

                    b.HasKey("ValueId");

                    b.ToTable("device_generated_value_today");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGeneratedValuesCurrent", b =>
                {
                    b.Property<int>("ValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<long>("RelatedDeviceId")
                        .HasColumnType("bigint(20)");

                    b.Property<string>("Unit")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("ValueText")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<short>("ValueType")
                        .HasColumnType("smallint(6)");

                    b.HasKey("ValueId");

                    b.ToTable("device_generated_values_current");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGeneratedValuesNight", b =>
                {
                    b.Property<int>("ValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<long>("RelatedDeviceId")
                        .HasColumnType("bigint(20)");

                    b.Property<string>("Unit")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("ValueText")
                        .HasMaxLength(175)
                        .HasColumnType("varchar(175)");

                    b.Property<short>("ValueType")
                        .HasColumnType("smallint(6)");

                    b.HasKey("ValueId");

                    b.ToTable("device_generated_values_night");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGeneratedValuesWeek", b =>
                {
                    b.Property<int>("ValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<long>("RelatedDeviceId")
                        .HasColumnType("bigint(20)");

                    b.Property<string>("Unit")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("ValueText")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<short>("ValueType")
                        .HasColumnType("smallint(6)");

                    b.HasKey("ValueId");

                    b.ToTable("device_generated_values_week");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceShlRelationShip", b =>
                {
                    b.Property<int>("IdDeviceShlIdLedger")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("IdDevice")
                        .HasColumnType("int(11)");

                    b.Property<int>("IdShlDevice")
                        .HasColumnType("int(11)");

                    b.HasKey("IdDeviceShlIdLedger");

                    b.HasIndex("IdDevice");

                    b.HasIndex("IdShlDevice");

                    b.ToTable("device_shl_relationship");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "IdDeviceNavigation")
                        .WithMany("YouviDevices")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.ClientSetNull);

                    b.Navigation("IdDeviceNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomAdvDisplayType", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CustomAdvDisplayIdx", "Type")
                        .WithMany("CustomAdvDisplayTypes")
                        .HasForeignKey("TypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDefaultSetting", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "IdDeviceNavigation")
                        .WithOne("DeviceDefaultSetting")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceDefaultSetting", "IdDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_Device_Default_Setting_Youvi_Device1");

                    b.Navigation("IdDeviceNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceListTemplate", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "DeviceParameter1TypeNavigation")
                        .WithMany()
                        .HasForeignKey("DeviceParameter1Type")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "DeviceParameter2TypeNavigation")
                        .WithMany()
                        .HasForeignKey("DeviceParameter2Type")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "DeviceParameter3TypeNavigation")
                        .WithMany()
                        .HasForeignKey("DeviceParameter3Type")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "IdDeviceNavigation")
                        .WithMany()
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("DeviceParameter1TypeNavigation");

                    b.Navigation("DeviceParameter2TypeNavigation");

                    b.Navigation("DeviceParameter3TypeNavigation");

                    b.Navigation("IdDeviceNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMatterParameter10", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithOne("DeviceMatterParameter10")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceMatterParameter10", "DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMatterParameter13", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CustomAdvDisplayIdx", "Display")
                        .WithMany("DeviceMatterParameter13s")
                        .HasForeignKey("DisplayId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithOne("DeviceMatterParameter13")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceMatterParameter13", "DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("Display");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMatterParameter8", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CustomAdvDisplayIdx", "Display")
                        .WithMany("DeviceMatterParameter8s")
                        .HasForeignKey("DisplayId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithOne("DeviceMatterParameter8")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceMatterParameter8", "DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("Display");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceOtherValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "RelatedDevice")
                        .WithMany("DeviceOtherValues")
                        .HasForeignKey("RelatedDeviceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("RelatedDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceParameterLoggingArchive", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "IdDeviceNavigation")
                        .WithMany("DeviceParameterLoggingArchives")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.PluginConfigurationListElement", "IdParameterNavigation")
                        .WithMany()
                        .HasForeignKey("IdParameter")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("IdDeviceNavigation");

                    b.Navigation("IdParameterNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceParameterValueCurrentDay", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "IdDeviceNavigation")
                        .WithMany("DeviceParameterValueCurrentDays")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("Device_Parameter_Value_Current_Day_Device_1");

                    b.HasOne("YOUVI.Database.DAL.Models.PluginConfigurationListElement", "IdParameterNavigation")
                        .WithMany("DeviceParameterValueCurrentDays")
                        .HasForeignKey("IdParameter")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_Current_Day_Value_Parameter");

                    b.Navigation("IdDeviceNavigation");

                    b.Navigation("IdParameterNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceParameterValueCurrentHour", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "IdDeviceNavigation")
                        .WithMany("DeviceParameterValueCurrentHours")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("Device_Parameter_Value_Current_Hour_Device_1");

                    b.HasOne("YOUVI.Database.DAL.Models.PluginConfigurationListElement", "IdParameterNavigation")
                        .WithMany("DeviceParameterValueCurrentHours")
                        .HasForeignKey("IdParameter")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_Current_Hour_Value_Parameter");

                    b.Navigation("IdDeviceNavigation");

                    b.Navigation("IdParameterNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceParameterValueYesterday", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "IdDeviceNavigation")
                        .WithMany("DeviceParameterValueYesterdays")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("Device_Parameter_Value_Yesterday_Device_1");

                    b.HasOne("YOUVI.Database.DAL.Models.PluginConfigurationListElement", "IdParameterNavigation")
                        .WithMany("DeviceParameterValueYesterdays")
                        .HasForeignKey("IdParameter")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_Yesterday_Value_Parameter1");

                    b.Navigation("IdDeviceNavigation");

                    b.Navigation("IdParameterNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceShlRelationShip", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "IdDeviceNavigation")
                        .WithMany("DeviceShlRelationships")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("Device_SHL_Device");

                    b.HasOne("YOUVI.Database.DAL.Models.PluginsShlList", "IdShlDeviceNavigation")
                        .WithMany("DeviceShlRelationships")
                        .HasForeignKey("IdShlDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("SHL_Device");

                    b.Navigation("IdDeviceNavigation");

                    b.Navigation("IdShlDeviceNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OtherDeviceRelationship", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Sensor")
                        .WithMany("OtherDeviceRelationshipSensors")
                        .HasForeignKey("SensorId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("SensorId_Device");

                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Target")
                        .WithMany("OtherDeviceRelationshipTargets")
                        .HasForeignKey("TargetId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("TargetId_Device");

                    b.Navigation("Sensor");

                    b.Navigation("Target");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Plugin", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "IdDeviceNavigation")
                        .WithMany("Plugins")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.PluginList", "IdPluginNameNavigation")
                        .WithMany("Plugins")
                        .HasForeignKey("IdPluginName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("IdDeviceNavigation");

                    b.Navigation("IdPluginNameNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginConfigurationListElement", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PluginConfigurationList", "ConfigList")
                        .WithMany("PluginConfigurationListElements")
                        .HasForeignKey("ConfigListId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "Device")
                        .WithOne("PluginConfigurationListElement")
                        .HasForeignKey("YOUVI.Database.DAL.Models.PluginConfigurationListElement", "DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.PluginConfigurationListElement", "ParentListElement")
                        .WithMany("InverseParentListElement")
                        .HasForeignKey("ParentListElementId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("ConfigList");

                    b.Navigation("Device");

                    b.Navigation("ParentListElement");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginsGroupList", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "IdDeviceNavigation")
                        .WithMany("PluginsGroupLists")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("GROUP_DEVICE_REFERENCE");

                    b.HasOne("YOUVI.Database.DAL.Models.PluginsGroupList", "IdPluginGroupNameNavigation")
                        .WithMany("PluginsGroupLists")
                        .HasForeignKey("IdPluginGroupName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("GROUP_NAME_REFERENCE");

                    b.Navigation("IdDeviceNavigation");

                    b.Navigation("IdPluginGroupNameNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviDevice", b =>
                {
                    b.Navigation("DeviceDefaultSetting");

                    b.Navigation("DeviceMatterParameter10");

                    b.Navigation("DeviceMatterParameter13");

                    b.Navigation("DeviceMatterParameter8");

                    b.Navigation("DeviceOtherValues");

                    b.Navigation("DeviceParameterLoggingArchives");

                    b.Navigation("DeviceParameterValueCurrentDays");

                    b.Navigation("DeviceParameterValueCurrentHours");

                    b.Navigation("DeviceParameterValueYesterdays");

                    b.Navigation("DeviceShlRelationships");

                    b.Navigation("OtherDeviceRelationshipSensors");

                    b.Navigation("OtherDeviceRelationshipTargets");

                    b.Navigation("PluginConfigurationListElement");

                    b.Navigation("Plugins");

                    b.Navigation("PluginsGroupLists");

                    b.Navigation("YouviDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomAdvDisplayIdx", b =>
                {
                    b.Navigation("CustomAdvDisplayTypes");

                    b.Navigation("DeviceMatterParameter13s");

                    b.Navigation("DeviceMatterParameter8s");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginConfigurationList", b =>
                {
                    b.Navigation("PluginConfigurationListElements");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginConfigurationListElement", b =>
                {
                    b.Navigation("DeviceParameterValueCurrentDays");

                    b.Navigation("DeviceParameterValueCurrentHours");

                    b.Navigation("DeviceParameterValueYesterdays");

                    b.Navigation("InverseParentListElement");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginList", b =>
                {
                    b.Navigation("Plugins");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginsGroupList", b =>
                {
                    b.Navigation("PluginsGroupLists");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginsShlList", b =>
                {
                    b.Navigation("DeviceShlRelationships");
                });
#pragma warning restore 612, 618
        }
    }
}
