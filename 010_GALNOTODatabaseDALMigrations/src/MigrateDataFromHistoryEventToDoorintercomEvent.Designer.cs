using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class MigrateDataFromHistoryEventToDoorintercomEvent : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BasicValueChange", b =>
                {
                    b.Property<int>("Id");

                    b.Property<int>("BasicValueId");

                    b.Property<DateTime>("ChangeDateTime");

                    b.Property<int>("DeviceValueEnumValueId");

                    b.Property<string>("Value")
                        .HasMaxLength(4000);

                    b.HasIndex("DeviceValueEnumValueId");

                    b.HasIndex("BasicValueId", "ChangeDateTime");

                    b.ToTable("basic_value_change");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BasicValueDevicesValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("BasicValueId");

                    b.Property<int>("DeviceInstallationLocationId");

                    b.Property<string>("DeviceName")
                        .HasMaxLength(177);

                    b.Property<string>("DeviceSerialNumber")
                        .HasMaxLength(177);

                    b.Property<int>("DeviceValueEnumValueId");

                    b.Property<int>("InstallationLocationId");

                    b.Property<string>("LocationName")
                        .HasMaxLength(177);

                    b.Property<string>("ParentInstallationName")
                        .HasMaxLength(177);

                    b.Property<string>("ZoneName")
                        .HasMaxLength(177);

                    b.Property<int>("ZoneRdkId");

                    b.HasKey("Id", "BasicValueId", "DeviceInstallationLocationId");

                    b.HasIndex("BasicValueId");

                    b.ToTable("basic_value_devices_values");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BasicValueGroupFunction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("GroupFunctionId")
                        .HasColumnName("group_function_id");

                    b.Property<int>("GroupFunctionSupportedGroupFunctionCategoryId")
                        .HasColumnName("group_function_supported_group_function_category_id");

                    b.Property<int>("GroupFunctionValueTypeValueId")
                        .HasColumnName("group_function_value_type_value_id");

                    b.Property<int>("GroupFunctionVisualizableValueTypeValueId")
                        .HasColumnName("group_function_visualizable_value_type_value_id");

                    b.Property<string>("GroupFunctionName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnName("group_function_name");

                    b.Property<int>("MaxValue")
                        .HasColumnName("max_value");

                    b.Property<int>("MinValue")
                        .HasColumnName("min_value");

                    b.Property<string>("Unit")
                        .HasMaxLength(179)
                        .HasColumnName("unit");

                    b.HasKey("Id");

                    b.HasIndex("GroupFunctionId");

                    b.HasIndex("GroupFunctionSupportedGroupFunctionCategoryId");

                    b.HasIndex("GroupFunctionValueTypeValueId");

                    b.HasIndex("GroupFunctionVisualizableValueTypeValueId");

                    b.ToTable("basic_value_group_function");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BasicValueSecondsBetweenValueSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("BasicValueId");

                    b.Property<int?>("DeviceValueEnumValueId");

                    b.Property<bool>("IsManuallyEntered");

                    b.Property<int>("MaximumDeviationInPercent");

                    b.Property<int>("SecondsBetweenValue");

                    b.HasKey("Id");

                    b.HasIndex("DeviceValueEnumValueId");

                    b.HasIndex("BasicValueId", "SecondsBetweenValue", "MaximumDeviationInPercent", "IsManuallyEntered")
                        .IsUnique();

                    b.ToTable("basic_value_seconds_between_value_settings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConstDevicesValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("ConstValueId");

                    b.Property<string>("DeviceName")
                        .HasMaxLength(177);

                    b.Property<int>("DeviceSerialNumber");

                    b.Property<int>("InstallationLocationId");

                    b.Property<string>("LocationName")
                        .HasMaxLength(177);

                    b.Property<string>("ParentInstallationName")
                        .HasMaxLength(177);

                    b.Property<int>("ValueNumber");

                    b.Property<string>("ZoneName")
                        .HasMaxLength(177);

                    b.Property<int>("ZoneRdkId");

                    b.HasKey("Id");

                    b.HasIndex("ConstValueId");

                    b.ToTable("const_devices_values");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceTypeValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("id");

                    b.Property<int>("ProductInfoId")
                        .HasColumnName("product_info_id");

                    b.Property<string>("Value")
                        .HasMaxLength(177)
                        .HasColumnName("value");

                    b.HasKey("Id");

                    b.HasIndex("ProductInfoId");

                    b.HasIndex("Value");

                    b.ToTable("device_type_values");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id");

                    b.Property<DateTime>("ChangeTimestamp");

                    b.Property<int>("DeviceInstallationLocationOid");

                    b.Property<int>("DeviceValueEnumValueId");

                    b.Property<string>("Value");

                    b.Property<int>("ValueNumber");

                    b.HasIndex("DeviceValueEnumValueId");

                    b.HasIndex("DeviceInstallationLocationOid", "ChangeTimestamp");

                    b.ToTable("device_value_changes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DoorEnvironmentNotificationEvents", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("DieWrapperElementRdkId");

                    b.Property<int>("DoorenvironmentDi");

                    b.Property<int?>("DoorenvironmentWiegand");

                    b.Property<int>("InstallationDeviceLocationId");

                    b.Property<int?>("InstallationLocationDieWrapperElementId");

                    b.HasKey("Id");

                    b.ToTable("door_environment_notification_events");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("id");

                    b.Property<string>("DeviceValue")
                        .HasMaxLength(200)
                        .HasColumnName("deviceValue");

                    b.Property<string>("FunctionArea")
                        .HasMaxLength(35)
                        .HasColumnName("functionArea");

                    b.Property<int?>("LightThemeFileId")
                        .HasColumnName("lightThemeFileId");

                    b.Property<int>("MaxValue")
                        .HasColumnName("maxValue");

                    b.Property<int>("MinValue")
                        .HasColumnName("minValue");

                    b.Property<int?>("RelayTypeId")
                        .HasColumnName("relayTypeId");

                    b.Property<int?>("ThemeFileId")
                        .HasColumnName("themeFileId");

                    b.Property<int?>("UnitAlternativeId")
                        .HasColumnName("unitAlternativeId");

                    b.Property<string>("UnitLongName")
                        .HasColumnName("unitLongName")
                        .HasMaxLength(200);

                    b.Property<string>("UnitShortName")
                        .HasMaxLength(200)
                        .HasColumnName("unitShortName");

                    b.HasKey("Id");

                    b.HasIndex("DeviceValue");

                    b.HasIndex("LightThemeFileId");

                    b.HasIndex("RelayTypeId");

                    b.HasIndex("ThemeFileId");

                    b.HasIndex("UnitAlternativeId");

                    b.ToTable("functionvalue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupFunctionType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnName("name");

                    b.Property<string>("ReturnValue")
                        .HasMaxLength(177)
                        .HasColumnName("return_value");

                    b.HasKey("Id");

                    b.HasIndex("Name");

                    b.ToTable("group_function_types");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HistoryEvent", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Date");

                    b.Property<int?>("DieWrapperElementRdkID");

                    b.Property<int>("EventId")
                        .HasColumnName("event_ID");

                    b.Property<int>("EventTargetIndex");

                    b.Property<int?>("EventTargetRdkID");

                    b.Property<int>("EventType");

                    b.Property<int?>("InstallationLocationDieWrapperElementId");

                    b.Property<int>("InstallationLocationHistoryEventId");

                    b.HasKey("Id");

                    b.ToTable("history_event");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HistoryEventValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("HistoryEventId");

                    b.Property<int?>("InputNumber");

                    b.Property<decimal>("Temperature");

                    b.HasKey("Id");

                    b.HasIndex("HistoryEventId");

                    b.ToTable("history_event_value");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PhysicalElementDevice", b =>
                {
                    b.Property<int>("Rdk")
                        .HasColumnName("rdk");

                    b.Property<int?>("ProductInfoId")
                        .HasColumnName("product_info_id");

                    b.Property<int?>("SpecificSite")
                        .HasColumnName("specific_site");

                    b.HasKey("Rdk");

                    b.HasIndex("ProductInfoId");

                    b.ToTable("physical_element_devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductInfo", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("id");

                    b.Property<string>("AllegroEshopProdId")
                        .HasMaxLength(177)
                        .HasColumnName("allegro_eshop_prod_id");

                    b.Property<string>("CustomElementName")
                        .HasMaxLength(177)
                        .HasColumnName("custom_element_name");

                    b.Property<string>("DeviceTypeValueName")
                        .HasMaxLength(177)
                        .HasColumnName("device_type_value_name");

                    b.Property<string>("Image")
                        .HasMaxLength(177)
                        .HasColumnName("image");

                    b.Property<string>("Image2")
                        .HasMaxLength(177)
                        .HasColumnName("image_2");

                    b.Property<string>("Image3")
                        .HasMaxLength(177)
                        .HasColumnName("image_3");

                    b.Property<string>("Image4")
                        .HasMaxLength(177)
                        .HasColumnName("image_4");

                    b.Property<string>("ImageWide")
                        .HasMaxLength(177)
                        .HasColumnName("image_wide");

                    b.Property<string>("ProductFamily")
                        .HasMaxLength(179)
                        .HasColumnName("product_family");

                    b.Property<string>("ProductGroup")
                        .HasMaxLength(179)
                        .HasColumnName("product_group");

                    b.HasKey("Id");

                    b.HasIndex("DeviceTypeValueName");

                    b.ToTable("product_info");
                });
#pragma warning restore 612, 618
        }
    }
}
