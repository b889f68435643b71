// Entity classes of the YOUVI database that no file of the first commit declares. Tables follow the
// "prefix$snake_name" names the code's SQL uses; columns are the property names the code reads and writes.
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("shl$device")]
public partial class ShlDevice
{
    /// <summary>
    /// Each setup type further down carries a ShlDeviceId plus a ShlDevice navigation back to this
    /// row, so the device is the principal of every one of those links.
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// 36 characters hold the hyphenated GUID text. LogicModuleTaskCommandSHL.ShlDeviceGuid uses
    /// the same length to refer to a device.
    /// </summary>
    [StringLength(36)] public string Guid { get; set; }
    [StringLength(200)] public string Name { get; set; }
    /// <summary>
    /// No length attribute, so the description column is unbounded.
    /// </summary>
    public string Description { get; set; }
    public bool Enabled { get; set; }
    public bool HasError { get; set; }
    public bool ExcludeFromAutoGroup { get; set; }
    /// <summary>
    /// Required link: a non-nullable int paired with the GalnoTo navigation, so every device
    /// belongs to one project.
    /// </summary>
    public int GalnoToId { get; set; }
    public GalnoTo GalnoTo { get; set; }
    /// <summary>
    /// Required device type. ShlDeviceType ids are set by the code rather than generated, and
    /// ShlDeviceType.ShlDevices is the other end of this link.
    /// </summary>
    public int ShlDeviceTypeId { get; set; }
    public ShlDeviceType ShlDeviceType { get; set; }
    /// <summary>
    /// Optional family type. ShlDeviceFamilyType has no collection back to devices, so the link can
    /// only be followed from here.
    /// </summary>
    public int? ShlDeviceFamilyTypeId { get; set; }
    public ShlDeviceFamilyType ShlDeviceFamilyType { get; set; }
    /// <summary>
    /// Optional icon, paired with ShlIcon.ShlDevices.
    /// </summary>
    public int? ShlIconId { get; set; }
    public ShlIcon ShlIcon { get; set; }
    /// <summary>
    /// No navigation stands beside this id, so by convention it stays a plain column without a
    /// foreign key.
    /// </summary>
    public int? ShlImageId { get; set; }
    [StringLength(50)] public string ShlSecurePIN { get; set; }
    [StringLength(200)] public string ProductRefId { get; set; }
    public ICollection<ShlDeviceDatapoint> ShlDeviceDatapoints { get; set; } = new List<ShlDeviceDatapoint>();
    public ICollection<ShlDeviceBuildingPart> ShlDeviceBuildingParts { get; set; } = new List<ShlDeviceBuildingPart>();
    /// <summary>
    /// Rows in which this device is ParentDevice. The [InverseProperty] is required here because
    /// ShlDeviceParentChild has two ShlDevice navigations, and EF Core cannot pair two such
    /// navigations on its own.
    /// </summary>
    [InverseProperty(nameof(ShlDeviceParentChild.ParentDevice))] public ICollection<ShlDeviceParentChild> ShlDeviceParentChildren { get; set; } = new List<ShlDeviceParentChild>();
    /// <summary>
    /// Rows in which this device is ChildDevice, which is the second of the two links from the
    /// parent-child table.
    /// </summary>
    [InverseProperty(nameof(ShlDeviceParentChild.ChildDevice))] public ICollection<ShlDeviceParentChild> ShlDeviceChildParents { get; set; } = new List<ShlDeviceParentChild>();
    /// <summary>
    /// Rows in which this device is the EnergyMonitoring side of ShlEnergyMonitoringSensor. The
    /// same two-navigation ambiguity makes the [InverseProperty] necessary.
    /// </summary>
    [InverseProperty(nameof(ShlEnergyMonitoringSensor.EnergyMonitoring))] public ICollection<ShlEnergyMonitoringSensor> ShlDeviceEnergyMonitorings { get; set; } = new List<ShlEnergyMonitoringSensor>();
    /// <summary>
    /// Rows in which this device is the Sensor side of ShlEnergyMonitoringSensor.
    /// </summary>
    [InverseProperty(nameof(ShlEnergyMonitoringSensor.Sensor))] public ICollection<ShlEnergyMonitoringSensor> ShlDeviceSensors { get; set; } = new List<ShlEnergyMonitoringSensor>();
    public ICollection<YouviEventHistory> YouviEventHistory { get; set; } = new List<YouviEventHistory>();
    /// <summary>
    /// From here on, each reference is a one-to-one setup whose row holds the foreign key. The
    /// reference is null when the device has no row in that setup table.
    /// </summary>
    public ShlDeviceLightDimmingSetup ShlDeviceLightDimmingSetup { get; set; }
    public ShlDeviceBinarySensorSetup ShlDeviceBinarySensorSetup { get; set; }
    public ShlDeviceWindSensorSetup ShlDeviceWindSensorSetup { get; set; }
    public ShlDeviceTimeFormatSetup ShlDeviceTimeFormatSetup { get; set; }
    /// <summary>
    /// This is the only setup held as a collection, so a device can have several camera stream
    /// setups, each with its own ShlCameraStreams.
    /// </summary>
    public ICollection<ShlDeviceCameraStreamSetup> ShlDeviceCameraStreamsSetup { get; set; } = new List<ShlDeviceCameraStreamSetup>();
    public ShlDeviceCustomButtonSetup ShlDeviceCustomButtonSetup { get; set; }
    public ShlDeviceTemperatureControlSetup ShlDeviceTemperatureControlSetup { get; set; }
    public ShlDeviceTemperatureSensorSetup ShlDeviceTemperatureSensorSetup { get; set; }
    public ShlDeviceDoorIntercomSetup ShlDeviceDoorIntercomSetup { get; set; }
    public ShlWeatherForecastSetup ShlWeatherForecastSetup { get; set; }
    public ShlGroupDeviceSetup ShlGroupDeviceSetup { get; set; }
    public ShlPluginDeviceSetup ShlPluginDeviceSetup { get; set; }
    public ShlNumericSensorSetup ShlNumericSensorSetup { get; set; }
    public ShlEnergySensorSetup ShlEnergySensorSetup { get; set; }
    public ShlDeviceNoiseSensorSetup ShlDeviceNoiseSensorSetup { get; set; }
    public ShlPressureSensorSetup ShlPressureSensorSetup { get; set; }
    public ShlISEDeviceSetup ShlISEDeviceSetup { get; set; }
    public ShlVentilationDeviceSetup ShlVentilationDeviceSetup { get; set; }
    public ShlDeviceWindowSensorSetup ShlDeviceWindowSensorSetup { get; set; }
    public ShlEnergyMonitoringSetup ShlEnergyMonitoringSetup { get; set; }
    public ShlAirConditionDeviceSetup ShlAirConditionDeviceSetup { get; set; }
    public ShlWebWidgetSetup ShlWebWidgetSetup { get; set; }
}

