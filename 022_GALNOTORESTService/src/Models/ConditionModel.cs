/*
 * Holds one condition made of an EBusMonitorColumns key, a sequence of string values and a
 * Negation flag, each marked required with a message naming the property.
 */
namespace GALNOTO.REST.Service.Models {

    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using GALNOTO.MessageBus.Common.Models.FilterSettings;

    public class ConditionModel {
        [Required(ErrorMessage = "{0} is required")]
        public bool Negation {
            get; set;
        }

        [Required(ErrorMessage = "{0} is required")]
        public EBusMonitorColumns Key {
            get; set;
        }

        [Required(ErrorMessage = "{0} is required")]
        public IEnumerable<string> Values {
            get; set;
        }

        /// <summary>
        /// Values starts as an empty list, so it is not null before being assigned.
        /// </summary>
        public ConditionModel() {
            Values = new List<string>();
        }
    }
}
