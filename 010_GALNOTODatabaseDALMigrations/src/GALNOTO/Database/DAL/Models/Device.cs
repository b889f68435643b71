/*
 * Device entity with audit fields, an error flag, and navigations to actions, functions, group
 * addresses, switches and an optional air condition. The flag matches the column name that
 * AddHasErrorToShlDevice adds.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using DAL.Core;
using Newtonsoft.Json;
using TaldaLor.API;
using TaldaLor.Common.Extensions;
using GALNOTO.Database.DAL.Exceptions;
using GALNOTO.Database.DAL.Models.DeviceValues.Action;

namespace GALNOTO.Database.DAL.Models;

public partial class Device
{
    public Device()
    {
	// Only ActionConnections is created here; Functions, GroupAddresses and OnOffSwitches stay
	// null until assigned or loaded.
	ActionConnections = new Collection<ActionConnection>();
    }

    public int Id { get; set; }
    /// <summary>
    /// Separate from Id and nullable, so a device may exist without this number.
    /// </summary>
    public uint? DeviceId { get; set; }
    public string Name { get; set; }
    public string? Description { get; set; }
    public DeviceArt DeviceArt { get; set; }
    public DeviceState State { get; set; }
    public int? CreatedById { get; set; }
    public DateTime CreateDateTime { get; set; }
    public int? ChangedById { get; set; }
    public DateTime? ChangedDateTime { get; set; }

    public bool ShlDevice_HasError { get; set; }
    
    public virtual User? ChangedBy { get; set; }
    public virtual User? CreatedBy { get; set; }
    public virtual AirCondition? AirCondition { get; set; }
    public virtual ICollection<ActionConnection> ActionConnections { get; set; }
    public virtual ICollection<Function> Functions { get; set; }
    public virtual ICollection<GroupAddress> GroupAddresses { get; set; }
    public virtual ICollection<OnOffSwitch> OnOffSwitches { get; set; }
}