[Table("shl$device_type")]
public partial class ShlDeviceType
{
    /// <summary>
    /// Not generated by the database; every type row must be inserted with its own Id.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
    public ICollection<ShlDevice> ShlDevices { get; set; } = new List<ShlDevice>();
}

[Table("shl$device_family_type")]
public partial class ShlDeviceFamilyType
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    /// <summary>
    /// Has no collection back to ShlDevice, so the family-type link is one-directional.
    /// </summary>
    [StringLength(500)] public string Name { get; set; }
}

[Table("shl$device_datapoint_role")]
public partial class ShlDeviceDatapointRole
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
    public ICollection<ShlDeviceDatapoint> ShlDeviceDatapoints { get; set; } = new List<ShlDeviceDatapoint>();
}

[Table("shl$device_datapoint")]
public partial class ShlDeviceDatapoint
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    /// <summary>
    /// Required role, because the int is non-nullable; KnxDatapointTypeId below is nullable, so a
    /// datapoint may have no type.
    /// </summary>
    public int ShlDeviceDatapointRoleId { get; set; }
    public ShlDeviceDatapointRole ShlDeviceDatapointRole { get; set; }
    public int? KnxDatapointTypeId { get; set; }
    public KnxDatapointType KnxDatapointType { get; set; }
    /// <summary>
    /// Group address as text of at most 15 characters; for example, "1/2/3" uses 5.
    /// </summary>
    [StringLength(15)] public string GroupAddress { get; set; }
    public bool FeedbackFlag { get; set; }
    public bool ReadFlag { get; set; }
}

