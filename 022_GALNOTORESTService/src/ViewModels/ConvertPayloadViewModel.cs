/*
 * Request body for converting a raw byte payload to a value, given a group address and a datapoint
 * type number.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GALNOTO.REST.Service.ViewModels
{
    public class ConvertPayloadViewModel
    {
        [Required]
        [RegularExpression(@"(\d{1,3})(\/\d{1,3})?(\/\d{1,3})?", ErrorMessage = "Destination address is not valid.")]
        public string DestinationAddress { get; set; }

        [Required]
        public string DatapointTypeNumber { get; set; }

        [Required]
        public IList<byte> Payload { get; set; }
    }
}
