namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// Enumeration of communication mediums for IIoT device communication.
    /// </summary>
    public partial class CommunicationMedium {
        /// <summary>
        /// The constructor sets no defaults; the required Name and Description must be set by the
        /// caller.
        /// </summary>
        public CommunicationMedium() {
        }
    }
}