[Table("shl$building_part")]
public partial class ShlBuildingPart
{
    public int Id { get; set; }
    /// <summary>
    /// A string of up to 50 characters, separate from the int key Id. No navigation uses it.
    /// </summary>
    [StringLength(50)] public string ShlBuildingPartId { get; set; }
    [StringLength(200)] public string Name { get; set; }
    public bool IsRoom { get; set; }
    public int Index { get; set; }
    public int? ShlIconId { get; set; }
    public int? ShlImageId { get; set; }
    public int GalnoToId { get; set; }
    public GalnoTo GalnoTo { get; set; }
    /// <summary>
    /// Nullable self-reference. A top-level part leaves it null. With a floor as Id 4 and a room
    /// under it, the room's ParentBuildingPartId is 4, and the floor's ShlBuildingParts collection
    /// holds the room through the [InverseProperty] below.
    /// </summary>
    public int? ParentBuildingPartId { get; set; }
    [ForeignKey(nameof(ParentBuildingPartId))] public ShlBuildingPart ParentBuildingPart { get; set; }
    [InverseProperty(nameof(ParentBuildingPart))] public ICollection<ShlBuildingPart> ShlBuildingParts { get; set; } = new List<ShlBuildingPart>();
    public ICollection<ShlDeviceBuildingPart> ShlDeviceBuildingParts { get; set; } = new List<ShlDeviceBuildingPart>();
}

[Table("shl$device_shl$building_part")]
public partial class ShlDeviceBuildingPart
{
    /// <summary>
    /// Join row between a device and a building part. No property is named Id or
    /// ShlDeviceBuildingPartId and none has [Key], so EF Core's conventions discover no key for it.
    /// Both ids pair with their navigations by the name-plus-Id rule.
    /// </summary>
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    public int ShlBuildingPartId { get; set; }
    public ShlBuildingPart ShlBuildingPart { get; set; }
    public int Index { get; set; }
}

[Table("shl$device_parent_child")]
public partial class ShlDeviceParentChild
{
    /// <summary>
    /// ParentDeviceId and ChildDeviceId match ParentDevice and ChildDevice by the name-plus-Id
    /// rule. Like the other join types, this one has no conventional key.
    /// </summary>
    public int ParentDeviceId { get; set; }
    public ShlDevice ParentDevice { get; set; }
    public int ChildDeviceId { get; set; }
    public ShlDevice ChildDevice { get; set; }
    /// <summary>
    /// Plain project id with no navigation, so no foreign key is created from it by convention.
    /// </summary>
    public int GalnoToId { get; set; }
}

[Table("shl$energy_monitoring_sensor")]
public partial class ShlEnergyMonitoringSensor
{
    /// <summary>
    /// Two links to ShlDevice from one row. They are told apart only by ShlDevice's
    /// [InverseProperty] attributes, and this type has no conventional key.
    /// </summary>
    public int EnergyMonitoringId { get; set; }
    public ShlDevice EnergyMonitoring { get; set; }
    public int SensorId { get; set; }
    public ShlDevice Sensor { get; set; }
}

