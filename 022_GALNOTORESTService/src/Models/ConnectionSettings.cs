namespace GALNOTO.REST.Service.Models {

    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Class to get data for connection establishment via settings
    /// </summary>
    public class ConnectionSettings {

        /// <summary>
        /// Baud rate defaults to 19200 when the request does not supply one.
        /// </summary>
        public ConnectionSettings() {
            BaudRate = 19200;
        }

        [Required]
        public string PortName {
            get; set;
        }

        [Required]
        public string PhysicalAddress {
            get; set;
        }

        /// <summary>
        /// Not marked Required, so the default above applies when absent.
        /// </summary>
        public int BaudRate {
            get; set;
        }
    }
}
