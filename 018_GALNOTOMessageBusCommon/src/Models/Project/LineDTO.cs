/*
 * Holds one line of a project topology: its address, id, name, texts and devices.
 */
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.Project;

public class LineDTO
{
    /// <summary>
    /// Starts with an empty string-keyed device map, so callers can add devices without a null
    /// check.
    /// </summary>
    public LineDTO() => Devices = new Dictionary<string, DeviceDTO>();

    public int Address { get; set; }
    public string? Comment { get; set; }
    public string? Description { get; set; }
    public Dictionary<string, DeviceDTO> Devices { get; set; }
    public string Id { get; set; }
    public string Name { get; set; }
}