[Table("shl$device_light_dimming_setup")]
public partial class ShlDeviceLightDimmingSetup
{
    public int Id { get; set; }
    /// <summary>
    /// The foreign key of the one-to-one link to ShlDevice. The same ShlDeviceId plus ShlDevice
    /// pair recurs in each setup type below.
    /// </summary>
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    /// <summary>
    /// Required dimming type, paired with ShlLightDimmingType.ShlDevicesLightDimmingSetup.
    /// </summary>
    public int ShlLightDimmingTypeId { get; set; }
    public ShlLightDimmingType ShlLightDimmingType { get; set; }
}

[Table("shl$light_dimming_type")]
public partial class ShlLightDimmingType
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
    public ICollection<ShlDeviceLightDimmingSetup> ShlDevicesLightDimmingSetup { get; set; } = new List<ShlDeviceLightDimmingSetup>();
}

[Table("shl$device_binary_sensor_setup")]
public partial class ShlDeviceBinarySensorSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    [StringLength(200)] public string ZeroDescriptor { get; set; }
    [StringLength(50)] public string ZeroColor { get; set; }
    /// <summary>
    /// ZeroShlIconId and OneShlIconId have no navigations, so no foreign key ties them to shl$icon.
    /// Both are nullable, so either state may have no icon.
    /// </summary>
    public int? ZeroShlIconId { get; set; }
    [StringLength(200)] public string OneDescriptor { get; set; }
    [StringLength(50)] public string OneColor { get; set; }
    public int? OneShlIconId { get; set; }
}

[Table("shl$device_window_sensor_setup")]
public partial class ShlDeviceWindowSensorSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    /// <summary>
    /// Three states, open, closed and tilted, each with a descriptor of up to 200 characters and a
    /// colour of up to 50.
    /// </summary>
    [StringLength(200)] public string OpenDescriptor { get; set; }
    [StringLength(50)] public string OpenColor { get; set; }
    [StringLength(200)] public string ClosedDescriptor { get; set; }
    [StringLength(50)] public string ClosedColor { get; set; }
    [StringLength(200)] public string TiltedDescriptor { get; set; }
    [StringLength(50)] public string TiltedColor { get; set; }
}

[Table("shl$device_wind_sensor_setup")]
public partial class ShlDeviceWindSensorSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    /// <summary>
    /// Required unit. ShlWindSpeedUnit is also referenced by ShlWeatherForecastSetup.
    /// </summary>
    public int ShlWindSpeedUnitId { get; set; }
    public ShlWindSpeedUnit ShlWindSpeedUnit { get; set; }
}

[Table("shl$wind_speed_unit")]
public partial class ShlWindSpeedUnit
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
    public ICollection<ShlDeviceWindSensorSetup> ShlDevicesWindSensorSetup { get; set; } = new List<ShlDeviceWindSensorSetup>();
    /// <summary>
    /// A second collection on the same unit. It points to a different entity type than the one
    /// above, so EF Core pairs each collection without attributes.
    /// </summary>
    public ICollection<ShlWeatherForecastSetup> ShlWeatherForecastSetups { get; set; } = new List<ShlWeatherForecastSetup>();
}

[Table("shl$device_weather_forecast_setup")]
public partial class ShlWeatherForecastSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    [StringLength(200)] public string City { get; set; }
    public int ShlWindSpeedUnitId { get; set; }
    public ShlWindSpeedUnit ShlWindSpeedUnit { get; set; }
}

[Table("shl$device_noise_sensor_setup")]
public partial class ShlDeviceNoiseSensorSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    /// <summary>
    /// Required noise unit, paired with ShlNoiseSensorUnit.ShlDeviceNoiseSensorSetup.
    /// </summary>
    public int ShlNoiseSensorUnitId { get; set; }
    public ShlNoiseSensorUnit ShlNoiseSensorUnit { get; set; }
}

[Table("shl$noise_sensor_unit")]
public partial class ShlNoiseSensorUnit
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
    public ICollection<ShlDeviceNoiseSensorSetup> ShlDeviceNoiseSensorSetup { get; set; } = new List<ShlDeviceNoiseSensorSetup>();
}

