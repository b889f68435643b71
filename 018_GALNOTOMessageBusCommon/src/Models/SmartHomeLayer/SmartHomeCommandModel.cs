using System;
using System.ComponentModel.DataAnnotations;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer
{
    /// <summary>
    /// Smart Home Layer - Command Model. Für API zum Schalten eines Smart Home Layer Device
    /// </summary>
    public class SmartHomeCommandModel : CommandModel
    {
		/// <summary>
		/// Identifies the target device by its Id.
		/// </summary>
		public Guid DeviceId { get; set; }
		/// <summary>
		/// Action is required, so validation with data annotations rejects a command without it.
		/// </summary>
		[Required]
		public EAction Action { get; set; }
		public string Parameter { get; set; }
		public override string ToString()
		{
			// A null Parameter is written as an empty string.
			return string.Format("DeviceId: {0}, Action: {1}, Parameter: {2}", DeviceId, Action.ToString(), Parameter);
		}
	}
}
