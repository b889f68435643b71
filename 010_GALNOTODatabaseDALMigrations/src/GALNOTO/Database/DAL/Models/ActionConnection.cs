/*
 * Entity linking one action to one device. ActionId and DeviceId back the Action and Device
 * navigations, and creator and changer users are tracked the same way as on actions and devices.
 * The four device-value properties hang off each connection beside these keys.
 */
using DAL.Core;
using Newtonsoft.Json;
using TaldaLor.Common.Extensions;
using GALNOTO.Database.DAL.Exceptions;
using GALNOTO.Database.DAL.Models.DeviceValues.Action;

namespace GALNOTO.Database.DAL.Models;

public partial class ActionConnection
{
    /// <summary>
    /// Only code in this assembly can create connections directly. The constructor sets nothing, so
    /// Name starts as null despite its null! marker.
    /// </summary>
    internal ActionConnection()
    {
    }

    public int                 Id               { get; set; }
    public int                 ActionId         { get; set; }
    public int                 DeviceId         { get; set; }
    public string              Name             { get; set; } = null!;
    public int                 Type             { get; set; }
    public int?                CreatedById      { get; set; }
    public DateTime            CreateDateTime   { get; set; }
    public int?                ChangedById      { get; set; }
    public DateTime?           ChangedDateTime  { get; set; }
    public int?                UnchangedActionId { get; set; }
    public virtual User?       ChangedBy        { get; set; }
    public virtual User?       CreatedBy        { get; set; }
    public virtual Device      Device      { get; set; } = null!;
    public virtual YouviAction Action { get; set; } = null!;
    public DeviceValueChange DeviceValueChange { get; set; }
    public DeviceValuePull   DeviceValuePull   { get; set; }
    public DeviceValueStatus DeviceValueStatus { get; set; }
    public AirConditionCommand AirConditionCommand {get; set; }
}
