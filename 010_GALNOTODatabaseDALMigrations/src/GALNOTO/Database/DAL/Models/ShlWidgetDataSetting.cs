/*
 * Holds one row of shl_widget_data_settings: lighting, shading and roller blind parameters for a
 * widget group. Most members are optional uint references to group addresses (the *GroupId
 * properties), bit(1) switches held as byte arrays, and small unsigned counters. Each row belongs
 * to a ShlWidgetGroup through ShlWidgetGroupId, and the migration model maps that link with
 * cascade delete. So removing the group also removes its settings rows.
 */
using System;

namespace GALNOTO.Database.DAL.Models;

/// <summary>
/// Contains room lighting/shading settings for parameterization, scene settings and situations.
/// </summary>
public partial class ShlWidgetDataSetting
{
    /// <summary>
    /// SHL widget setting ID
    /// </summary>
    public uint Id { get; set; }

    /// <summary>
    /// Every uint? *GroupId property is an optional reference; leaving it null stores NULL in its
    /// int unsigned column.
    /// </summary>
    public uint? NightModeAddressGroupId { get; set; }

    /// <summary>
    /// Nullable byte[] switches map to bit(1) columns; the array carries the bit, and null stores
    /// NULL.
    /// </summary>
    public byte[]? ParameterOn { get; set; }

    public uint? LightAutomaticGroupId { get; set; }

    /// <summary>
    /// Signed tinyint, unlike the unsigned byte counters below, so its range is -128 to 127.
    /// </summary>
    public sbyte RenumberRollerblindChannel { get; set; }

    public byte[]? Setshadow { get; set; }

    public byte[]? SetLight { get; set; }

    /// <summary>
    /// This is one of only two required bit(1) columns here. Because it starts as null!, it must be
    /// set before saving, or the database rejects the NOT NULL column.
    /// </summary>
    public byte[] ClosedLoopControl { get; set; } = null!;

    public uint? ParameterSetId { get; set; }

    public byte? MaxLightsChannels { get; set; }

    public byte[]? CameraNewPackageIndicator { get; set; }

    public uint? ScenesSetId { get; set; }

    public byte[]? SceneSettingOn { get; set; }

    public byte[]? SettingOnStatus { get; set; }

    public uint? Setting1WidgetId { get; set; }

    public uint? SituationId { get; set; }

    public uint? ShlWidgetId { get; set; }

    /// <summary>
    /// Foreign key for the ShlWidgetGroup navigation at the end of the class. Deleting the
    /// referenced group deletes this row by cascade.
    /// </summary>
    public uint? ShlWidgetGroupId { get; set; }

    /// <summary>
    /// Non-nullable byte counters map to tinyint unsigned, so values range from 0 to 255 and
    /// default to 0 when not set.
    /// </summary>
    public byte MaxLightsWidget { get; set; }

    public byte MaxRollerbindsWidget { get; set; }

    public byte NumberOfSituations { get; set; }

    public byte DelayLightAutomatic { get; set; }

    public byte DimmingSpeedLightAutomatic { get; set; }

    /// <summary>
    /// The knx protocol used y 0 Normal 1 FriendlyName
    /// </summary>
    public byte? KnxProtocolId { get; set; }

    public uint? PresenceGroupId { get; set; }

    /// <summary>
    /// The second required bit(1) column; like ClosedLoopControl, it must be assigned before
    /// insert.
    /// </summary>
    public byte[] NightModeOnOrAutomatic { get; set; } = null!;

    public uint? UpLightButtonValueGroupId { get; set; }

    public uint? UpLightLampAddressGroupId { get; set; }

    public uint? UpLightLampFeedbackGroupId { get; set; }

    public uint? DownLightButtonValueGroupId { get; set; }

    public uint? DownLightLampAddressGroupId { get; set; }

    public uint? DownLightLampFeedbackGroupId { get; set; }

    public uint? Settings0to31GroupId { get; set; }

    public uint? Settings32to63GroupId { get; set; }

    public uint? PresenceSituation0GroupId { get; set; }

    public uint? PresenceSituation1GroupId { get; set; }

    public uint? PresenceSituation2GroupId { get; set; }

    public uint? PresenceSituation3GroupId { get; set; }

    public uint? PresenceSituation4GroupId { get; set; }

    public uint? PresenceSituationNextGroupId { get; set; }

    public uint? FeedbackPresence1GroupId { get; set; }

