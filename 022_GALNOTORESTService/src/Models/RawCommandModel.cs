/*
 * Request model for a raw KNX command; validation rejects a missing destination address or command
 * type, and Value may be empty but not null.
 */
using System.ComponentModel.DataAnnotations;
using GALNOTO.MessageBus.Common.Models;

namespace GALNOTO.REST.Service.Models
{
    public class RawCommandModel
    {
        [Required] public string DestinationAddress { get; set; }

        [Required(AllowEmptyStrings = true)] public string Value { get; set; }

        [Required] public KnxCommandType KnxCommandType { get; set; }
    }
}
