using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Initial : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddonCard", b =>
                {
                    b.Property<int>("aoid")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("label")
                        .HasMaxLength(64);

                    b.Property<string>("moid");

                    b.Property<int>("mosn");

                    b.Property<byte[]>("raw_data");

                    b.HasKey("aoid");

                    b.HasIndex("mosn");

                    b.HasIndex("moid", "aoid");

                    b.ToTable("addon_card");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataLogger", b =>
                {
                    b.Property<int>("tllio")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("moid");

                    b.Property<int>("mosn");

                    b.Property<string>("remark")
                        .HasMaxLength(512);

                    b.Property<int>("retention_time");

                    b.Property<int>("state");

                    b.Property<int>("trigger");

                    b.HasKey("tllio");

                    b.HasIndex("moid", "tllio");

                    b.HasIndex("mosn");

                    b.ToTable("data_logger");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLogger", b =>
                {
                    b.Property<int>("dlgio")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("dlopr");

                    b.Property<bool>("generate_error");

                    b.Property<string>("moid");

                    b.Property<int>("mosn");

                    b.Property<string>("remark")
                        .HasMaxLength(512);

                    b.Property<string>("state")
                        .HasMaxLength(1024);

                    b.Property<int>("trigger");

                    b.HasKey("dlgio");

                    b.HasIndex("moid", "dlgio");

                    b.HasIndex("mosn");

                    b.ToTable("device_logger");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<string>("moid");

                    b.Property<int>("decimal_places");

                    b.Property<int>("mosn");

                    b.Property<decimal>("max");

                    b.Property<decimal>("min");

                    b.HasKey("moid", "mosn");

                    b.ToTable("device_value_change");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DpOnlineData", b =>
                {
                    b.Property<string>("moid");

                    b.Property<int>("mosn");

                    b.Property<int>("city");

                    b.Property<int>("country");

                    b.Property<string>("measure_time")
                        .HasMaxLength(19);

                    b.Property<int>("street");

                    b.Property<decimal>("value");

                    b.HasKey("moid", "mosn");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DpPeriodicData", b =>
                {
                    b.Property<string>("moid");

                    b.Property<int>("mosn");

                    b.Property<int>("city");

                    b.Property<int>("country");

                    b.Property<string>("measure_time")
                        .HasMaxLength(19);

                    b.Property<int>("street");

                    b.Property<decimal>("value");

                    b.HasKey("moid", "mosn");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DpPeriodicDataMacro", b =>
                {
                    b.Property<string>("moid");

                    b.Property<int>("mosn");

                    b.Property<string>("activation_time");

                    b.Property<int>("cycle_block_size");

                    b.Property<int>("cycle_time");

                    b.Property<string>("delete_time");

                    b.Property<int>("macro_type");

                    b.Property<string>("name")
                        .HasMaxLength(64);

                    b.Property<int>("send_state");

                    b.Property<int>("status");

                    b.HasKey("moid", "mosn");

                    b.ToTable("dp_periodic_data_macro");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DpPeriodicDataMacroValues", b =>
                {
                    b.Property<string>("moid");

                    b.Property<int>("mosn");

                    b.Property<int>("tag");

                    b.Property<string>("device_mo");

                    b.Property<int>("device_os");

                    b.Property<int>("value_os");

                    b.Property<int>("post_decimal_places");

                    b.Property<int>("pre_decimal_places");

                    b.HasKey("moid", "mosn", "tag");

                    b.ToTable("dp_periodic_data_macro_values");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventConfig", b =>
                {
                    b.Property<int>("ecio")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("color");

                    b.Property<int>("event");

                    b.Property<int>("level");

                    b.Property<int>("nmb_allocated");

                    b.Property<int>("num");

                    b.Property<string>("remark")
                        .HasMaxLength(512);

                    b.Property<int>("retention_time");

                    b.Property<string>("text");

                    b.Property<int>("type");

                    b.HasKey("ecio");

                    b.HasIndex("event");

                    b.HasIndex("level");

                    b.HasIndex("num");

                    b.ToTable("event_config");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventConfigMui", b =>
                {
                    b.Property<int>("ismo_ecio")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("lx");

                    b.Property<string>("remark")
                        .HasMaxLength(512);

                    b.HasKey("ismo_ecio");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventConfigUssd", b =>
                {
                    b.Property<int>("ismo_ecio")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("coding_scheme");

                    b.Property<string>("remark")
                        .HasMaxLength(512);

                    b.Property<string>("text_ru");

                    b.Property<byte>("type");

                    b.HasKey("ismo_ecio");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventLogger", b =>
                {
                    b.Property<int>("elgio")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("assignable_meas_value")
                        .HasMaxLength(64);

                    b.Property<int>("ecio");

                    b.Property<string>("event_oid");

                    b.Property<int>("event_osn");

                    b.Property<int>("event_state");

                    b.Property<int>("hp_mode");

                    b.Property<int>("hp_state");

                    b.Property<int>("hr_mode");

                    b.Property<int>("hr_state");

                    b.Property<int>("level");

                    b.Property<int>("logical_source");

                    b.Property<int>("num");

                    b.Property<string>("remark")
                        .HasMaxLength(1024);

                    b.Property<int>("repetition");

                    b.Property<string>("time_of_entry_into_hp")
                        .HasMaxLength(19);

                    b.Property<string>("time_of_exit_from_hp")
                        .HasMaxLength(19);

                    b.Property<string>("timestamp")
                        .HasMaxLength(19);

                    b.HasKey("elgio");

                    b.HasIndex("ecio");

                    b.HasIndex("event_oid");

                    b.HasIndex("event_osn");

                    b.HasIndex("timestamp");

                    b.HasIndex("time_of_entry_into_hp");

                    b.HasIndex("logical_source");

                    b.ToTable("event_logger");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GatewayConfiguration", b =>
                {
                    b.Property<int>("enabled");

                    b.Property<string>("gateway")
                        .HasMaxLength(255);

                    b.Property<string>("name")
                        .HasMaxLength(255);

                    b.Property<int>("port");

                    b.HasKey("name");

                    b.ToTable("gateway_configuration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HolidayPeriodConfigGISM", b =>
                {
                    b.Property<int>("group");

                    b.Property<decimal>("ambient_temp_factor");

                    b.Property<decimal>("ambient_temp_offset");

                    b.Property<decimal>("hot_water_temp_factor");

                    b.Property<decimal>("hot_water_temp_offset");

                    b.Property<int>("mosn");

                    b.Property<decimal>("setpoint_temp_factor");

                    b.Property<decimal>("setpoint_temp_offset");

                    b.HasKey("group");

                    b.ToTable("holiday_period_config_gism");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HolidayPeriodConfigSHL", b =>
                {
                    b.Property<int>("group");

                    b.Property<decimal>("ambient_temp_factor");

                    b.Property<decimal>("ambient_temp_offset");

                    b.Property<decimal>("hot_water_temp_factor");

                    b.Property<decimal>("hot_water_temp_offset");

                    b.Property<int>("mosn");

                    b.Property<decimal>("setpoint_temp_factor");

                    b.Property<decimal>("setpoint_temp_offset");

                    b.HasKey("group");

                    b.ToTable("holiday_period_config_shl");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HolidayPeriodState", b =>
                {
                    b.Property<int>("gism_mosn");

                    b.Property<string>("gism_moid");

                    b.Property<string>("hpmoid");

                    b.Property<int>("hpmosn");

                    b.Property<string>("period_start")
                        .HasMaxLength(19);

                    b.Property<string>("period_stop")
                        .HasMaxLength(19);

                    b.Property<int>("shl_mosn");

                    b.Property<string>("shl_moid");

                    b.HasKey("gism_mosn", "gism_moid", "hpmoid", "hpmosn")
                        .HasAnnotation("MySQL:IndexPrefixLength", new[] { 0, 500, 0, 0 });

                    b.ToTable("holiday_period_state");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InstallationDate", b =>
                {
                    b.Property<int>("InstallationDateId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("InstallationDateTime")
                        .IsRequired()
                        .HasMaxLength(64);

                    b.HasKey("InstallationDateId");

                    b.ToTable("installation_date");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoggerData", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("logger_name")
                        .HasMaxLength(64);

                    b.Property<int>("origin");

                    b.Property<int>("state");

                    b.Property<string>("state_modified_by")
                        .HasMaxLength(64);

                    b.Property<string>("time_stamp")
                        .HasMaxLength(19);

                    b.HasKey("id");

                    b.HasIndex("origin", "id");

                    b.ToTable("logger_data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoggerDataExtension", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("extended_device_id")
                        .HasMaxLength(10);

                    b.Property<int>("logical_source");

                    b.Property<int>("origin");

                    b.HasKey("id");

                    b.HasIndex("origin", "id");

                    b.ToTable("logger_data_extension");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Maintenance", b =>
                {
                    b.Property<int>("MaintenanceId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("MaintenanceDateTime")
                        .IsRequired()
                        .HasMaxLength(64);

                    b.Property<string>("Offset")
                        .IsRequired()
                        .HasMaxLength(64);

                    b.HasKey("MaintenanceId");

                    b.ToTable("maintenance");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MainTemperatureController", b =>
                {
                    b.Property<string>("maid");

                    b.Property<int>("masn");

                    b.Property<decimal>("anti_freeze_temperature");

                    b.Property<decimal>("comfortmode_temperature");

                    b.Property<int>("heating_curb");

                    b.Property<int>("standbymode");

                    b.Property<decimal>("standbymode_temperature");

                    b.Property<decimal>("tde");

                    b.Property<decimal>("tdf");

                    b.Property<decimal>("tdn");

                    b.HasKey("maid", "masn");

                    b.ToTable("main_temperature_controller");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonitoringDevice", b =>
                {
                    b.Property<int>("moid")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("ActivationTime");

                    b.Property<decimal>("Altitude");

                    b.Property<string>("ClientId")
                        .HasMaxLength(64);

                    b.Property<string>("DlmsSystemTitle")
                        .HasMaxLength(100);

                    b.Property<int>("DpDescription");

                    b.Property<decimal>("GPSLatitude");

                    b.Property<decimal>("GPSLongitude");

                    b.Property<int>("GPSQuality");

                    b.Property<int>("High");

                    b.Property<byte[]>("HpDescription");

                    b.Property<string>("HpMacro")
                        .HasMaxLength(64);

                    b.Property<bool>("Installed");

                    b.Property<int>("InstallerCompany");

                    b.Property<string>("InstallerID")
                        .HasMaxLength(64);

                    b.Property<decimal>("Latitude");

                    b.Property<decimal>("Longitude");

                    b.Property<string>("MbusServerId")
                        .HasMaxLength(64);

                    b.Property<string>("MbusServerIp")
                        .HasMaxLength(64);

                    b.Property<string>("MbusServerPort")
                        .HasMaxLength(64);

                    b.Property<int>("MonitoringMode");

                    b.Property<int>("ParentMonitoringDevice");

                    b.Property<string>("PCBTag")
                        .HasMaxLength(64);

                    b.Property<string>("Remark")
                        .HasMaxLength(512);

                    b.Property<int>("TimeOfUse");

                    b.Property<int>("Type");

                    b.HasKey("moid");

                    b.HasIndex("MonitoringMode");

                    b.HasIndex("Type");

                    b.HasIndex("moid");

                    b.ToTable("monitoring_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonitoringDeviceBase", b =>
                {
                    b.Property<int>("mobio")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActualAddress");

                    b.Property<int>("ActualBaudRate");

                    b.Property<string>("ConnectionState")
                        .HasMaxLength(64);

                    b.Property<DateTime>("LastUpdate");

                    b.Property<int>("Mode");

                    b.Property<int>("SetAddress");

                    b.Property<int>("SetBaudRate");

                    b.Property<int>("StatusCode");

                    b.Property<int>("StatusMor");

                    b.Property<decimal>("ValueWindowMax");

                    b.Property<decimal>("ValueWindowMin");

                    b.Property<int>("WdhIntervall");

                    b.HasKey("mobio");

                    b.HasIndex("mobio");

                    b.ToTable("monitoring_device_base");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionEnergyMeter", b =>
                {
                    b.Property<string>("moid");

                    b.Property<int>("mosn");

                    b.Property<int>("LNOC");

                    b.HasKey("moid", "mosn");

                    b.ToTable("monitoring_device_connection_em");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionGas", b =>
                {
                    b.Property<string>("moid");

                    b.Property<int>("mosn");

                    b.Property<int>("manufacturer_specific");

                    b.HasKey("moid", "mosn");

                    b.ToTable("monitoring_device_connection_gas");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionSHL", b =>
                {
                    b.Property<string>("moid");

                    b.Property<int>("mosn");

                    b.Property<int>("LNOC");

                    b.HasKey("moid", "mosn");

                    b.ToTable("monitoring_device_connection_shl");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionSolar", b =>
                {
                    b.Property<string>("moid");

                    b.Property<int>("mosn");

                    b.Property<int>("g2v");

                    b.Property<int>("mvs");

                    b.Property<int>("mvs1");

                    b.Property<int>("mvs1_sv");

                    b.Property<int>("mvs2");

                    b.Property<int>("mvs2_sv");

                    b.Property<int>("mvs3");

                    b.Property<int>("mvs3_sv");

                    b.Property<int>("mvs4");

                    b.Property<int>("mvs4_sv");

                    b.Property<string>("reserved")
                        .HasMaxLength(255);

                    b.Property<int>("sp");

                    b.Property<int>("tv");

                    b.Property<int>("tv1");

                    b.Property<int>("tv1_sv");

                    b.Property<int>("tv2");

                    b.Property<int>("tv2_sv");

                    b.Property<int>("tv3");

                    b.Property<int>("tv3_sv");

                    b.Property<int>("tv4");

                    b.Property<int>("tv4_sv");

                    b.Property<int>("ts");

                    b.Property<int>("uv");

                    b.Property<int>("v2g");

                    b.HasKey("moid", "mosn");

                    b.ToTable("monitoring_device_connection_solar");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionTimeSwitchCommunity", b =>
                {
                    b.Property<string>("moid");

                    b.Property<int>("mosn");

                    b.Property<string>("service_user_id");

                    b.Property<int>("user_mosn");

                    b.Property<string>("user_moid");

                    b.HasKey("moid", "mosn");

                    b.ToTable("monitoring_device_connection_timeswitch_community");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonitoringDeviceEnhanced", b =>
                {
                    b.Property<int>("medio")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Check_COM_Demand")
                        .HasColumnType("smallint");

                    b.Property<int>("Check_CO_Demand")
                        .HasColumnType("smallint");

                    b.Property<int>("Check_DHW_Demand")
                        .HasColumnType("smallint");

                    b.Property<int>("Check_SP_Demand")
                        .HasColumnType("smallint");

                    b.Property<int>("ContinuingError");

                    b.Property<int>("DpConfigType");

                    b.Property<string>("Hard_harware_version")
                        .HasMaxLength(20);

                    b.Property<int>("HpMissingFlag");

                    b.Property<int>("InitAddress");

                    b.Property<int>("InitBaudrate");

                    b.Property<int>("Max_Hybrid_Hyst");

                    b.Property<int>("Max_OutsideTemp");

                    b.Property<int>("Max_TSet_HeatCurve");

                    b.Property<int>("Max_Temp_Wnt_For_Operate");

                    b.Property<int>("Max_Temp_Wnt_for_StandBy_Mode");

                    b.Property<int>("Max_temp_Poolbottom");

                    b.Property<int>("Min_HeatingPump_OffTime");

                    b.Property<int>("Min_Hybrid_Hyst");

                    b.Property<int>("Min_Interval_2H_DHW");

                    b.Property<int>("Min_OutsideTemp");

                    b.Property<int>("Min_Runing_Time");

                    b.Property<int>("Min_Stop_Time_For_Operate");

                    b.Property<int>("Min_Stop_Time_For_StandBy_Mode");

                    b.Property<int>("Min_TSet_HeatCurve");

                    b.Property<int>("Min_Temp_Wnt_For_Operate");

                    b.Property<int>("Min_Temp_Wnt_for_StandBy_Mode");

                    b.Property<int>("Min_temp_Poolbottom");

                    b.Property<int>("Operate_Disable_After_Error");

                    b.Property<string>("Operation_Time");

                    b.Property<int>("PF2MT");

                    b.Property<int>("PWUP_Disable");

                    b.Property<int>("Pool_Pump_OffTime");

                    b.Property<int>("Programm_Mode");

                    b.Property<int>("Pump_Anti_Freeze");

                    b.Property<int>("Pump_Anti_Legionella");

                    b.Property<int>("Pump_Cicrulation");

                    b.Property<int>("Pump_Overheated_Solar_Collector");

                    b.Property<int>("Repeat_Count_Heating_Cool_Error");

                    b.Property<int>("Repeat_Count_Mode_Waitting");

                    b.Property<int>("Repeat_Count_Operation_Time");

                    b.Property<int>("Repeat_Count_Wnt_Temp_Sensor_Error");

                    b.Property<int>("Response_Time");

                    b.Property<string>("Serial_Number")
                        .HasMaxLength(20);

                    b.Property<int>("Set_Hybrid_Hyst_Adjusting");

                    b.Property<int>("Set_Hybrid_Hyst_Low");

                    b.Property<int>("Set_Hybrid_Hyst_Nominal");

                    b.Property<int>("Set_Hybrid_Hyst_Preset");

                    b.Property<int>("Set_Input_Hydr_Conf_Permanent");

                    b.Property<int>("Set_Point_Correction");

                    b.Property<decimal>("Set_Ventil_Off_Outlet_Hysteresis");

                    b.Property<decimal>("Set_Ventil_On_Outlet_Hysteresis");

                    b.Property<int>("Slv_Dev_count")
                        .HasColumnType("smallint");

                    b.Property<int>("Soft_harware_version");

                    b.Property<int>("Solar_Int");

                    b.Property<int>("Target");

                    b.Property<int>("control_type")
                        .HasColumnType("smallint");

                    b.Property<int>("status_byte")
                        .HasColumnType("smallint");

                    b.HasKey("medio");

                    b.HasIndex("medio");

                    b.ToTable("monitoring_device_enhanced");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelPlugin", b =>
                {
                    b.Property<int>("PanelPluginId")
                        .ValueGeneratedOnAdd();

                    b.Property<long>("Height");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<long>("PosX");

                    b.Property<long>("PosY");

                    b.Property<long>("Width");

                    b.HasKey("PanelPluginId");

                    b.HasIndex("Name");

                    b.HasIndex("PanelPluginId");

                    b.ToTable("panel_plugin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelPluginAttribute", b =>
                {
                    b.Property<int>("PanelPluginAttributeId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<int>("PanelPluginId");

                    b.Property<string>("Value");

                    b.HasKey("PanelPluginAttributeId");

                    b.HasIndex("Name");

                    b.HasIndex("PanelPluginId");

                    b.HasIndex("PanelPluginAttributeId", "PanelPluginId");

                    b.ToTable("panel_plugin_attribute");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegrams", b =>
                {
                    b.Property<string>("moid");

                    b.Property<int>("mosn");

                    b.Property<int>("day");

                    b.Property<string>("last_start_time")
                        .HasMaxLength(19);

                    b.Property<int>("time_format");

                    b.Property<int>("type");

                    b.HasKey("moid", "mosn");

                    b.ToTable("periodicdatetime_telegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginPropertyConfig", b =>
                {
                    b.Property<int>("ppcio")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("is_mandatory");

                    b.Property<int>("max_value");

                    b.Property<int>("max_value_length");

                    b.Property<int>("min_value");

                    b.Property<string>("propertygroup")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.Property<string>("propertyname")
                        .IsRequired()
                        .HasMaxLength(64);

                    b.Property<string>("propertyvalue")
                        .HasMaxLength(1024);

                    b.Property<string>("value_list")
                        .HasMaxLength(1024);

                    b.HasKey("ppcio");

                    b.HasIndex("propertygroup");

                    b.HasIndex("propertyname");

                    b.ToTable("plugin_property_config");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScaleFactor", b =>
                {
                    b.Property<int>("sfio")
                        .ValueGeneratedOnAdd();

                    b.Property<decimal>("factor");

                    b.Property<string>("remark")
                        .HasMaxLength(512);

                    b.Property<decimal>("value_max_pd");

                    b.Property<decimal>("value_max_pn");

                    b.Property<decimal>("value_min_pd");

                    b.Property<decimal>("value_min_pn");

                    b.HasKey("sfio");

                    b.ToTable("scale_factor");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SignalExchange", b =>
                {
                    b.Property<int>("SignalExchangeId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Barcode");

                    b.Property<int>("BitLength");

                    b.Property<int>("BitMask");

                    b.Property<string>("ConnectionName")
                        .HasMaxLength(64);

                    b.Property<int>("DeviceType");

                    b.Property<int>("EndBit");

                    b.Property<int>("Len");

                    b.Property<string>("Macro")
                        .HasMaxLength(64);

                    b.Property<int>("Mobio");

                    b.Property<string>("Name");

                    b.Property<string>("OPR");

                    b.Property<int>("Registertyp");

                    b.Property<string>("Remark");

                    b.Property<int>("StartBit");

                    b.Property<int>("Struct");

                    b.Property<string>("Tag");

                    b.Property<string>("Unit");

                    b.HasKey("SignalExchangeId");

                    b.HasIndex("DeviceType");

                    b.HasIndex("Mobio");

                    b.HasIndex("Registertyp");

                    b.HasIndex("Tag");

                    b.ToTable("signal_exchange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SlaveTemperatureController", b =>
                {
                    b.Property<string>("said");

                    b.Property<int>("sasn");

                    b.Property<int>("remote_control_switch");

                    b.HasKey("said", "sasn");

                    b.ToTable("slave_temperature_controller");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TariffScaleSetPoint", b =>
                {
                    b.Property<string>("moid");

                    b.Property<int>("mosn");

                    b.Property<int>("status_dhw_day");

                    b.Property<int>("status_dhw_evening");

                    b.Property<int>("status_dhw_night");

                    b.Property<int>("status_dhw_onoff");

                    b.Property<int>("status_dhw_onoff_one_time");

                    b.Property<int>("status_dhw_onoff_one_time_continuous");

                    b.Property<int>("status_room_day");

                    b.Property<int>("status_room_evening");

                    b.Property<int>("status_room_night");

                    b.Property<int>("status_room_onoff");

                    b.Property<int>("status_room_onoff_one_time");

                    b.Property<int>("status_room_onoff_one_time_continuous");

                    b.Property<int>("target_first_rtd_day");

                    b.Property<int>("target_first_rtd_evening");

                    b.Property<int>("target_first_rtd_night");

                    b.Property<int>("target_first_rtd_onoff");

                    b.Property<int>("target_first_rtd_onoff_one_time");

                    b.Property<int>("target_first_rtd_onoff_one_time_continuous");

                    b.Property<int>("target_first_rtd_temp_day");

                    b.Property<int>("target_first_rtd_temp_evening");

                    b.Property<int>("target_first_rtd_temp_night");

                    b.Property<int>("target_first_rtd_temp_onoff");

                    b.Property<int>("target_first_rtd_temp_onoff_one_time");

                    b.Property<int>("target_first_rtd_temp_onoff_one_time_continuous");

                    b.Property<int>("target_second_rtd_day");

                    b.Property<int>("target_second_rtd_evening");

                    b.Property<int>("target_second_rtd_night");

                    b.Property<int>("target_second_rtd_onoff");

                    b.Property<int>("target_second_rtd_onoff_one_time");

                    b.Property<int>("target_second_rtd_onoff_one_time_continuous");

                    b.Property<int>("target_second_rtd_temp_day");

                    b.Property<int>("target_second_rtd_temp_evening");

                    b.Property<int>("target_second_rtd_temp_night");

                    b.Property<int>("target_second_rtd_temp_onoff");

                    b.Property<int>("target_second_rtd_temp_onoff_one_time");

                    b.Property<int>("target_second_rtd_temp_onoff_one_time_continuous");

                    b.Property<string>("tp_day_friday")
                        .HasMaxLength(20);

                    b.Property<string>("tp_day_monday")
                        .HasMaxLength(20);

                    b.Property<string>("tp_day_one_time")
                        .HasMaxLength(20);

                    b.Property<string>("tp_day_saturday")
                        .HasMaxLength(20);

                    b.Property<string>("tp_day_sunday")
                        .HasMaxLength(20);

                    b.Property<string>("tp_day_thursday")
                        .HasMaxLength(20);

                    b.Property<string>("tp_day_tuesday")
                        .HasMaxLength(20);

                    b.Property<string>("tp_day_wednesday")
                        .HasMaxLength(20);

                    b.Property<string>("tp_myday_day");

                    b.Property<string>("tp_myday_evening");

                    b.Property<string>("tp_myday_night");

                    b.Property<string>("tp_myday_onoff");

                    b.Property<string>("tp_myday_onoff_one_time");

                    b.Property<string>("tp_myday_onoff_one_time_continuous");

                    b.HasKey("moid", "mosn");

                    b.ToTable("tariff_scale_setpoint");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramRawlog", b =>
                {
                    b.Property<string>("TelegramType")
                        .HasMaxLength(100);

                    b.Property<DateTime>("TimeOfDay");

                    b.Property<int>("BusSource");

                    b.Property<string>("Payload")
                        .HasMaxLength(64);

                    b.HasKey("TelegramType", "TimeOfDay");

                    b.ToTable("TelegramRawLog");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("UserId")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("Active");

                    b.Property<string>("CompanyName");

                    b.Property<string>("CustomerNumber");

                    b.Property<string>("Email");

                    b.Property<string>("House");

                    b.Property<string>("Name");

                    b.Property<string>("Password");

                    b.Property<string>("Phone")
                        .HasMaxLength(64);

                    b.Property<string>("Postcode");

                    b.Property<string>("Remark");

                    b.Property<int>("Role");

                    b.Property<string>("Town")
                        .HasMaxLength(64);

                    b.Property<string>("UserName")
                        .HasMaxLength(64);

                    b.HasKey("UserId");

                    b.ToTable("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddonCard", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "a1")
                        .WithMany("AddonCard")
                        .HasForeignKey("mosn");

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "a2")
                        .WithMany("AddonCard1")
                        .HasForeignKey("moid", "aoid");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataLogger", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "d1")
                        .WithOne("DataLogger")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DataLogger", "tllio")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "d2")
                        .WithOne("DataLogger1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DataLogger", "mosn");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLogger", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "d1")
                        .WithOne("DeviceLogger")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceLogger", "dlgio")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "d2")
                        .WithOne("DeviceLogger1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceLogger", "mosn");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "d1")
                        .WithOne("DeviceValueChange")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceValueChange", "moid", "mosn")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.ScaleFactor", "d2")
                        .WithOne("DeviceValueChange")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceValueChange", "mosn");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DpOnlineData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "d1")
                        .WithOne("DpOnlineData")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DpOnlineData", "moid", "mosn")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "d2")
                        .WithOne("DpOnlineData1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DpOnlineData", "city");

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "d3")
                        .WithOne("DpOnlineData2")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DpOnlineData", "country");

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "d4")
                        .WithOne("DpOnlineData3")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DpOnlineData", "street");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DpPeriodicData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "d1")
                        .WithOne("DpPeriodicData")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DpPeriodicData", "moid", "mosn")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "d2")
                        .WithOne("DpPeriodicData1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DpPeriodicData", "city");

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "d3")
                        .WithOne("DpPeriodicData2")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DpPeriodicData", "country");

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "d4")
                        .WithOne("DpPeriodicData3")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DpPeriodicData", "street");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DpPeriodicDataMacro", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "MonitoringDevice")
                        .WithMany("DpPeriodicDataMacro")
                        .HasForeignKey("moid", "mosn")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DpPeriodicDataMacroValues", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "MonitoringDevice")
                        .WithMany("DpPeriodicDataMacroValues")
                        .HasForeignKey("moid", "mosn")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventConfig", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.EventConfigMui", "ev1")
                        .WithMany("EventConfig")
                        .HasForeignKey("num");

                    b.HasOne("YOUVI.Database.DAL.Models.EventConfigMui", "ev2")
                        .WithMany("EventConfig1")
                        .HasForeignKey("level");

                    b.HasOne("YOUVI.Database.DAL.Models.EventConfigMui", "ev3")
                        .WithMany("EventConfig2")
                        .HasForeignKey("event");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventConfigUssd", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.EventConfig", "ev4")
                        .WithOne("EventConfigUssd")
                        .HasForeignKey("YOUVI.Database.DAL.Models.EventConfigUssd", "ismo_ecio")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.EventConfig", "ev5")
                        .WithOne("EventConfigUssd1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.EventConfigUssd", "ecio");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventLogger", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.EventConfig", "ev1")
                        .WithMany("EventLogger")
                        .HasForeignKey("ecio");

                    b.HasOne("YOUVI.Database.DAL.Models.SignalExchange", "ev2")
                        .WithMany("EventLogger")
                        .HasForeignKey("event_oid");

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "ev3")
                        .WithOne("EventLogger")
                        .HasForeignKey("YOUVI.Database.DAL.Models.EventLogger", "event_osn");

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "ev4")
                        .WithOne("EventLogger1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.EventLogger", "logical_source");

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "ev5")
                        .WithOne("EventLogger2")
                        .HasForeignKey("YOUVI.Database.DAL.Models.EventLogger", "time_of_entry_into_hp");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GatewayConfiguration", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "MonitoringDevice")
                        .WithOne("GatewayConfiguration")
                        .HasForeignKey("YOUVI.Database.DAL.Models.GatewayConfiguration", "name")
                        .HasPrincipalKey("YOUVI.Database.DAL.Models.MonitoringDevice", "PCBTag")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HolidayPeriodState", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "ho1")
                        .WithOne("HolidayPeriodState")
                        .HasForeignKey("YOUVI.Database.DAL.Models.HolidayPeriodState", "shl_moid", "shl_mosn")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "ho2")
                        .WithOne("HolidayPeriodState1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.HolidayPeriodState", "gism_moid", "gism_mosn");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoggerData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "l1")
                        .WithOne("LoggerData")
                        .HasForeignKey("YOUVI.Database.DAL.Models.LoggerData", "id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "l2")
                        .WithOne("LoggerData1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.LoggerData", "origin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoggerDataExtension", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "l1")
                        .WithOne("LoggerDataExtension")
                        .HasForeignKey("YOUVI.Database.DAL.Models.LoggerDataExtension", "id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "l2")
                        .WithOne("LoggerDataExtension1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.LoggerDataExtension", "logical_source");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MainTemperatureController", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "Maid")
                        .WithOne("MainTemperatureController")
                        .HasForeignKey("YOUVI.Database.DAL.Models.MainTemperatureController", "maid", "masn")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "Masn")
                        .WithOne("MainTemperatureController1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.MainTemperatureController", "masn");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonitoringDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.TariffScaleSetPoint", "TariffScaleSetPoint")
                        .WithOne("MonitoringDevice")
                        .HasForeignKey("YOUVI.Database.DAL.Models.MonitoringDevice", "HpMacro")
                        .HasPrincipalKey("YOUVI.Database.DAL.Models.TariffScaleSetPoint", "tp_myday_onoff")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonitoringDeviceBase", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "MonitoringDevice")
                        .WithOne("MonitoringDeviceBase")
                        .HasForeignKey("YOUVI.Database.DAL.Models.MonitoringDeviceBase", "mobio")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionEnergyMeter", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "MonitoringDeviceConnectionEnergyMeter")
                        .WithOne("ec_MceDEnergyMeter")
                        .HasForeignKey("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionEnergyMeter", "moid", "mosn")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "MonitoringDeviceConnectionEnergyMeter2")
                        .WithOne("ec_MceDEnergyMeter1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionEnergyMeter", "mosn");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionGas", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "MonitoringDeviceConnectionGas")
                        .WithOne("mu_MceDGas")
                        .HasForeignKey("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionGas", "moid", "mosn")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "MonitoringDeviceConnectionGas2")
                        .WithOne("mu_MceDGas1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionGas", "mosn");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionSHL", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "MonitoringDeviceConnectionSHL")
                        .WithOne("tt_MceDSHLStage")
                        .HasForeignKey("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionSHL", "moid", "mosn")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "MonitoringDeviceConnectionSHL2")
                        .WithOne("tt_MceDSHLStage1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionSHL", "mosn");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionSolar", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "ee_MceDSolar")
                        .WithOne("cy_MceDSolar")
                        .HasForeignKey("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionSolar", "moid", "mosn")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "ee_MceDSolar2")
                        .WithOne("cy_MceDSolar1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionSolar", "mosn");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionTimeSwitchCommunity", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "MonitoringDeviceConnectionTimeSwitchCommunity")
                        .WithOne("aq_MceDTSC")
                        .HasForeignKey("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionTimeSwitchCommunity", "moid", "mosn")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "MonitoringDeviceConnectionTimeSwitchCommunity2")
                        .WithOne("aq_MceDTSC1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.MonitoringDeviceConnectionTimeSwitchCommunity", "user_mosn");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonitoringDeviceEnhanced", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "MonitoringDeviceEnhanced")
                        .WithOne("xy_MceDPluginDevice")
                        .HasForeignKey("YOUVI.Database.DAL.Models.MonitoringDeviceEnhanced", "medio")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelPlugin", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "PanelPlugin")
                        .WithOne("ArPanelPlugin")
                        .HasForeignKey("YOUVI.Database.DAL.Models.PanelPlugin", "PanelPluginId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelPluginAttribute", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PanelPlugin", "PanelPlugin")
                        .WithMany("PanelPluginAttribute")
                        .HasForeignKey("PanelPluginId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegrams", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "MonitoringDevice")
                        .WithOne("MceDPeriodicDateTimeTelegram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegrams", "moid", "mosn")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SignalExchange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "d1")
                        .WithMany("SignalExchange")
                        .HasForeignKey("Registertyp");

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "d2")
                        .WithMany("SignalExchange1")
                        .HasForeignKey("Mobio");

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "d3")
                        .WithMany("SignalExchange2")
                        .HasForeignKey("DeviceType");

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "d4")
                        .WithMany("SignalExchange3")
                        .HasForeignKey("Tag");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SlaveTemperatureController", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "Said")
                        .WithOne("SlaveTemperatureController")
                        .HasForeignKey("YOUVI.Database.DAL.Models.SlaveTemperatureController", "said", "sasn")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "Sasn")
                        .WithOne("SlaveTemperatureController1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.SlaveTemperatureController", "sasn");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TariffScaleSetPoint", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PanelPluginAttribute", "TariffScaleSetPoint")
                        .WithOne("TariffScaleSetPoint")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TariffScaleSetPoint", "tp_day_sunday")
                        .HasPrincipalKey("YOUVI.Database.DAL.Models.PanelPluginAttribute", "Name")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.PanelPluginAttribute", "TariffScaleSetPoint2")
                        .WithOne("TariffScaleSetPoint1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TariffScaleSetPoint", "tp_day_monday")
                        .HasPrincipalKey("YOUVI.Database.DAL.Models.PanelPluginAttribute", "Name");

                    b.HasOne("YOUVI.Database.DAL.Models.PanelPluginAttribute", "TariffScaleSetPoint3")
                        .WithOne("TariffScaleSetPoint2")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TariffScaleSetPoint", "tp_day_tuesday")
                        .HasPrincipalKey("YOUVI.Database.DAL.Models.PanelPluginAttribute", "Name");

                    b.HasOne("YOUVI.Database.DAL.Models.PanelPluginAttribute", "TariffScaleSetPoint4")
                        .WithOne("TariffScaleSetPoint3")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TariffScaleSetPoint", "tp_day_wednesday")
                        .HasPrincipalKey("YOUVI.Database.DAL.Models.PanelPluginAttribute", "Name");

                    b.HasOne("YOUVI.Database.DAL.Models.PanelPluginAttribute", "TariffScaleSetPoint5")
                        .WithOne("TariffScaleSetPoint4")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TariffScaleSetPoint", "tp_day_thursday")
                        .HasPrincipalKey("YOUVI.Database.DAL.Models.PanelPluginAttribute", "Name");

                    b.HasOne("YOUVI.Database.DAL.Models.PanelPluginAttribute", "TariffScaleSetPoint6")
                        .WithOne("TariffScaleSetPoint5")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TariffScaleSetPoint", "tp_day_friday")
                        .HasPrincipalKey("YOUVI.Database.DAL.Models.PanelPluginAttribute", "Name");

                    b.HasOne("YOUVI.Database.DAL.Models.PanelPluginAttribute", "TariffScaleSetPoint7")
                        .WithOne("TariffScaleSetPoint6")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TariffScaleSetPoint", "tp_day_saturday")
                        .HasPrincipalKey("YOUVI.Database.DAL.Models.PanelPluginAttribute", "Name");

                    b.HasOne("YOUVI.Database.DAL.Models.MonitoringDevice", "MonitoringDevice")
                        .WithOne("TariffScaleSetPoint8")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TariffScaleSetPoint", "moid", "mosn")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
