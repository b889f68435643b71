namespace GALNOTO.MessageBus.Common.Models.Project
{
    /// <summary>
    /// The DatapointFlags
    /// </summary>
    public struct DatapointFlags
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether CommunicationFlag
        /// </summary>
        public bool? CommunicationFlag { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ReadFlag
        /// </summary>
        public bool? ReadFlag { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ReadOnInitFlag
        /// </summary>
        public bool? ReadOnInitFlag { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether TransmitFlag
        /// </summary>
        public bool? TransmitFlag { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether UpdateFlag
        /// </summary>
        public bool? UpdateFlag { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether WriteFlag
        /// </summary>
        public bool? WriteFlag { get; set; }

        #endregion Public Properties

        #region Public Fields

        /// <summary>
        /// Defines the WritableOnly
        /// </summary>
        public static readonly DatapointFlags WritableOnly = new DatapointFlags()
        {
            ReadFlag = false,
            WriteFlag = true
        };

        #endregion Public Fields
    }
}