[Table("shl$device_time_format_setup")]
public partial class ShlDeviceTimeFormatSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    /// <summary>
    /// Required format. ShlTimeFormat has no collection back to these setups.
    /// </summary>
    public int ShlTimeFormatId { get; set; }
    public ShlTimeFormat ShlTimeFormat { get; set; }
}

[Table("shl$time_format")]
public partial class ShlTimeFormat
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
}

[Table("shl$device_temperature_control_setup")]
public partial class ShlDeviceTemperatureControlSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    /// <summary>
    /// Non-nullable range values, so every row has both bounds; the setpoints and the offset below
    /// are nullable.
    /// </summary>
    public double MinimalTemperature { get; set; }
    public double MaximalTemperature { get; set; }
    public double? OffsetFactor { get; set; }
    public double? SetpointComfort { get; set; }
    public double? SetpointProtection { get; set; }
    public double? SetpointStandby { get; set; }
    public double? SetpointEconomy { get; set; }
    public bool IsDefaultSetpointEnabled { get; set; }
}

[Table("shl$device_temperature_sensor_setup")]
public partial class ShlDeviceTemperatureSensorSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    /// <summary>
    /// A required pair of range values, the same shape used by the ventilation and air-condition
    /// setups.
    /// </summary>
    public double MinimalTemperature { get; set; }
    public double MaximalTemperature { get; set; }
}

[Table("shl$camera_stream_type")]
public partial class ShlCameraStreamType
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
    /// <summary>
    /// Two collections pointing to different entity types, so each pairs with its own navigation:
    /// ShlCameraStream.ShlCameraStreamType and ShlDeviceDoorIntercomSetup.ShlCameraStreamType.
    /// </summary>
    public ICollection<ShlCameraStream> ShlCameraStream { get; set; } = new List<ShlCameraStream>();
    public ICollection<ShlDeviceDoorIntercomSetup> ShlDeviceDoorIntercomSetups { get; set; } = new List<ShlDeviceDoorIntercomSetup>();
}

[Table("shl$camera_stream_resolution")]
public partial class ShlCameraStreamResolution
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
    public ICollection<ShlCameraStream> ShlCameraStreams { get; set; } = new List<ShlCameraStream>();
}

[Table("shl$device_camera_stream_setup")]
public partial class ShlDeviceCameraStreamSetup
{
    public int Id { get; set; }
    /// <summary>
    /// A plain int foreign key without a unique side, so unlike the other setups several rows may
    /// share one device.
    /// </summary>
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    [StringLength(200)] public string Name { get; set; }
    [StringLength(36)] public string Guid { get; set; }
    public ICollection<ShlCameraStream> ShlCameraStreams { get; set; } = new List<ShlCameraStream>();
}

[Table("shl$camera_stream")]
public partial class ShlCameraStream
{
    public int Id { get; set; }
    /// <summary>
    /// Required parent setup. Each stream also needs a type and a resolution, since both ids are
    /// non-nullable.
    /// </summary>
    public int ShlDeviceCameraStreamSetupId { get; set; }
    public ShlDeviceCameraStreamSetup ShlDeviceCameraStreamSetup { get; set; }
    public int ShlCameraStreamTypeId { get; set; }
    public ShlCameraStreamType ShlCameraStreamType { get; set; }
    public int ShlCameraStreamResolutionId { get; set; }
    public ShlCameraStreamResolution ShlCameraStreamResolution { get; set; }
    public int? RefreshRate { get; set; }
    /// <summary>
    /// A stream address of up to 2000 characters; RefreshRate above may be null.
    /// </summary>
    [StringLength(2000)] public string URL { get; set; }
}

[Table("shl$custom_button_type")]
public partial class ShlCustomButtonType
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
    public ICollection<ShlDeviceCustomButtonSetup> ShlDeviceCustomButtonSetups { get; set; } = new List<ShlDeviceCustomButtonSetup>();
}

