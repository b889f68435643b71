using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedDefaultHVACModesSetpointTemperature : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.10")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.HVACModeDetail", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AIJson")
                        .HasMaxLength(174)
                        .HasColumnType("varchar(174)");

                    b.Property<string>("AddInfo")
                        .HasMaxLength(21)
                        .HasColumnType("varchar(21)");

                    b.Property<int>("AutoSetpointTemperatureJson")
                        .HasColumnType("int");

                    b.Property<ulong>("IsEditable")
                        .HasColumnType("bit");

                    b.HasKey("Id");

                    b.HasIndex("AutoSetpointTemperatureJson");

                    b.ToTable("hvac_mode_details", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.HVACModesDefinition", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("HVACModeDetail")
                        .HasColumnType("int");

                    b.Property<bool?>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("SetPointValue")
                        .HasColumnType("int");

                    b.Property<string>("Value")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<int?>("buildingId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("HVACModeDetail");

                    b.HasIndex("buildingId");

                    b.ToTable("hvac_modes_definition", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.admin_accounts", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("IconId")
                        .HasColumnType("int");

                    b.Property<int>("TenantId")
                        .HasColumnType("int");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("Id");

                    b.HasIndex("IconId");

                    b.HasIndex("TenantId");

                    b.ToTable("admin_accounts", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.admin_account_passwords", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AccountPassword")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("accountId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("accountId");

                    b.ToTable("admin_account_passwords", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.admin_function_users", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("accountId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("accountId");

                    b.ToTable("admin_function_users", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.account_linked_buildings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BuildingId")
                        .HasColumnType("int");

                    b.Property<int>("accountId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("BuildingId");

                    b.HasIndex("accountId");

                    b.ToTable("account_linked_buildings", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.account_linked_function_users", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BuildingId")
                        .HasColumnType("int");

                    b.Property<int>("accountId")
                        .HasColumnType("int");

                    b.Property<int>("functionUserId")
                        .HasColumnType("int");

                    b.Property<uint?>("hvacMode")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    b.HasIndex("BuildingId");

                    b.HasIndex("accountId");

                    b.HasIndex("functionUserId");

                    b.ToTable("account_linked_function_users", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.account_sessions", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Tenant_ID")
                        .HasMaxLength(50)
                        .HasColumnType("int")
                        .HasColumnName("Tenant_ID");

                    b.Property<string>("Token_String")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int?>("accountId")
                        .HasColumnType("int");

                    b.Property<int?>("functionUserId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("accountId");

                    b.HasIndex("functionUserId");

                    b.ToTable("account_sessions", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.building_categories", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("category_code")
                        .IsRequired()
                        .HasMaxLength(12)
                        .HasColumnType("varchar(12)");

                    b.Property<int>("icon_id")
                        .HasColumnType("int");

                    b.Property<int>("language_id")
                        .HasColumnType("int");

                    b.Property<DateTime?>("modified_at")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("note")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int?>("parent_category_id")
                        .HasColumnType("int");

                    b.Property<int?>("tenant_id")
                        .HasColumnType("int");

                    b.HasKey("id");

                    b.ToTable("building_categories", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.building_category_relations", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("building_category_id")
                        .HasColumnType("int");

                    b.Property<int>("building_id")
                        .HasColumnType("int");

                    b.Property<int?>("building_level_category_id")
                        .HasColumnType("int");

                    b.Property<DateTime>("modified_at")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("power_correction")
                        .HasColumnType("int");

                    b.Property<string>("power_correction_unit")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<int>("room_type_1_room_count")
                        .HasColumnType("int");

                    b.Property<int>("room_type_2_room_count")
                        .HasColumnType("int");

                    b.Property<int>("room_type_total_count")
                        .HasColumnType("int");

                    b.Property<int?>("tenant_id")
                        .HasColumnType("int");

                    b.HasKey("id");

                    b.HasIndex("building_category_id");

                    b.ToTable("building_category_relations", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.building_category_translations", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("building_category_id")
                        .HasColumnType("int");

                    b.Property<int>("language_id")
                        .HasColumnType("int");

                    b.Property<DateTime?>("modified_at")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("id");

                    b.HasIndex("building_category_id");

                    b.ToTable("building_category_translations", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.building_level_categories", b =>
                {
                    b.Property<int?>("level_category_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("building_id")
                        .HasColumnType("int");

                    b.Property<string>("display_id")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<int>("icon_id")
                        .HasColumnType("int");

                    b.Property<int>("level_category_language_id")
                        .HasColumnType("int");

                    b.Property<string>("level_category_name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("note")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("level_category_id");

                    b.HasIndex("building_id");

                    b.ToTable("building_level_categories", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.building_level_category_translations", b =>
                {
                    b.Property<int>("level_category_translations_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("building_level_category_id")
                        .HasColumnType("int");

                    b.Property<int>("language_id")
                        .HasColumnType("int");

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("level_category_translations_id");

                    b.HasIndex("building_level_category_id");

                    b.ToTable("building_level_category_translations", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.building_room_categories", b =>
                {
                    b.Property<int>("room_category_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("building_id")
                        .HasColumnType("int");

                    b.Property<string>("category_code")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.Property<int>("icon_id")
                        .HasColumnType("int");

                    b.Property<int>("room_category_language_id")
                        .HasColumnType("int");

                    b.Property<string>("room_category_name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("room_category_note")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("room_category_id");

                    b.HasIndex("building_id");

                    b.ToTable("building_room_categories", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.building_room_category_translations", b =>
                {
                    b.Property<int>("room_category_translations_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("building_room_category_id")
                        .HasColumnType("int");

                    b.Property<int>("language_id")
                        .HasColumnType("int");

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("room_category_translations_id");

                    b.HasIndex("building_room_category_id");

                    b.ToTable("building_room_category_translations", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.floor_plans", b =>
                {
                    b.Property<int?>("level_category_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AddInfo")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<int?>("Floor_Level")
                        .HasColumnType("int");

                    b.Property<int>("building_id")
                        .HasColumnType("int");

                    b.Property<int?>("floor_height")
                        .HasColumnType("int");

                    b.Property<string>("height_unit")
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<int?>("height_unit_id")
                        .HasColumnType("int");

                    b.Property<byte[]>("pdf")
                        .HasMaxLength(16777215)
                        .HasColumnType("mediumblob");

                    b.Property<string>("pdf_file_name")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int>("tenant_id")
                        .HasColumnType("int");

                    b.HasKey("level_category_id")
                        .HasName("PRIMARY");

                    b.ToTable("floor_plans", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.level_category_hierarchies", b =>
                {
                    b.Property<int?>("idlevel_category_hierarchies")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("building_id")
                        .HasColumnType("int");

                    b.Property<int>("level_category_below_id")
                        .HasColumnType("int");

                    b.Property<int>("level_category_top_id")
                        .HasColumnType("int");

                    b.HasKey("idlevel_category_hierarchies");

                    b.HasIndex("building_id");

                    b.HasIndex("level_category_below_id");

                    b.HasIndex("level_category_top_id");

                    b.ToTable("level_category_hierarchies", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.room_category_translations", b =>
                {
                    b.Property<int>("room_category_translations_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("room_category_id")
                        .HasColumnType("int");

                    b.Property<int>("room_language_id")
                        .HasColumnType("int");

                    b.Property<string>("room_name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("room_category_translations_id");

                    b.HasIndex("room_category_id");

                    b.ToTable("room_category_translations", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.room_type_1_settings", b =>
                {
                    b.Property<int?>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("activeLightingParameterId")
                        .HasColumnType("int");

                    b.Property<int?>("activePresenceParameterId")
                        .HasColumnType("int");

                    b.Property<int?>("activeWindowParameterId")
                        .HasColumnType("int");

                    b.Property<int>("brightness_rock")
                        .HasColumnType("int");

                    b.Property<int>("building_id")
                        .HasColumnType("int");

                    b.Property<int>("building_level_category_id")
                        .HasColumnType("int");

                    b.Property<int>("building_room_category_id")
                        .HasColumnType("int");

                    b.Property<int>("emergency_light_on")
                        .HasColumnType("int");

                    b.Property<int>("hvac_controller_count")
                        .HasColumnType("int");

                    b.Property<int?>("hvac_mode_age_group_id")
                        .HasColumnType("int");

                    b.Property<string>("hvac_mode_age_group_name")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<int>("hvac_mode_with_power_priority_on")
                        .HasColumnType("int");

                    b.Property<int>("lighting_controller_count")
                        .HasColumnType("int");

                    b.Property<int?>("lightingcontrollertype")
                        .HasColumnType("int");

                    b.Property<int>("ordinal_no")
                        .HasColumnType("int");

                    b.Property<int>("pmv_default_temperature")
                        .HasColumnType("int");

                    b.Property<int>("power_off_delay_time")
                        .HasColumnType("int");

                    b.Property<int>("presencecontrollertype")
                        .HasColumnType("int");

                    b.Property<int>("presence_controllers_count")
                        .HasColumnType("int");

                    b.Property<int>("room_number")
                        .HasColumnType("int");

                    b.Property<int>("tenant_id")
                        .HasColumnType("int");

                    b.Property<bool>("use_adaptive_comfort")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("use_daylight_harvesting")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("use_pmv_only")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("windowcontrollertype")
                        .HasColumnType("int");

                    b.Property<int>("windows_count")
                        .HasColumnType("int");

                    b.Property<bool>("with_blinds")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("without_emergencylight_button")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("id");

                    b.HasIndex("activeLightingParameterId");

                    b.HasIndex("activePresenceParameterId");

                    b.HasIndex("activeWindowParameterId");

                    b.HasIndex("building_level_category_id");

                    b.HasIndex("building_room_category_id");

                    b.HasIndex("hvac_mode_age_group_id");

                    b.HasIndex("lightingcontrollertype");

                    b.HasIndex("windowcontrollertype");

                    b.ToTable("room_type_1_settings", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.room_type_2_settings", b =>
                {
                    b.Property<int?>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("activeLightingParameterId")
                        .HasColumnType("int");

                    b.Property<int?>("activeWindowParameterId")
                        .HasColumnType("int");

                    b.Property<int>("brightness_rock")
                        .HasColumnType("int");

                    b.Property<int>("building_id")
                        .HasColumnType("int");

                    b.Property<int>("building_level_category_id")
                        .HasColumnType("int");

                    b.Property<int>("building_room_category_id")
                        .HasColumnType("int");

                    b.Property<int>("emergency_light_on")
                        .HasColumnType("int");

                    b.Property<int>("hvac_controller_count")
                        .HasColumnType("int");

                    b.Property<int?>("hvac_mode_age_group_id")
                        .HasColumnType("int");

                    b.Property<string>("hvac_mode_age_group_name")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<int>("hvac_mode_with_power_priority_on")
                        .HasColumnType("int");

                    b.Property<int>("lighting_controller_count")
                        .HasColumnType("int");

                    b.Property<int?>("lightingcontrollertype")
                        .HasColumnType("int");

                    b.Property<int>("ordinal_no")
                        .HasColumnType("int");

                    b.Property<int>("pmv_default_temperature")
                        .HasColumnType("int");

                    b.Property<int>("power_off_delay_time")
                        .HasColumnType("int");

                    b.Property<int>("room_number")
                        .HasColumnType("int");

                    b.Property<int>("tenant_id")
                        .HasColumnType("int");

                    b.Property<bool>("use_multiple_hvac")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("windowcontrollertype")
                        .HasColumnType("int");

                    b.Property<int>("windows_count")
                        .HasColumnType("int");

                    b.Property<bool>("with_blinds")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("without_emergencylight_button")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("id");

                    b.HasIndex("activeLightingParameterId");

                    b.HasIndex("activeWindowParameterId");

                    b.HasIndex("building_level_category_id");

                    b.HasIndex("building_room_category_id");

                    b.HasIndex("hvac_mode_age_group_id");

                    b.HasIndex("lightingcontrollertype");

                    b.HasIndex("windowcontrollertype");

                    b.ToTable("room_type_2_settings", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.rooms", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Room_id")
                        .HasColumnType("int");

                    b.Property<int>("Room_prop")
                        .HasColumnType("int");

                    b.Property<int>("building_id")
                        .HasColumnType("int");

                    b.Property<int>("controller_count")
                        .HasColumnType("int");

                    b.Property<DateTime>("modified_at")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("room_no")
                        .HasColumnType("int");

                    b.Property<int>("tenant_id")
                        .HasColumnType("int");

                    b.HasKey("id");

                    b.HasIndex("building_id");

                    b.ToTable("rooms", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.device_days_of_week", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("Friday")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Monday")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Saturday")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Sunday")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Thursday")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Tuesday")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Wednesday")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("device_days_of_week", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.device_fw_history", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("FirstTimeDetected")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("LastTimeDetected")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("building_id")
                        .HasColumnType("int");

                    b.Property<int?>("device_id")
                        .HasColumnType("int");

                    b.Property<string>("fw_version")
                        .HasMaxLength(25)
                        .HasColumnType("varchar(25)");

                    b.Property<string>("inst_address")
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.HasKey("id");

                    b.HasIndex("building_id");

                    b.ToTable("device_fw_history", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.device_setpoint_temperatures", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MaximumTemperature")
                        .HasColumnType("int");

                    b.Property<int>("MinimumTemperature")
                        .HasColumnType("int");

                    b.Property<int>("StepValue")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("device_setpoint_temperatures", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.devices", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(80)
                        .HasColumnType("varchar(80)");

                    b.Property<int>("building_id")
                        .HasColumnType("int");

                    b.Property<DateTime>("created_at")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("modified_at")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("phy_address")
                        .IsRequired()
                        .HasMaxLength(0x800000)
                        .HasColumnType("longtext");

                    b.Property<int>("room_no")
                        .HasColumnType("int");

                    b.Property<int>("tenant_id")
                        .HasColumnType("int");

                    b.HasKey("id");

                    b.HasIndex("building_id");

                    b.ToTable("devices", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.devices_eep_groupfunctions", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<long?>("E0201")
                        .HasColumnType("bigint");

                    b.Property<long?>("E0202")
                        .HasColumnType("bigint");

                    b.Property<long?>("E0203")
                        .HasColumnType("bigint");

                    b.Property<long?>("E0204")
                        .HasColumnType("bigint");

                    b.Property<long?>("E0205")
                        .HasColumnType("bigint");

                    b.Property<long?>("E0206")
                        .HasColumnType("bigint");

                    b.Property<long?>("E02Command")
                        .HasColumnType("bigint");

                    b.Property<long?>("E0301")
                        .HasColumnType("bigint");

                    b.Property<long?>("E0302")
                        .HasColumnType("bigint");

                    b.Property<long?>("E0303")
                        .HasColumnType("bigint");

                    b.Property<long?>("E0304")
                        .HasColumnType("bigint");

                    b.Property<long?>("E0305")
                        .HasColumnType("bigint");

                    b.Property<long?>("E0306")
                        .HasColumnType("bigint");

                    b.Property<long?>("E0307")
                        .HasColumnType("bigint");

                    b.Property<long?>("E0308")
                        .HasColumnType("bigint");

                    b.Property<long?>("E0309")
                        .HasColumnType("bigint");

                    b.Property<long?>("E0310")
                        .HasColumnType("bigint");

                    b.Property<long?>("E03Command")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0701")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0702")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0703")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0704")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0705")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0706")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0707")
                        .HasColumnType("bigint");

                    b.Property<long?>("R07Command")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0801")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0802")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0803")
                        .HasColumnType("bigint");

                    b.Property<long?>("R08Command")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0901")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0903")
                        .HasColumnType("bigint");

                    b.Property<long?>("R09Command")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0E01")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0E02")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0E03")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0E04")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0E05")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0E06")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0E07")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0E08")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0E09")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0F01")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0F02")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0F03")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0F04")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0F05")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0F06")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0F08")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0F09")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0F0A")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0F0B")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0F0C")
                        .HasColumnType("bigint");

                    b.Property<long?>("R0F0D")
                        .HasColumnType("bigint");

                    b.Property<bool>("Rps")
                        .HasColumnType("tinyint(1)");

                    b.Property<long?>("X3F08")
                        .HasColumnType("bigint");

                    b.HasKey("id");

                    b.ToTable("devices_eep_groupfunctions", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.devices_models", b =>
                {
                    b.Property<int>("DevicesDataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("AirStatus")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Blinds")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Button1")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Button2")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Button3")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Button4")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Button5")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Button6")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Button7")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Button8")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Button9")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("ButtonA")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("ButtonB")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("ButtonC")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("ButtonD")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("ButtonE")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("ButtonF")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Illumination")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("OccupancyButton")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Presence")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("SetpointChange")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("SetpointTemperature")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("ShiftingButton")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("SupplyVoltage")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Temperature")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Window")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("WindowHold")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("DevicesDataId");

                    b.ToTable("devices_models", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.devices_profiles", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Building_created_at")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("Building_modified_at")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("Device_id")
                        .HasColumnType("int");

                    b.Property<int>("RssiThreshold")
                        .HasColumnType("int");

                    b.Property<int>("Rssi_Threshold")
                        .HasColumnType("int");

                    b.Property<int>("Tenant_id")
                        .HasColumnType("int");

                    b.HasKey("id");

                    b.ToTable("devices_profiles", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.devices_status_history", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ban_count")
                        .HasColumnType("int");

                    b.Property<int>("device_id")
                        .HasColumnType("int");

                    b.Property<bool>("isOnline")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("lastMsgReceivedTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("low_batterie")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("power_with_error")
                        .HasColumnType("int");

                    b.Property<bool>("power_without_error")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("rssi_count")
                        .HasColumnType("int");

                    b.Property<DateTime>("update_timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("id");

                    b.HasIndex("device_id");

                    b.ToTable("devices_status_history", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.display_settings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("Device_Id")
                        .HasColumnType("int");

                    b.Property<int?>("ImageBlink")
                        .HasColumnType("int");

                    b.Property<int?>("Language")
                        .HasColumnType("int");

                    b.Property<int?>("ModeScreen")
                        .HasColumnType("int");

                    b.Property<int?>("OperationType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("display_settings", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.display_value_settings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DisplaySettings_Id")
                        .HasColumnType("int");

                    b.Property<int>("Displayed_Value_Type_Key")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DisplaySettings_Id");

                    b.ToTable("display_value_settings", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.double_rocker_switch_settings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Device_Id")
                        .HasColumnType("int");

                    b.Property<int?>("JoystickA")
                        .HasColumnType("int");

                    b.Property<int?>("JoystickB")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("double_rocker_switch_settings", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.electricity_tariffs", b =>
                {
                    b.Property<int?>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AddInfo")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<int?>("building_id")
                        .HasColumnType("int");

                    b.Property<int>("tariff_above")
                        .HasColumnType("int");

                    b.Property<int>("tariff_below")
                        .HasColumnType("int");

                    b.Property<int>("tariff_change_level")
                        .HasColumnType("int");

                    b.Property<int?>("tenant_id")
                        .HasColumnType("int");

                    b.HasKey("id");

                    b.HasIndex("building_id");

                    b.ToTable("electricity_tariffs", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.light_state_button_settings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Device_Id")
                        .HasColumnType("int");

                    b.Property<int>("Period")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("light_state_button_settings", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.periodic_datetime_telegrams", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Building_id")
                        .HasColumnType("int");

                    b.Property<int>("Device_id")
                        .HasColumnType("int");

                    b.Property<bool>("Enabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Key_Of_Datetime_Telegram")
                        .HasColumnType("int");

                    b.Property<int>("Period")
                        .HasColumnType("int");

                    b.Property<int?>("acting_device_id")
                        .HasColumnType("int");

                    b.HasKey("id");

                    b.HasIndex("Building_id");

                    b.HasIndex("acting_device_id");

                    b.ToTable("periodic_datetime_telegrams", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.room_function_device", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("Area")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Block")
                        .HasColumnType("int");

                    b.Property<int?>("Channel1")
                        .HasColumnType("int");

                    b.Property<int>("Channel10")
                        .HasColumnType("int");

                    b.Property<int>("Channel11")
                        .HasColumnType("int");

                    b.Property<int>("Channel12")
                        .HasColumnType("int");

                    b.Property<int>("Channel13")
                        .HasColumnType("int");

                    b.Property<int>("Channel14")
                        .HasColumnType("int");

                    b.Property<int>("Channel15")
                        .HasColumnType("int");

                    b.Property<int>("Channel2")
                        .HasColumnType("int");

                    b.Property<int>("Channel3")
                        .HasColumnType("int");

                    b.Property<int>("Channel4")
                        .HasColumnType("int");

                    b.Property<int>("Channel5")
                        .HasColumnType("int");

                    b.Property<int>("Channel6")
                        .HasColumnType("int");

                    b.Property<int>("Channel7")
                        .HasColumnType("int");

                    b.Property<int>("Channel8")
                        .HasColumnType("int");

                    b.Property<int>("Channel9")
                        .HasColumnType("int");

                    b.Property<int?>("Cluster")
                        .HasColumnType("int");

                    b.Property<int?>("Cover")
                        .HasColumnType("int");

                    b.Property<int?>("CoverChannel1Id")
                        .HasColumnType("int");

                    b.Property<int?>("CoverChannel2Id")
                        .HasColumnType("int");

                    b.Property<int?>("CoverSwitchChannel1Id")
                        .HasColumnType("int");

                    b.Property<int?>("CoverSwitchChannel2Id")
                        .HasColumnType("int");

                    b.Property<int>("Device_id")
                        .HasColumnType("int");

                    b.Property<int>("Function_User_id")
                        .HasColumnType("int");

                    b.Property<int>("HVAC")
                        .HasColumnType("int");

                    b.Property<int?>("HVAC_Higher_Setpoint_Overwrite_SAAirConditioner")
                        .HasColumnType("int");

                    b.Property<int?>("HVAC_Lower_Setpoint_Overwrite_SAAirConditioner")
                        .HasColumnType("int");

                    b.Property<int>("HVAC_Tier")
                        .HasColumnType("int");

                    b.Property<int?>("Higher_Setpoint_HVAC")
                        .HasColumnType("int");

                    b.Property<int?>("Higher_Setpoint_SAAirConditioner")
                        .HasColumnType("int");

                    b.Property<int>("IsSelected")
                        .HasColumnType("int");

                    b.Property<int?>("Light")
                        .HasColumnType("int");

                    b.Property<int?>("LowerSetPointSAAirConditioner")
                        .HasColumnType("int");

                    b.Property<int?>("Lower_Setpoint_HVAC")
                        .HasColumnType("int");

                    b.Property<int?>("Lower_Setpoint_SAAirConditioner")
                        .HasColumnType("int");

                    b.Property<int?>("OnOff")
                        .HasColumnType("int");

                    b.Property<int?>("OnOffChannel1Id")
                        .HasColumnType("int");

                    b.Property<int?>("OnOffChannel2Id")
                        .HasColumnType("int");

                    b.Property<int?>("PM10MoistureChannel1Id")
                        .HasColumnType("int");

                    b.Property<int?>("PM10MoistureChannel2Id")
                        .HasColumnType("int");

                    b.Property<int?>("PowerMeter")
                        .HasColumnType("int");

                    b.Property<int?>("Presence")
                        .HasColumnType("int");

                    b.Property<int?>("RelativeHumidityChannel1Id")
                        .HasColumnType("int");

                    b.Property<int?>("RelativeHumidityChannel2Id")
                        .HasColumnType("int");

                    b.Property<int?>("SAAirConditioner")
                        .HasColumnType("int");

                    b.Property<int?>("Scene")
                        .HasColumnType("int");

                    b.Property<int?>("SceneChannel1Id")
                        .HasColumnType("int");

                    b.Property<int?>("SceneChannel2Id")
                        .HasColumnType("int");

                    b.Property<int?>("TemperatureChannel1Id")
                        .HasColumnType("int");

                    b.Property<int?>("TemperatureChannel2Id")
                        .HasColumnType("int");

                    b.Property<int>("VenetianBlind")
                        .HasColumnType("int");

                    b.Property<int?>("VirtualButton1Id")
                        .HasColumnType("int");

                    b.Property<int?>("VirtualButton2Id")
                        .HasColumnType("int");

                    b.Property<int?>("VirtualButton3Id")
                        .HasColumnType("int");

                    b.Property<int?>("VirtualButton4Id")
                        .HasColumnType("int");

                    b.Property<int?>("VirtualButton5Id")
                        .HasColumnType("int");

                    b.Property<int?>("VirtualButton6Id")
                        .HasColumnType("int");

                    b.Property<int?>("VirtualButton7Id")
                        .HasColumnType("int");

                    b.Property<int?>("VirtualButton8Id")
                        .HasColumnType("int");

                    b.Property<int?>("PowerMeterChannel1Id")
                        .HasColumnType("int");

                    b.Property<int?>("PowerMeterChannel2Id")
                        .HasColumnType("int");

                    b.Property<int?>("SAAirConditionerChannel1Id")
                        .HasColumnType("int");

                    b.Property<int?>("SAAirConditionerChannel2Id")
                        .HasColumnType("int");

                    b.Property<int?>("VenetianBlindChannel1Id")
                        .HasColumnType("int");

                    b.Property<int?>("VenetianBlindChannel2Id")
                        .HasColumnType("int");

                    b.HasKey("id");

                    b.HasIndex("Device_id");

                    b.ToTable("room_function_device", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.switch_settings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("IsLowerId")
                        .HasColumnType("int");

                    b.Property<int?>("JoystickA")
                        .HasColumnType("int");

                    b.Property<int?>("JoystickB")
                        .HasColumnType("int");

                    b.Property<int>("line_id")
                        .HasColumnType("int");

                    b.Property<int>("switch_setting_id")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("IsLowerId");

                    b.HasIndex("line_id");

                    b.HasIndex("switch_setting_id");

                    b.ToTable("switch_settings", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.buildings", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AccountUserName")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int?>("Address_1_id")
                        .HasColumnType("int");

                    b.Property<int?>("Address_2_id")
                        .HasColumnType("int");

                    b.Property<int>("Building_category")
                        .HasColumnType("int");

                    b.Property<DateTime>("Created_at")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int?>("HVAC_KEY_fK")
                        .HasColumnType("int");

                    b.Property<int?>("LightingAutoLevelSetting")
                        .HasColumnType("int");

                    b.Property<DateTime>("Modified_at")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("Room_Type_1_Number")
                        .HasColumnType("int");

                    b.Property<int>("Room_Type_2_Number")
                        .HasColumnType("int");

                    b.Property<int>("Tenant_Id")
                        .HasColumnType("int");

                    b.Property<string>("cloud_access_token")
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<DateTime>("cloud_expireDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("cloud_refresh_token")
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<string>("cloud_serialNo")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<DateTime>("cloud_syncAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("cloud_syncStatus")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<int>("icon_id")
                        .HasColumnType("int");

                    b.Property<string>("import_status")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("import_uuid")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<int?>("is_cloud")
                        .HasColumnType("int");

                    b.HasKey("id");

                    b.HasIndex("Address_1_id");

                    b.HasIndex("Address_2_id");

                    b.HasIndex("HVAC_KEY_fK");

                    b.HasIndex("LightingAutoLevelSetting");

                    b.ToTable("buildings", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.countries", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Code")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("CodeEnglish")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("ENGLISH_FULLNAME")
                        .IsRequired()
                        .HasMaxLength(49)
                        .HasColumnType("varchar(49)");

                    b.Property<double>("ENGLISH_LATITUDE")
                        .HasColumnType("double");

                    b.Property<double>("ENGLISH_LONGITUDE")
                        .HasColumnType("double");

                    b.Property<string>("ENGLISH_LOWERNAME")
                        .IsRequired()
                        .HasMaxLength(49)
                        .HasColumnType("varchar(49)");

                    b.Property<string>("ENGLISH_NAME")
                        .IsRequired()
                        .HasMaxLength(49)
                        .HasColumnType("varchar(49)");

                    b.Property<string>("ENGLISH_SHORTNAME")
                        .IsRequired()
                        .HasMaxLength(49)
                        .HasColumnType("varchar(49)");

                    b.HasKey("id");

                    b.ToTable("countries", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.floors", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("building_id")
                        .HasColumnType("int");

                    b.Property<int>("building_level_category_id")
                        .HasColumnType("int");

                    b.Property<int>("building_level_number")
                        .HasColumnType("int");

                    b.Property<DateTime>("modified_at")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("tenant_id")
                        .HasColumnType("int");

                    b.HasKey("id");

                    b.HasIndex("building_level_category_id");

                    b.ToTable("floors", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.gateway_devices", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("BluetoothChip")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ClassicChip")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AutoTrigger")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ClusterControl")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("InverseSwitching")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Key_Of_Gateway")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.Property<string>("Key_Of_Layout")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.Property<DateTime?>("LastSeenOnline")
                        .IsRequired()
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("PassiveActiveRocker")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Presence")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ProductionSwitch")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ReceiveAsSingleButton")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RssiStrength")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RttvCorrectionInside")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RttvCorrectionOutside")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("SceneEdit")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShowFunction")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Temperature")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Type")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<bool>("UseAsIndividualActuator")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("UserMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("VocValue")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("alias")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<int?>("building_id")
                        .HasColumnType("int");

                    b.Property<string>("inst_address")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<bool>("isAssigned")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("isOnline")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("isValid")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("serialNumber")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<uint>("updateInterval")
                        .HasColumnType("int unsigned");

                    b.HasKey("id");

                    b.HasIndex("building_id");

                    b.ToTable("gateway_devices", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.li_workday_calendar", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Controller_Nr")
                        .HasColumnType("int");

                    b.Property<DateTime?>("Date_Time")
                        .IsRequired()
                        .HasColumnType("datetime(6)");

                    b.Property<int>("Index_Nr")
                        .HasColumnType("int");

                    b.Property<bool?>("IsHoliday")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsWeekend")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsWorkday")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("PageButtonDowns")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int?>("building_id")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("building_id");

                    b.ToTable("li_workday_calendar", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.li_workday_weekday", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("config_do0")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("config_do1")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("controller_nr")
                        .HasColumnType("int");

                    b.Property<bool>("friday")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("holiday")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("monday")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("saturday")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("sunday")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("thursday")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("tuesday")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("wednesday")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("working_day_calender_id")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("working_day_calender_id");

                    b.ToTable("li_workday_weekday", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.smart_questionaire", b =>
                {
                    b.Property<int>("smartq_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("building_id")
                        .HasColumnType("int");

                    b.Property<int>("dhwrun")
                        .HasColumnType("int");

                    b.Property<int>("eqfield1")
                        .HasColumnType("int");

                    b.Property<int>("eqfield10")
                        .HasColumnType("int");

                    b.Property<int>("eqfield11")
                        .HasColumnType("int");

                    b.Property<int>("eqfield12")
                        .HasColumnType("int");

                    b.Property<int>("eqfield13")
                        .HasColumnType("int");

                    b.Property<int>("eqfield14")
                        .HasColumnType("int");

                    b.Property<int>("eqfield2")
                        .HasColumnType("int");

                    b.Property<int>("eqfield3")
                        .HasColumnType("int");

                    b.Property<int>("eqfield4")
                        .HasColumnType("int");

                    b.Property<int>("eqfield5")
                        .HasColumnType("int");

                    b.Property<int>("eqfield6")
                        .HasColumnType("int");

                    b.Property<int>("eqfield7")
                        .HasColumnType("int");

                    b.Property<int>("eqfield8")
                        .HasColumnType("int");

                    b.Property<int>("eqfield9")
                        .HasColumnType("int");

                    b.Property<string>("smartq_name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int?>("tenant_id")
                        .HasColumnType("int");

                    b.HasKey("smartq_id");

                    b.ToTable("smart_questionaire", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.system_not_found_device_addresses", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AddInfo")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("building_id")
                        .HasColumnType("int");

                    b.Property<string>("device_address")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.Property<int>("device_id")
                        .HasColumnType("int");

                    b.Property<int>("frequency_ban_count")
                        .HasColumnType("int");

                    b.Property<int>("rssi_count")
                        .HasColumnType("int");

                    b.Property<DateTime>("update_timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.ToTable("system_not_found_device_addresses", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.tenant_info", b =>
                {
                    b.Property<int>("tenant_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("address_1")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("address_2")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int>("country_id")
                        .HasColumnType("int");

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("tenant_id");

                    b.ToTable("tenant_info", (string)null);
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.HVACModeDetail", b =>
                {
                    b.HasOne("YOUVI.Common.Database.DAL.Models.device_setpoint_temperatures", "AutoSetpointTemperature")
                        .WithMany()
                        .HasForeignKey("AutoSetpointTemperatureJson")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("AutoSetpointTemperature");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.HVACModesDefinition", b =>
                {
                    b.HasOne("YOUVI.Common.Database.DAL.Models.HVACModeDetail", "ModeDetail")
                        .WithMany()
                        .HasForeignKey("HVACModeDetail")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.buildings", "building")
                        .WithMany()
                        .HasForeignKey("buildingId");

                    b.Navigation("ModeDetail");

                    b.Navigation("building");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.admin_accounts", b =>
                {
                    b.HasOne("YOUVI.Common.Database.DAL.Models.admin_accounts", "Icon")
                        .WithMany("InverseIcon")
                        .HasForeignKey("IconId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Common.Database.DAL.Models.admin_accounts", "Tenant")
                        .WithMany("InverseTenant")
                        .HasForeignKey("TenantId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Icon");

                    b.Navigation("Tenant");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.admin_account_passwords", b =>
                {
                    b.HasOne("YOUVI.Common.Database.DAL.Models.admin_accounts", "account")
                        .WithMany()
                        .HasForeignKey("accountId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("account");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.admin_function_users", b =>
                {
                    b.HasOne("YOUVI.Common.Database.DAL.Models.admin_accounts", "account")
                        .WithMany()
                        .HasForeignKey("accountId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("account");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.account_linked_buildings", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.buildings", "Building")
                        .WithMany()
                        .HasForeignKey("BuildingId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Common.Database.DAL.Models.admin_accounts", "account")
                        .WithMany()
                        .HasForeignKey("accountId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Building");

                    b.Navigation("account");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.account_linked_function_users", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.buildings", "Building")
                        .WithMany()
                        .HasForeignKey("BuildingId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Common.Database.DAL.Models.admin_accounts", "account")
                        .WithMany()
                        .HasForeignKey("accountId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Common.Database.DAL.Models.admin_function_users", "functionUser")
                        .WithMany()
                        .HasForeignKey("functionUserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Building");

                    b.Navigation("account");

                    b.Navigation("functionUser");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.account_sessions", b =>
                {
                    b.HasOne("YOUVI.Common.Database.DAL.Models.admin_accounts", "account")
                        .WithMany()
                        .HasForeignKey("accountId");

                    b.HasOne("YOUVI.Common.Database.DAL.Models.admin_function_users", "functionUser")
                        .WithMany()
                        .HasForeignKey("functionUserId");

                    b.Navigation("account");

                    b.Navigation("functionUser");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.building_category_relations", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.building_categories", "building_category")
                        .WithMany()
                        .HasForeignKey("building_category_id");

                    b.Navigation("building_category");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.building_category_translations", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.building_categories", "building_category")
                        .WithMany("building_category_translations")
                        .HasForeignKey("building_category_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("building_category");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.building_level_categories", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.buildings", "building")
                        .WithMany()
                        .HasForeignKey("building_id");

                    b.Navigation("building");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.building_level_category_translations", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.building_level_categories", "building_level_category")
                        .WithMany("building_level_category_translations")
                        .HasForeignKey("building_level_category_id");

                    b.Navigation("building_level_category");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.building_room_categories", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.buildings", "building")
                        .WithMany()
                        .HasForeignKey("building_id");

                    b.Navigation("building");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.building_room_category_translations", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.building_room_categories", "building_room_category")
                        .WithMany("building_room_category_translations")
                        .HasForeignKey("building_room_category_id");

                    b.Navigation("building_room_category");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.level_category_hierarchies", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.buildings", "Building")
                        .WithMany()
                        .HasForeignKey("building_id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.building_level_categories", "LevelBelow")
                        .WithMany()
                        .HasForeignKey("level_category_below_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.building_level_categories", "LevelTop")
                        .WithMany()
                        .HasForeignKey("level_category_top_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Building");

                    b.Navigation("LevelBelow");

                    b.Navigation("LevelTop");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.room_category_translations", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.building_room_categories", "room_category")
                        .WithMany("room_category_translations")
                        .HasForeignKey("room_category_id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("room_category");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.room_type_1_settings", b =>
                {
                    b.HasOne("YOUVI.Common.Database.DAL.Models.device_setpoint_temperatures", "activeLightingParameter")
                        .WithMany()
                        .HasForeignKey("activeLightingParameterId");

                    b.HasOne("YOUVI.Common.Database.DAL.Models.device_setpoint_temperatures", "activePresenceParameter")
                        .WithMany()
                        .HasForeignKey("activePresenceParameterId");

                    b.HasOne("YOUVI.Common.Database.DAL.Models.device_setpoint_temperatures", "activeWindowParameter")
                        .WithMany()
                        .HasForeignKey("activeWindowParameterId");

                    b.HasOne("YOUVI.Database.DAL.Models.building_level_categories", "building_level_category")
                        .WithMany("Room_Type_1_Settings")
                        .HasForeignKey("building_level_category_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.building_room_categories", "building_room_category")
                        .WithMany("Room_Type_1_Settings")
                        .HasForeignKey("building_room_category_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Common.Database.DAL.Models.HVACModesDefinition", "HVACModeAgeGroup")
                        .WithMany()
                        .HasForeignKey("hvac_mode_age_group_id");

                    b.HasOne("YOUVI.Database.DAL.Models.LightingControllerTypesDefinition", "LightingControllerType")
                        .WithMany()
                        .HasForeignKey("lightingcontrollertype");

                    b.HasOne("YOUVI.Database.DAL.Models.WindowControllerTypesDefinition", "WindowControllerType")
                        .WithMany()
                        .HasForeignKey("windowcontrollertype");

                    b.Navigation("HVACModeAgeGroup");

                    b.Navigation("LightingControllerType");

                    b.Navigation("WindowControllerType");

                    b.Navigation("activeLightingParameter");

                    b.Navigation("activePresenceParameter");

                    b.Navigation("activeWindowParameter");

                    b.Navigation("building_level_category");

                    b.Navigation("building_room_category");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.room_type_2_settings", b =>
                {
                    b.HasOne("YOUVI.Common.Database.DAL.Models.device_setpoint_temperatures", "activeLightingParameter")
                        .WithMany()
                        .HasForeignKey("activeLightingParameterId");

                    b.HasOne("YOUVI.Common.Database.DAL.Models.device_setpoint_temperatures", "activeWindowParameter")
                        .WithMany()
                        .HasForeignKey("activeWindowParameterId");

                    b.HasOne("YOUVI.Database.DAL.Models.building_level_categories", "building_level_category")
                        .WithMany("Room_Type_2_Settings")
                        .HasForeignKey("building_level_category_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.building_room_categories", "building_room_category")
                        .WithMany("Room_Type_2_Settings")
                        .HasForeignKey("building_room_category_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Common.Database.DAL.Models.HVACModesDefinition", "HVACModeAgeGroup")
                        .WithMany()
                        .HasForeignKey("hvac_mode_age_group_id");

                    b.HasOne("YOUVI.Database.DAL.Models.LightingControllerTypesDefinition", "LightingControllerType")
                        .WithMany()
                        .HasForeignKey("lightingcontrollertype");

                    b.HasOne("YOUVI.Database.DAL.Models.WindowControllerTypesDefinition", "WindowControllerType")
                        .WithMany()
                        .HasForeignKey("windowcontrollertype");

                    b.Navigation("HVACModeAgeGroup");

                    b.Navigation("LightingControllerType");

                    b.Navigation("WindowControllerType");

                    b.Navigation("activeLightingParameter");

                    b.Navigation("activeWindowParameter");

                    b.Navigation("building_level_category");

                    b.Navigation("building_room_category");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.rooms", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.buildings", "builder")
                        .WithMany()
                        .HasForeignKey("building_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("builder");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.device_fw_history", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.buildings", "Building")
                        .WithMany()
                        .HasForeignKey("building_id");

                    b.Navigation("Building");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.devices", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.buildings", "building")
                        .WithMany()
                        .HasForeignKey("building_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("building");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.device_days_of_week", b =>
                {
                    b.HasOne("YOUVI.Common.Database.DAL.Models.double_rocker_switch_settings", "DoubleRockerSwitchSettings")
                        .WithOne("Days_Of_Week")
                        .HasForeignKey("YOUVI.Common.Database.DAL.Models.device_days_of_week", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DoubleRockerSwitchSettings");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.devices_eep_groupfunctions", b =>
                {
                    b.HasOne("YOUVI.Common.Database.DAL.Models.devices", "Devices")
                        .WithOne("Eeps_GroupFunctions")
                        .HasForeignKey("YOUVI.Common.Database.DAL.Models.devices_eep_groupfunctions", "id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Devices");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.devices_models", b =>
                {
                    b.HasOne("YOUVI.Common.Database.DAL.Models.devices", "Devices")
                        .WithOne("Models_Specs")
                        .HasForeignKey("YOUVI.Common.Database.DAL.Models.devices_models", "DevicesDataId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Devices");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.devices_profiles", b =>
                {
                    b.HasOne("YOUVI.Common.Database.DAL.Models.devices", "Devices")
                        .WithOne("Profiles")
                        .HasForeignKey("YOUVI.Common.Database.DAL.Models.devices_profiles", "id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Devices");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.devices_status_history", b =>
                {
                    b.HasOne("YOUVI.Common.Database.DAL.Models.devices", "Device")
                        .WithMany()
                        .HasForeignKey("device_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.display_value_settings", b =>
                {
                    b.HasOne("YOUVI.Common.Database.DAL.Models.display_settings", "DisplaySettings")
                        .WithMany("Displayed_Value_Types")
                        .HasForeignKey("DisplaySettings_Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DisplaySettings");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.electricity_tariffs", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.buildings", "building")
                        .WithMany()
                        .HasForeignKey("building_id");

                    b.Navigation("building");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.periodic_datetime_telegrams", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.buildings", "Building")
                        .WithMany()
                        .HasForeignKey("Building_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Common.Database.DAL.Models.devices", "Acting_Devices")
                        .WithMany()
                        .HasForeignKey("acting_device_id");

                    b.Navigation("Acting_Devices");

                    b.Navigation("Building");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.room_function_device", b =>
                {
                    b.HasOne("YOUVI.Common.Database.DAL.Models.devices", "devices")
                        .WithOne("room_function_device")
                        .HasForeignKey("YOUVI.Common.Database.DAL.Models.room_function_device", "Device_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("devices");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.switch_settings", b =>
                {
                    b.HasOne("YOUVI.Common.Database.DAL.Models.switch_settings", "IsLower")
                        .WithMany()
                        .HasForeignKey("IsLowerId");

                    b.HasOne("YOUVI.Database.DAL.Models.line_parameter_definitions", "line")
                        .WithMany()
                        .HasForeignKey("line_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.lp_switch_settings_definitions", "switch_setting")
                        .WithMany()
                        .HasForeignKey("switch_setting_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("IsLower");

                    b.Navigation("line");

                    b.Navigation("switch_setting");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.buildings", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.tenant_info", "Address_1")
                        .WithMany()
                        .HasForeignKey("Address_1_id");

                    b.HasOne("YOUVI.Database.DAL.Models.tenant_info", "Address_2")
                        .WithMany()
                        .HasForeignKey("Address_2_id");

                    b.HasOne("YOUVI.Common.Database.DAL.Models.HVacCharacteristicKeysDefinition", "HVAC_KEY")
                        .WithMany()
                        .HasForeignKey("HVAC_KEY_fK");

                    b.HasOne("YOUVI.Common.Database.DAL.Models.switch_settings", "LightingAutoLevel")
                        .WithMany()
                        .HasForeignKey("LightingAutoLevelSetting");

                    b.Navigation("Address_1");

                    b.Navigation("Address_2");

                    b.Navigation("HVAC_KEY");

                    b.Navigation("LightingAutoLevel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.floors", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.building_level_categories", "building_level_category")
                        .WithMany()
                        .HasForeignKey("building_level_category_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("building_level_category");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.gateway_devices", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.buildings", "Building")
                        .WithMany()
                        .HasForeignKey("building_id");

                    b.Navigation("Building");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.li_workday_calendar", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.buildings", "buildings_calendar")
                        .WithMany()
                        .HasForeignKey("building_id");

                    b.Navigation("buildings_calendar");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.li_workday_weekday", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.li_workday_calendar", "LiWorkdayCalendar")
                        .WithMany()
                        .HasForeignKey("working_day_calender_id");

                    b.Navigation("LiWorkdayCalendar");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.admin_accounts", b =>
                {
                    b.Navigation("InverseIcon");

                    b.Navigation("InverseTenant");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.building_categories", b =>
                {
                    b.Navigation("building_category_translations");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.building_level_categories", b =>
                {
                    b.Navigation("Room_Type_1_Settings");

                    b.Navigation("Room_Type_2_Settings");

                    b.Navigation("building_level_category_translations");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.building_room_categories", b =>
                {
                    b.Navigation("Room_Type_1_Settings");

                    b.Navigation("Room_Type_2_Settings");

                    b.Navigation("building_room_category_translations");

                    b.Navigation("room_category_translations");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.devices", b =>
                {
                    b.Navigation("Eeps_GroupFunctions")
                        .IsRequired();

                    b.Navigation("Models_Specs")
                        .IsRequired();

                    b.Navigation("Profiles")
                        .IsRequired();

                    b.Navigation("room_function_device");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.display_settings", b =>
                {
                    b.Navigation("Displayed_Value_Types");
                });

            modelBuilder.Entity("YOUVI.Common.Database.DAL.Models.double_rocker_switch_settings", b =>
                {
                    b.Navigation("Days_Of_Week")
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