    public uint? FeedbackPresence2GroupId { get; set; }

    public uint? FeedbackAirConditioningActiveGroupId { get; set; }

    public uint? FeedbackHeatingActiveGroupId { get; set; }

    public uint? FeedbackPresenceCleaningGroupId { get; set; }

    public uint? FeedbackPresenceSignalHornGroupId { get; set; }

    public uint? FeedbackScene1to63GroupId { get; set; }

    public uint? FeedbackTemperatureSensorWeatherStationGroupId { get; set; }

    public uint? FeedbackLightSensorSunBriLeftGroupId { get; set; }

    public uint? FeedbackLightSensorSunBriRightGroupId { get; set; }

    public uint? FeedbackLightSensorSunBriRearGroupId { get; set; }

    public uint? FeedbackWindSensorWeatherStationGroupId { get; set; }

    public uint? FeedbackWindSensorTrailing1MinuteGroupId { get; set; }

    /// <summary>
    /// These two switches are bit(1) values rather than group references, unlike the neighbouring
    /// Feedback*GroupId members.
    /// </summary>
    public byte[]? FeedbackWeatherAlarmAstro { get; set; }

    public byte[]? FeedbackWeatherAlarmSensorStatus { get; set; }

    public uint? FeedbackWeatherAlarmWindSpeedLevelGroupId { get; set; }

    public uint? FeedbackEnergyManagementGroupId { get; set; }

    public uint? FeedbackDawnGroupId { get; set; }

    public uint? FeedbackAnalogInput1GroupId { get; set; }

    public uint? FeedbackAnalogInput2GroupId { get; set; }

    public uint? FeedbackBinaryInput1GroupId { get; set; }

    public uint? FeedbackBinaryInput2GroupId { get; set; }

    public uint? FeedbackClimbingShunt1GroupId { get; set; }

    public uint? FeedbackClimbingShunt2GroupId { get; set; }

    public uint? FeedbackClimbingShunt3GroupId { get; set; }

    public uint? FeedbackClimbingShunt4GroupId { get; set; }

    public uint? FeedbackDownUpLightGroupId { get; set; }

    public uint? PriorityCentralRollerblindMoveGroupId { get; set; }

    public uint? PriorityCentralRollerblindStepGroupId { get; set; }

    public uint? PriorityCentralRollerblindStopGroupId { get; set; }

    public uint? PriorityCentralRollerblindUpDownStopGroupId { get; set; }

    public uint? PriorityCentralRollerblindFeedbackPositionGroupId { get; set; }

    /// <summary>
    /// Optional bit(1) switch; the per-channel variants for light, shadow and roller blind follow
    /// the DefaultSituation block.
    /// </summary>
    public byte[]? SettingOptimiseLifetimeSwitching { get; set; }

    public uint? DefaultSituation1Ch1Light { get; set; }

    public uint? DefaultSituation2Ch1Light { get; set; }

    public uint? DefaultSituation3Ch1Light { get; set; }

    public uint? DefaultSituation4Ch1Light { get; set; }

    public uint? DefaultSituation1Ch2Shadow { get; set; }

    public uint? DefaultSituation2Ch2Shadow { get; set; }

    public uint? DefaultSituation3Ch2Shadow { get; set; }

    public uint? DefaultSituation4Ch2Shadow { get; set; }

    public uint? DefaultSituation1Ch3RollerBlind { get; set; }

    public uint? DefaultSituation2Ch3RollerBlind { get; set; }

    public uint? DefaultSituation3Ch3RollerBlind { get; set; }

    public uint? DefaultSituation4Ch3RollerBlind { get; set; }

    public byte[]? SettingOptimiseLifetimeSwitchingCh3RollerBlind { get; set; }

    public byte[]? SettingOptimiseLifetimeSwitchingCh2Shadow { get; set; }

    public byte[]? SettingOptimiseLifetimeSwitchingCh1Light { get; set; }

    /// <summary>
    /// Nullable in C#, but the column defaults to current_timestamp() and is generated on add, so
    /// the database supplies it on insert.
    /// </summary>
    public DateTime? TimeStamp { get; set; }

    /// <summary>
    /// Optional navigation matching the nullable key; the other side is
    /// ShlWidgetGroup.ShlWidgetDataSettings.
    /// </summary>
    public virtual ShlWidgetGroup? ShlWidgetGroup { get; set; }
}
