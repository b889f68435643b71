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

        /// <summary>
        /// Two flag sets match when every flag set in both is the same; a flag left null matches any value
        /// (so a datapoint's flags == WritableOnly when it is not readable and writable).
        /// </summary>
        public static bool operator ==(DatapointFlags a, DatapointFlags b) =>
            Same(a.CommunicationFlag, b.CommunicationFlag) && Same(a.ReadFlag, b.ReadFlag) && Same(a.ReadOnInitFlag, b.ReadOnInitFlag)
            && Same(a.TransmitFlag, b.TransmitFlag) && Same(a.UpdateFlag, b.UpdateFlag) && Same(a.WriteFlag, b.WriteFlag);

        public static bool operator !=(DatapointFlags a, DatapointFlags b) => !(a == b);

        private static bool Same(bool? a, bool? b) => a == null || b == null || a == b;

        public override bool Equals(object obj) => obj is DatapointFlags other && this == other;

        public override int GetHashCode() => 0;
    }
}
