/*
 * Base for the device DTOs. It copies the identity, classification, display, PIN and enable fields
 * from a device, and holds the state in an untyped Value that each subclass fills with its own
 * value model.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
  public class SmartHomeDeviceDTO
  {
    public SmartHomeDeviceDTO()
    { }

    public SmartHomeDeviceDTO(SmartHomeDevice device)
    {
      Id = device.Id;
      Name = device.Name;
      DeviceType = device.DeviceType;
      DeviceGroupType = device.DeviceGroupType;
      IconId = device.IconId;
      ImageId = device.ImageId;
      SecurePIN = device.SecurePIN;
      ExcludeFromAutoGroup = device.ExcludeFromAutoGroup;
      Enabled = device.Enabled;
    }
    public Guid Id { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// Written by name, as the REST list writes it, so a reader with its own numbering reads the same type.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public EDeviceType DeviceType { get; set; }

    public EDeviceGroupType DeviceGroupType { get; set; }

    public int? IconId { get; set; }

    public int? ImageId { get; set; }

    public string SecurePIN { get; set; }

    public bool ExcludeFromAutoGroup { get; set; }

    /// <summary>
    /// Typed as object so that each device kind can carry its own value class. DeviceType, not this
    /// declared type, tells a reader which shape to expect.
    /// </summary>
    public object Value { get; set; }


    /// <summary>
    /// Set only by the device constructor, so a DTO built with the parameterless constructor
    /// reports false.
    /// </summary>
    public bool Enabled { get; private set; }


  }
}