[Table("shl$device_custom_button_setup")]
public partial class ShlDeviceCustomButtonSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    public int ShlCustomButtonTypeId { get; set; }
    public ShlCustomButtonType ShlCustomButtonType { get; set; }
    /// <summary>
    /// The buttons of this setup; each ShlDeviceActionButton holds ShlDeviceCustomButtonSetupId.
    /// </summary>
    public ICollection<ShlDeviceActionButton> ShlActionButtons { get; set; } = new List<ShlDeviceActionButton>();
}

[Table("shl$action_button_type")]
public partial class ShlActionButtonType
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
    public ICollection<ShlDeviceActionButton> ShlDeviceActionButtons { get; set; } = new List<ShlDeviceActionButton>();
}

[Table("shl$device_action_button")]
public partial class ShlDeviceActionButton
{
    public int Id { get; set; }
    public int ShlDeviceCustomButtonSetupId { get; set; }
    public ShlDeviceCustomButtonSetup ShlDeviceCustomButtonSetup { get; set; }
    public int ShlActionButtonTypeId { get; set; }
    public ShlActionButtonType ShlActionButtonType { get; set; }
    [StringLength(200)] public string StateDescriptor { get; set; }
    /// <summary>
    /// Plain non-nullable ints with no navigation, so each button stores two icon ids that no
    /// foreign key checks by convention.
    /// </summary>
    public int StateIconId { get; set; }
    [StringLength(200)] public string State2Descriptor { get; set; }
    public int State2IconId { get; set; }
    /// <summary>
    /// Four optional one-to-one setups. Each holds ShlActionButtonId, which matches its
    /// ShlActionButton navigation by name, so the setup row is the dependent side.
    /// </summary>
    public ShlDeviceActionLogicActionButtonSetup ActionLogicActionButtonSetup { get; set; }
    public ShlDeviceActionLogicStateButtonSetup ActionLogicStateButtonSetup { get; set; }
    public ShlDeviceActionDynamicValueButtonSetup ActionDynamicValueButtonSetup { get; set; }
    public ShlDeviceActionGroupAddressButtonSetup ActionGroupAddressButtonSetup { get; set; }
}

[Table("shl$device_action_logic_action_button_setup")]
public partial class ShlDeviceActionLogicActionButtonSetup
{
    public int Id { get; set; }
    public int ShlActionButtonId { get; set; }
    public ShlDeviceActionButton ShlActionButton { get; set; }
    /// <summary>
    /// Plain int with no navigation to any table.
    /// </summary>
    public int LogicActionId { get; set; }
    public bool IsVisuCreated { get; set; }
}

[Table("shl$device_action_logic_state_button_setup")]
public partial class ShlDeviceActionLogicStateButtonSetup
{
    public int Id { get; set; }
    public int ShlActionButtonId { get; set; }
    public ShlDeviceActionButton ShlActionButton { get; set; }
    /// <summary>
    /// Plain int with no navigation, stored with the bool state value on the next line.
    /// </summary>
    public int LogicStateId { get; set; }
    public bool LogicStateValue { get; set; }
}

[Table("shl$device_action_dynamic_value_button_setup")]
public partial class ShlDeviceActionDynamicValueButtonSetup
{
    public int Id { get; set; }
    public int ShlActionButtonId { get; set; }
    public ShlDeviceActionButton ShlActionButton { get; set; }
    /// <summary>
    /// Both bounds are non-nullable doubles.
    /// </summary>
    public double MinValue { get; set; }
    public double MaxValue { get; set; }
}

[Table("shl$device_action_group_address_button_setup")]
public partial class ShlDeviceActionGroupAddressButtonSetup
{
    public int Id { get; set; }
    public int ShlActionButtonId { get; set; }
    public ShlDeviceActionButton ShlActionButton { get; set; }
    /// <summary>
    /// An int column, unlike the text group addresses in ShlDeviceDatapoint.
    /// </summary>
    public int GroupAddressValue { get; set; }
}

