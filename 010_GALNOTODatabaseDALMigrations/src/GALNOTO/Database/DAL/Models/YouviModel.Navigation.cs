using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

// Names the project mapping uses for navigations the model already has (not mapped again).
public partial class ShlDeviceParentChild
{
    [NotMapped] public ShlDevice Parent { get => ParentDevice; set => ParentDevice = value; }
}

public partial class ShlDevice
{
    /// <summary>The parent-child rows in which this device is the parent.</summary>
    [NotMapped] public ICollection<ShlDeviceParentChild> DirectlyLinkedDevices => ShlDeviceParentChildren;
}
