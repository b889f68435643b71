using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddRainSensor : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.17");

                modelBuilder.Entity("YOUVI.Database.DAL.Models.Age", b =>
                {
                    b.Property<int>("AgeId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Age1")
                        .HasColumnName("Age");

                    b.Property<string>("Description")
                        .HasMaxLength(100);

                    b.HasKey("AgeId");

                    b.ToTable("age");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ColorPalette", b =>
                {
                    b.Property<string>("Description")
                        .HasMaxLength(100);

                    b.Property<int>("Id");

                    b.HasKey("Description", "Id");

                    b.ToTable("color_palette");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Coverage", b =>
                {
                    b.Property<int>("CoverageId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .HasMaxLength(100);

                    b.HasKey("CoverageId");

                    b.ToTable("coverage");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Address")
                        .HasMaxLength(150);

                    b.Property<string>("Category")
                        .HasMaxLength(50);

                    b.Property<string>("Description")
                        .HasMaxLength(50);

                    b.Property<bool?>("EmergencyConfig");

                    b.Property<string>("EmergencyConfigDate")
                        .HasMaxLength(16);

                    b.Property<int?>("EmergencyConfigInterval");

                    b.Property<double?>("EmergencyConfigPayload");

                    b.Property<string>("Favorites")
                        .HasMaxLength(100);

                    b.Property<float?>("HmWarningLimit");

                    b.Property<float?>("IncidentMaxValue");

                    b.Property<float?>("IncidentMinValue");

                    b.Property<string>("Model")
                        .HasMaxLength(100);

                    b.Property<int?>("MotionDetected");

                    b.Property<int?>("MotionDetectedWorkaround");

                    b.Property<string>("Name")
                        .HasMaxLength(100);

                    b.Property<string>("PeriodicAlive")
                        .HasMaxLength(8);

                    b.Property<string>("PeriodicDateTime")
                        .HasMaxLength(36);

                    b.Property<float?>("Pressure");

                    b.Property<int?>("RespondDelay");

                    b.Property<float?>("SpLevel");

                    b.Property<double?>("SunPower");

                    b.Property<float?>("TempLevel");

                    b.Property<float?>("WarningHigh");

                    b.Property<float?>("WarningLow");

                    b.Property<float?>("WindSpeed");

                    b.HasKey("DeviceId");

                    b.HasIndex("Category");

                    b.HasIndex("Model");

                    b.ToTable("device");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAirPressureSensor", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<float?>("WarningHigh");

                    b.Property<float?>("WarningLow");

                    b.HasKey("DeviceId");

                    b.ToTable("ng_device_air_pressure_sensor");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceBeacon", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("Major");

                    b.Property<int>("Minor");

                    b.Property<string>("Procedure")
                        .HasColumnType("tinytext");

                    b.HasKey("DeviceId");

                    b.ToTable("ng_device_beacon");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceBuzzer", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Procedure")
                        .HasColumnType("tinytext");

                    b.HasKey("DeviceId");

                    b.ToTable("ng_device_buzzer");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFloodSensor", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<float?>("WarningHigh");

                    b.Property<float?>("WarningLow");

                    b.HasKey("DeviceId");

                    b.ToTable("ng_device_flood_sensor");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFrostSensor", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<float?>("WarningHigh");

                    b.Property<float?>("WarningLow");

                    b.HasKey("DeviceId");

                    b.ToTable("ng_device_frost_sensor");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGas", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("MotionDetected");

                    b.Property<int>("MotionDetectedWorkaround");

                    b.Property<string>("PeriodicAlive")
                        .HasColumnType("varchar(8)")
                        .HasMaxLength(8);

                    b.Property<string>("PeriodicDateTime")
                        .HasColumnType("varchar(36)")
                        .HasMaxLength(36);

                    b.Property<int>("RespondDelay");

                    b.HasKey("DeviceId");

                    b.ToTable("ng_device_gas");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGasSensor", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceId");

                    b.ToTable("ng_device_gas_sensor");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMotionDetector", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceId");

                    b.ToTable("ng_device_motion_detector");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMotionDetectorPushButton", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<double?>("SunPower");

                    b.HasKey("DeviceId");

                    b.ToTable("ng_device_motion_detector_pushbutton");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceOpenCloseSensor", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceId");

                    b.ToTable("ng_device_open_close_sensor");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicePir", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<float?>("TempLevel");

                    b.Property<float?>("WindSpeed");

                    b.HasKey("DeviceId");

                    b.ToTable("ng_device_pir");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceRainSensor", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<float?>("WarningHigh");

                    b.Property<float?>("WarningLow");

                    b.HasKey("DeviceId");

                    b.ToTable("ng_device_rain_sensor");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSiren", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceId");

                    b.ToTable("ng_device_siren");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceTemperatureSensor", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<float?>("HmWarningLevel");

                    b.Property<float?>("WarningHigh");

                    b.Property<float?>("WarningLow");

                    b.HasKey("DeviceId");

                    b.ToTable("ng_device_temperature_sensor");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("DeviceValueId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Type");

                    b.Property<string>("Value")
                        .HasMaxLength(100);

                    b.HasKey("DeviceValueId");

                    b.HasIndex("Type")
                        .IsUnique();

                    b.HasIndex("Value")
                        .IsUnique();

                    b.ToTable("device_value");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<string>("To")
                        .HasMaxLength(100);

                    b.Property<int>("Type");

                    b.HasKey("DeviceValueChangeId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("DeviceValueChangeId")
                        .IsUnique();

                    b.HasIndex("Type")
                        .IsUnique();

                    b.ToTable("device_value_change");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DpAssignment", b =>
                {
                    b.Property<string>("ExceedDesc")
                        .HasColumnType("varchar(5)")
                        .HasMaxLength(5)
                        .HasDefaultValueSql("'WARN'");

                    b.Property<int>("DeviceId");

                    b.Property<int>("Id");

                    b.HasKey("ExceedDesc", "DeviceId", "Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("ng_dp_assignment");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DpConfiguration", b =>
                {
                    b.Property<int>("Id");

                    b.Property<string>("Color")
                        .HasColumnType("tinytext");

                    b.Property<string>("Description")
                        .HasMaxLength(50);

                    b.Property<string>("LedProcedure")
                        .HasColumnType("tinytext");

                    b.HasKey("Id");

                    b.ToTable("ng_dp_configuration");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DpViewEntry", b =>
                {
                    b.Property<int>("SensorId")
                        .HasColumnType("int(11)");

                    b.Property<float>("HIGH");

                    b.Property<float>("LOW");

                    b.Property<float>("WARN");

                    b.HasKey("SensorId");

                    b.ToTable("dp_view_entry");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DriverOption", b =>
                {
                    b.Property<string>("Property")
                        .HasColumnType("char(128)");

                    b.Property<int>("ItemId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .HasColumnType("char(128)");

                    b.Property<int?>("Sorting");

                    b.Property<string>("Value")
                        .HasColumnType("char(128)");

                    b.HasKey("Property", "ItemId");

                    b.ToTable("NG_Driver_Options");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DriverOption1", b =>
                {
                    b.Property<string>("Property")
                        .HasColumnType("char(128)");

                    b.Property<int>("ItemId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .HasColumnType("char(128)");

                    b.Property<int?>("Sorting");

                    b.Property<string>("Value")
                        .HasColumnType("char(128)");

                    b.HasKey("Property", "ItemId");

                    b.ToTable("ng_driver_options");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Gateway", b =>
                {
                    b.Property<int>("GatewayId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Address")
                        .HasMaxLength(150);

                    b.Property<string>("Category")
                        .HasMaxLength(50);

                    b.Property<string>("Description")
                        .HasMaxLength(50);

                    b.Property<string>("Favorites")
                        .HasMaxLength(100);

                    b.Property<string>("Model")
                        .HasMaxLength(32);

                    b.Property<string>("Name")
                        .HasMaxLength(100);

                    b.Property<string>("NetworkAddress")
                        .HasMaxLength(150);

                    b.HasKey("GatewayId");

                    b.HasIndex("Category");

                    b.ToTable("gateway");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GatewaySetting", b =>
                {
                    b.Property<int>("GatewaySettingId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Age");

                    b.Property<string>("Category")
                        .HasMaxLength(20);

                    b.Property<string>("Key")
                        .HasMaxLength(50);

                    b.Property<string>("Type")
                        .HasMaxLength(5);

                    b.Property<string>("Value")
                        .HasMaxLength(119);

                    b.HasKey("GatewaySettingId");

                    b.HasIndex("GatewaySettingId")
                        .IsUnique();

                    b.ToTable("gateway_setting");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Icon", b =>
                {
                    b.Property<int>("IconId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .HasMaxLength(50);

                    b.Property<int>("Type");

                    b.Property<string>("Url")
                        .HasMaxLength(100);

                    b.HasKey("IconId");

                    b.ToTable("icon");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IconAssignment", b =>
                {
                    b.Property<string>("Color")
                        .HasMaxLength(10);

                    b.Property<int>("DeviceId");

                    b.Property<int>("Id");

                    b.HasKey("Color", "DeviceId", "Id");

                    b.ToTable("icon_assignment");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Language", b =>
                {
                    b.Property<string>("LanguageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(3)")
                        .HasMaxLength(3);

                    b.Property<string>("Language1")
                        .HasColumnName("Language")
                        .HasMaxLength(50);

                    b.HasKey("LanguageId");

                    b.ToTable("language");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Localization", b =>
                {
                    b.Property<string>("LanguageId")
                        .HasColumnType("varchar(3)")
                        .HasMaxLength(3);

                    b.Property<string>("Text")
                        .HasColumnType("varchar(160)")
                        .HasMaxLength(160);

                    b.Property<string>("Translation")
                        .HasColumnType("varchar(160)")
                        .HasMaxLength(160);

                    b.HasKey("LanguageId", "Text");

                    b.ToTable("localization");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NetworkRfScan", b =>
                {
                    b.Property<string>("AddressLoraMac")
                        .HasColumnType("varchar(36)")
                        .HasMaxLength(36);

                    b.Property<int>("AgeId");

                    b.Property<int>("DeviceId");

                    b.HasKey("AddressLoraMac");

                    b.ToTable("network_rf_scan");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Parser", b =>
                {
                    b.Property<int>("ParserId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .HasColumnType("text");

                    b.Property<string>("Handler")
                        .HasMaxLength(100);

                    b.Property<int>("Type");

                    b.Property<string>("URI")
                        .HasMaxLength(100);

                    b.HasKey("ParserId");

                    b.ToTable("parser");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Permission", b =>
                {
                    b.Property<int>("PermissionId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<string>("Description")
                        .HasMaxLength(50);

                    b.Property<string>("Name")
                        .HasMaxLength(50);

                    b.HasKey("PermissionId");

                    b.ToTable("permission");

                    b.HasData(
                        new
                        {
                            PermissionId = 1,
                            DeviceId = 0,
                            Description = "READ",
                            Name = "READ"
                        },
                        new
                        {
                            PermissionId = 2,
                            DeviceId = 0,
                            Description = "EDIT",
                            Name = "EDIT"
                        });
                    
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Plcnext.PlcNextData", b =>
                {
                    b.Property<int>("PlcNextDataID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("PLCNextUniqueID")
                        .IsRequired()
                        .HasColumnType("varchar(254)")
                        .HasMaxLength(254);

                    b.Property<double>("PowerShare");

                    b.Property<double>("TotalPower");

                    b.Property<double>("Value0EnergyNet_Consumed");

                    b.Property<double>("Value0EnergyNet_Final");

                    b.Property<double>("Value0EnergyNet_Initial");

                    b.Property<double>("Value0EnergyNet_Supplied");

                    b.Property<double>("Value0PowerNet_PowerLoad");

                    b.Property<double>("Value0PowerNet_PowerSupply");

                    b.Property<double>("Value1EnergyNet_Consumed");

                    b.Property<double>("Value1EnergyNet_Final");

                    b.Property<double>("Value1EnergyNet_Initial");

                    b.Property<double>("Value1EnergyNet_Supplied");

                    b.Property<double>("Value1PowerNet_PowerLoad");

                    b.Property<double>("Value1PowerNet_PowerSupply");

                    b.Property<double>("Value2EnergyNet_Consumed");

                    b.Property<double>("Value2EnergyNet_Final");

                    b.Property<double>("Value2EnergyNet_Initial");

                    b.Property<double>("Value2EnergyNet_Supplied");

                    b.Property<double>("Value2PowerNet_PowerLoad");

                    b.Property<double>("Value2PowerNet_PowerSupply");

                    b.Property<double>("Value3EnergyNet_Consumed");

                    b.Property<double>("Value3EnergyNet_Final");

                    b.Property<double>("Value3EnergyNet_Initial");

                    b.Property<double>("Value3EnergyNet_Supplied");

                    b.Property<double>("Value3PowerNet_PowerLoad");

                    b.Property<double>("Value3PowerNet_PowerSupply");

                    b.Property<double>("Value4EnergyNet_Consumed");

                    b.Property<double>("Value4EnergyNet_Final");

                    b.Property<double>("Value4EnergyNet_Initial");

                    b.Property<double>("Value4EnergyNet_Supplied");

                    b.Property<double>("Value4PowerNet_PowerLoad");

                    b.Property<double>("Value4PowerNet_PowerSupply");

                    b.Property<double>("Value5EnergyNet_Consumed");

                    b.Property<double>("Value5EnergyNet_Final");

                    b.Property<double>("Value5EnergyNet_Initial");

                    b.Property<double>("Value5EnergyNet_Supplied");

                    b.Property<double>("Value5PowerNet_PowerLoad");

                    b.Property<double>("Value5PowerNet_PowerSupply");

                    b.Property<double>("Value6EnergyNet_Consumed");

                    b.Property<double>("Value6EnergyNet_Final");

                    b.Property<double>("Value6EnergyNet_Initial");

                    b.Property<double>("Value6EnergyNet_Supplied");

                    b.Property<double>("Value6PowerNet_PowerLoad");

                    b.Property<double>("Value6PowerNet_PowerSupply");

                    b.Property<double>("Value7EnergyNet_Consumed");

                    b.Property<double>("Value7EnergyNet_Final");

                    b.Property<double>("Value7EnergyNet_Initial");

                    b.Property<double>("Value7EnergyNet_Supplied");

                    b.Property<double>("Value7PowerNet_PowerLoad");

                    b.Property<double>("Value7PowerNet_PowerSupply");

                    b.HasKey("PlcNextDataID");

                    b.ToTable("NG_PLCNext_Data");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Plcnext.PlcNextDevice", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("MasterID")
                        .HasColumnType("varchar(255) CHARACTER SET utf8")
                        .HasMaxLength(255);

                    b.Property<string>("PLCNextID")
                        .IsRequired()
                        .HasMaxLength(254);

                    b.HasKey("DeviceId");

                    b.ToTable("NG_PLCNext");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Property", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("Value")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceId", "Value");

                    b.HasIndex("Value");

                    b.ToTable("property");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PropertyRead", b =>
                {
                    b.Property<int>("PropertyId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .HasMaxLength(50);

                    b.Property<string>("Type")
                        .HasMaxLength(10);

                    b.HasKey("PropertyId");

                    b.ToTable("property_read");

                    b.HasData(
                        new
                        {
                            PropertyId = 1,
                            Description = "RSSI",
                            Type = "RSSI"
                        },
                        new
                        {
                            PropertyId = 2,
                            Description = "DUTY_CYCLE",
                            Type = "DUTY_CYCLE"
                        });
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RainSensor", b =>
                {
                    b.Property<int>("RainSensorId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Age");

                    b.Property<int>("IsTx");

                    b.Property<byte[]>("LastMsg")
                        .HasColumnType("blob");

                    b.Property<float>("Rain");

                    b.HasKey("RainSensorId");

                    b.ToTable("rain_sensor");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Role", b =>
                {
                    b.Property<int>("RoleId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .HasColumnType("tinytext");

                    b.Property<string>("Name")
                        .HasMaxLength(50);

                    b.HasKey("RoleId");

                    b.ToTable("role");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RolePermission", b =>
                {
                    b.Property<int>("PermissionId")
                        .HasColumnType("int(11)");

                    b.Property<int>("RoleId")
                        .HasColumnType("int(11)");

                    b.HasKey("PermissionId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("role_permission");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScannerResult", b =>
                {
                    b.Property<int>("ScannerResultId");

                    b.Property<DateTime>("Date");

                    b.Property<string>("Device")
                        .HasMaxLength(150);

                    b.Property<double>("Latitude");

                    b.Property<double>("Longitude");

                    b.Property<int>("Rssi");

                    b.Property<int>("Sf");

                    b.Property<string>("Type")
                        .HasColumnType("char(16)");

                    b.HasKey("ScannerResultId");

                    b.ToTable("scanner_result");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Setting", b =>
                {
                    b.Property<int>("SettingId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Value")
                        .HasMaxLength(250);

                    b.HasKey("SettingId");

                    b.ToTable("setting");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SettingDefinition", b =>
                {
                    b.Property<int>("SettingDefinitionId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ContentType")
                        .HasMaxLength(100);

                    b.Property<string>("Description")
                        .HasColumnType("text");

                    b.Property<string>("Key")
                        .HasMaxLength(100);

                    b.HasKey("SettingDefinitionId");

                    b.ToTable("setting_definition");

                    b.HasData(
                        new
                        {
                            SettingDefinitionId = 1,
                            ContentType = "int",
                            Description = "",
                            Key = "NETWORKSETTINGS_DEFAULT:AGE"
                        },
                        new
                        {
                            SettingDefinitionId = 2,
                            ContentType = "int",
                            Description = "",
                            Key = "NETWORKSETTINGS_DEFAULT:RESPOND_DELAY"
                        },
                        new
                        {
                            SettingDefinitionId = 3,
                            ContentType = "picklist",
                            Description = "",
                            Key = "SETTING_WEATHER_FORECAST_UPDATE"
                        },
                        new
                        {
                            SettingDefinitionId = 4,
                            ContentType = "picklist",
                            Description = "",
                            Key = "SETTING_WEATHER_FORECAST_UPDATE_TERM"
                        });
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Thingy", b =>
                {
                    b.Property<int>("ThingyId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AirPresureExceed");

                    b.Property<double>("Battery");

                    b.Property<float>("Co2");

                    b.Property<byte[]>("ControlPoint")
                        .HasColumnType("blob");

                    b.Property<int>("DeviceId");

                    b.Property<int>("DualColor");

                    b.Property<int>("HumidityExceed");

                    b.Property<byte[]>("LastMsg")
                        .HasColumnType("blob");

                    b.Property<int>("LedMode");

                    b.Property<int>("LimitDisabled");

                    b.Property<int>("SoundLesd");

                    b.Property<string>("Status")
                        .HasColumnType("tinytext");

                    b.Property<int>("TempExceed");

                    b.Property<int>("VisibilityMode");

                    b.HasKey("ThingyId");

                    b.ToTable("thingy");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ThirdParty.Edyn.EdynApiLogsEndPoint", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Endpoint")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.HasKey("Id");

                    b.ToTable("edyn_api_logs_endpoint");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ThirdParty.Edyn.EdynApiLogsEntryTypeCount", b =>
                {
                    b.Property<int>("EdynApiLogsEntryId")
                        .HasColumnType("int(11)");

                    b.Property<int>("EdynApiLogsTypeId")
                        .HasColumnType("int(11)");

                    b.Property<int>("Count")
                        .HasColumnType("int(11)");

                    b.HasKey("EdynApiLogsEntryId", "EdynApiLogsTypeId");

                    b.ToTable("edyn_api_logs_entry_type_count");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ThirdParty.Edyn.EdynApiLogsEntry", b =>
                {
                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime(3)");

                    b.Property<string>("Device")
                        .HasColumnType("varchar(16)")
                        .HasMaxLength(16);

                    b.Property<int>("EndpointId")
                        .HasColumnType("int(11)");

                    b.HasKey("Date", "Device");

                    b.ToTable("edyn_api_logs_entry");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ThirdParty.Edyn.EdynApiLogsType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Type")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.ToTable("edyn_api_logs_type");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ThirdParty.Edyn.EdynApiLogsUsage", b =>
                {
                    b.Property<DateTime>("Date")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)");

                    b.Property<int>("Count")
                        .HasColumnType("int(11)");

                    b.HasKey("Date");

                    b.ToTable("edyn_api_logs_usage");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Transceiver", b =>
                {
                    b.Property<string>("UniqueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(36)")
                        .HasMaxLength(36);

                    b.Property<string>("Illegal")
                        .HasMaxLength(100);

                    b.HasKey("UniqueId");

                    b.ToTable("transceiver");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("UserId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Email")
                        .HasMaxLength(254);

                    b.Property<string>("FirstName")
                        .HasColumnType("tinytext");

                    b.Property<string>("LabelData")
                        .HasColumnType("tinytext");

                    b.Property<int>("LastDeviceStateDataRefreshDuration");

                    b.Property<int>("LastGustDataRefreshDuration");

                    b.Property<byte[]>("LastMapPosition")
                        .HasColumnType("blob");

                    b.Property<byte[]>("LastMapSetting")
                        .HasColumnType("blob");

                    b.Property<string>("LastName")
                        .HasColumnType("tinytext");

                    b.Property<int>("LastWindDataRefreshDuration");

                    b.Property<string>("Locale")
                        .HasColumnType("char(5)")
                        .HasMaxLength(5);

                    b.Property<string>("Passcode")
                        .HasMaxLength(100);

                    b.Property<string>("Password")
                        .HasMaxLength(100);

                    b.Property<string>("Phone")
                        .HasMaxLength(25);

                    b.Property<int>("RoleId");

                    b.Property<string>("Theme")
                        .HasMaxLength(15);

                    b.Property<string>("Unit")
                        .HasMaxLength(5);

                    b.Property<string>("Username")
                        .HasColumnType("varchar(30)")
                        .HasMaxLength(30);

                    b.HasKey("UserId");

                    b.HasIndex("Email")
                        .IsUnique();

                    b.HasIndex("RoleId");

                    b.HasIndex("UserId")
                        .IsUnique();

                    b.HasIndex("Username")
                        .IsUnique();

                    b.ToTable("user");
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserToken", b =>
                {
                    b.Property<int>("UserTokenID")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreateAt")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Duration");

                    b.Property<double>("ExpiredDuration");

                    b.Property<DateTime>("ExpiredTime");

                    b.Property<int>("IsSimulation");

                    b.Property<DateTime>("LastAccess");

                    b.Property<bool>("ResetPasswordToken");

                    b.Property<bool>("SimModeChanged");

                    b.Property<byte[]>("Token")
                        .HasColumnType("blob");

                    b.Property<int>("UserID");

                    b.HasKey("UserTokenID");

                    b.ToTable("user_token");
                    
            });


                modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAirPressureSensor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceAirPressureSensor", "DeviceId")
                        .HasConstraintName("FK_DID_AirPressure")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceBeacon", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceBeacon", "DeviceId")
                        .HasConstraintName("FK_DeviceIDBeacon")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceBuzzer", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceBuzzer", "DeviceId")
                        .HasConstraintName("FK_DeviceIDBuzzer")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFloodSensor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceFloodSensor", "DeviceId")
                        .HasConstraintName("FK_DID_FloodSensor")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFrostSensor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceFrostSensor", "DeviceId")
                        .HasConstraintName("FK_DID_FrostSensor")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGas", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceGas", "DeviceId")
                        .HasConstraintName("FK_DID_Gas")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGasSensor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceGasSensor", "DeviceId")
                        .HasConstraintName("FK_DID_GasSensor")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMotionDetector", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceMotionDetector", "DeviceId")
                        .HasConstraintName("FK_DID_Motion_Decector")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMotionDetectorPushButton", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceMotionDetectorPushButton", "DeviceId")
                        .HasConstraintName("FK_DID_MotionDetectorPushButton")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceOpenCloseSensor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceOpenCloseSensor", "DeviceId")
                        .HasConstraintName("FK_DID_OpenCloseSensor")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicePir", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.DevicePir", "DeviceId")
                        .HasConstraintName("FK_DID_Pir")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceRainSensor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceRainSensor", "DeviceId")
                        .HasConstraintName("FK_DID_RainSensor")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSiren", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceSiren", "DeviceId")
                        .HasConstraintName("FK_DeviceIDSiren")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceTemperatureSensor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceTemperatureSensor", "DeviceId")
                        .HasConstraintName("FK_DID_TemperatureSensor")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DpAssignment", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DpConfiguration", null)
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .HasConstraintName("device_id_fk")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DriverOption1", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DriverOption", null)
                        .WithMany()
                        .HasForeignKey("ItemId")
                        .HasConstraintName("FK_DriverOptions")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Gateway", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.Gateway", "GatewayId")
                        .HasConstraintName("GatewayId")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Localization", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Language", null)
                        .WithMany()
                        .HasForeignKey("LanguageId")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Plcnext.PlcNextDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.Plcnext.PlcNextDevice", "DeviceId")
                        .HasConstraintName("PlcNextDeviceID")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Property", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RolePermission", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Permission", null)
                        .WithMany()
                        .HasForeignKey("PermissionId")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ThirdParty.Edyn.EdynApiLogsEntryTypeCount", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ThirdParty.Edyn.EdynApiLogsType", null)
                        .WithMany()
                        .HasForeignKey("EdynApiLogsTypeId")
                        .OnDelete(DeleteBehavior.Cascade);
                    
            });


        }
    }
}