[Table("shl$device_door_intercom_setup")]
public partial class ShlDeviceDoorIntercomSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    /// <summary>
    /// Up to 2000 characters; CameraLink below has the same cap.
    /// </summary>
    [StringLength(2000)] public string UnlockHttpRequestUrl { get; set; }
    public int? LockInterval { get; set; }
    [StringLength(2000)] public string CameraLink { get; set; }
    public bool SingleSIPAccountSetup { get; set; }
    /// <summary>
    /// A required stream type, paired with ShlCameraStreamType.ShlDeviceDoorIntercomSetups.
    /// </summary>
    public int ShlCameraStreamTypeId { get; set; }
    public ShlCameraStreamType ShlCameraStreamType { get; set; }
    [StringLength(200)] public string Domain { get; set; }
    public int? RefreshRate { get; set; }
    public int? UnlockDtmfKeyDuration { get; set; }
    [StringLength(50)] public string UnlockDtmfCode { get; set; }
    public ICollection<ShlDoorIntercomYouviClientDevice> YouviClientDevices { get; set; } = new List<ShlDoorIntercomYouviClientDevice>();
}

[Table("shl$door_intercom_youvi$client_device")]
public partial class ShlDoorIntercomYouviClientDevice
{
    /// <summary>
    /// Join row between an intercom setup and a client device, with no conventional key.
    /// DoorIntercomDeviceSetupId and ClientId pair with their navigations by the name-plus-Id rule.
    /// </summary>
    public int DoorIntercomDeviceSetupId { get; set; }
    public ShlDeviceDoorIntercomSetup DoorIntercomDeviceSetup { get; set; }
    public int ClientId { get; set; }
    public YouviClientDevice Client { get; set; }
    /// <summary>
    /// Up to 50 characters; for example, a MAC written as six colon-separated hex pairs takes 17.
    /// </summary>
    [StringLength(50)] public string YouviClientMac { get; set; }
    [StringLength(200)] public string SipName { get; set; }
    [StringLength(200)] public string SipPassword { get; set; }
    /// <summary>
    /// Nullable per-client values, so each may be left unset.
    /// </summary>
    public int? ClientVolume { get; set; }
    public int? ConnectionTimeout { get; set; }
    public int? AutoAcceptDelay { get; set; }
    /// <summary>The client device under the name the setup mapper uses; the same link as <see cref="Client"/>.</summary>
    [NotMapped] public YouviClientDevice YouviClientDevice { get => Client; set => Client = value; }
}

[Table("shl$device_group_setup")]
public partial class ShlGroupDeviceSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    public bool IsAutomaticGenerated { get; set; }
}

[Table("shl$device_plugin_setup")]
public partial class ShlPluginDeviceSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    /// <summary>
    /// No length attribute, so the configuration text is unbounded.
    /// </summary>
    public string PluginConfiguration { get; set; }
}

[Table("shl$numeric_sensor_type")]
public partial class ShlNumericSensorType
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
    public ICollection<ShlNumericSensorSetup> ShlNumericSensorsSetup { get; set; } = new List<ShlNumericSensorSetup>();
}

[Table("shl$device_numeric_sensor_setup")]
public partial class ShlNumericSensorSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    public int ShlNumericSensorTypeId { get; set; }
    public ShlNumericSensorType ShlNumericSensorType { get; set; }
    /// <summary>
    /// Free unit text of up to 50 characters, kept beside the required numeric sensor type.
    /// </summary>
    [StringLength(50)] public string Unit { get; set; }
}

[Table("shl$pressure_sensor_type")]
public partial class ShlPressureSensorType
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
    public ICollection<ShlPressureSensorSetup> ShlPressureSensorSetup { get; set; } = new List<ShlPressureSensorSetup>();
}

[Table("shl$device_pressure_sensor_setup")]
public partial class ShlPressureSensorSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    /// <summary>
    /// Required type, paired with ShlPressureSensorType.ShlPressureSensorSetup.
    /// </summary>
    public int ShlPressureSensorTypeId { get; set; }
    public ShlPressureSensorType ShlPressureSensorType { get; set; }
}

