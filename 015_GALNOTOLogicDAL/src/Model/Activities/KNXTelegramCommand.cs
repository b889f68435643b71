using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Logic.DAL.Model.Activities
{
    /// <summary>
    /// KNXTelegramCommand triggers the sending of a knx telegram on the bus
    /// </summary>
    public class KNXTelegramCommand
    {
        // properties

        /// <summary>
        /// The knx destination address of the message
        /// </summary>
        public string DestinationAddress { get; set; } = default!;

        /// <summary>
        /// The value that is to be sent
        /// </summary>
        public string Value { get; set; } = default!;

        /// <summary>
        /// The knx data point type number
        /// </summary>
        public string DatapointTypeNumber { get; set; } = default!;

        /// <summary>
        /// The id of the activiy this this knx telegram command is a part of. Also it's the primary key
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ActivityId { get; set; }

        /// <summary>
        /// Navigation property to the activiy this this knx telegram command is a part of
        /// </summary>
        public Activity Activity { get; set; } = default!;
    }
}
