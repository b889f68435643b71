using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GALNOTO.Logic.Domain.Model.SmartHome;

namespace GALNOTO.Logic.DAL.Model.Activities
{
    /// <summary>
    /// SmartHomeCommand triggers a command on a smart home device
    /// </summary>
    public class SmartHomeCommand
    {
        // properties

        public int Id { get; set; }

        /// <summary>
        /// The id of the device that the command relates to
        /// </summary>
        public Guid DeviceId { get; set; }

        /// <summary>
        /// The action to be executed on the device
        /// </summary>
        public ESmartHomeDeviceAction Action { get; set; }

        /// <summary>
        /// Contains the optional parameter of the smart home command
        /// </summary>
        public string? Parameter { get; set; }

        /// <summary>
        /// The activiy this smart home command is a part of
        /// </summary>
        public Activity Activity { get; set; } = default!;

        /// <summary>
        /// The id of the activiy this this smart home command is a part of
        /// </summary>
        public int ActivityId { get; set; }
    }
}