[Table("shl$energy_unit")]
public partial class ShlEnergyUnit
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
}

[Table("shl$device_energy_sensor_setup")]
public partial class ShlEnergySensorSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    /// <summary>
    /// ShlEnergyUnit is shared with ShlEnergyMonitoringSetup and has no collections back, so both
    /// links are one-directional.
    /// </summary>
    public int ShlEnergyUnitId { get; set; }
    public ShlEnergyUnit ShlEnergyUnit { get; set; }
}

[Table("shl$device_energy_monitoring_setup")]
public partial class ShlEnergyMonitoringSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    public int ShlEnergyUnitId { get; set; }
    public ShlEnergyUnit ShlEnergyUnit { get; set; }
}

[Table("shl$device_ise_setup")]
public partial class ShlISEDeviceSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    /// <summary>
    /// A string id of up to 200 characters with no navigation.
    /// </summary>
    [StringLength(200)] public string ISEDeviceId { get; set; }
}

[Table("shl$device_ventilation_setup")]
public partial class ShlVentilationDeviceSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    /// <summary>
    /// Three nullable speed values, so any level may be unset.
    /// </summary>
    public int? FanSpeedLevel1Value { get; set; }
    public int? FanSpeedLevel2Value { get; set; }
    public int? FanSpeedLevel3Value { get; set; }
    public double MinimalTemperature { get; set; }
    public double MaximalTemperature { get; set; }
}

[Table("shl$device_air_condition_setup")]
public partial class ShlAirConditionDeviceSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    /// <summary>
    /// A required range, as in the other temperature setups.
    /// </summary>
    public double MinimalTemperature { get; set; }
    public double MaximalTemperature { get; set; }
}

[Table("shl$device_web_widget_setup")]
public partial class ShlWebWidgetSetup
{
    public int Id { get; set; }
    public int ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    /// <summary>
    /// Two addresses, each up to 2000 characters.
    /// </summary>
    [StringLength(2000)] public string WebAddress { get; set; }
    [StringLength(2000)] public string FullscreenWebAddress { get; set; }
    [StringLength(200)] public string Username { get; set; }
    [StringLength(500)] public string Password { get; set; }
    /// <summary>
    /// No MaxLength, so the binary column has no size cap.
    /// </summary>
    public byte[] Salt { get; set; }
    public bool IsInteractionEnabled { get; set; }
    /// <summary>
    /// Non-nullable ints, so every row has a refresh rate and a zoom factor; a new object starts
    /// both at 0.
    /// </summary>
    public int RefreshRate { get; set; }
    public int ZoomFactor { get; set; }
    public bool IsLongRunningScriptEnabled { get; set; }
}

[Table("shl$sensor_sub_type")]
public partial class ShlSensorSubType
{
    /// <summary>
    /// Not generated by the database. ShlHistoryData.SensorSubType is a nullable int with no
    /// navigation to this table.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
}

[Table("shl$device_action")]
public partial class ShlDeviceAction
{
    /// <summary>
    /// Set by the code on insert. LogicModuleTaskCommandSHL.ShlDeviceActionId is a required int
    /// pointing to these rows.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
    public ICollection<LogicModuleTaskCommandSHL> LogicModuleTaskCommandsSHL { get; set; } = new List<LogicModuleTaskCommandSHL>();
}

[Table("shl$widget_device")]
public partial class ShlWidgetDevice
{
    /// <summary>
    /// [Key] is needed because the property is named neither Id nor ShlWidgetDeviceId. Being the
    /// key, it allows at most one row per device type id, and there is no navigation to
    /// ShlDeviceType.
    /// </summary>
    [Key, DatabaseGenerated(DatabaseGeneratedOption.None)] public int ShlDeviceTypeId { get; set; }
    public bool Enabled { get; set; }
}
