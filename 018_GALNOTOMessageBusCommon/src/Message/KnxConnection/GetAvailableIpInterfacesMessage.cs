namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    /// <summary>
    /// Meldung zur Anforderung der verfügbaren KNX-IP-Interfaces.
    /// </summary>
    public class GetAvailableIpInterfacesMessage : BaseMessage
    {
        /// <summary>
        /// Used by the parameterless constructor, so a plain request searches with 2000.
        /// </summary>
        private const int DefaultSearchTimeout = 2000;
        public const string MessageTopic = "GetAvailableIpInterfaces";

        /// <summary>
        /// Timeout zur Suche der verfügbaren KNX-IP-Interfaces.
        /// </summary>
        public int SearchTimeout { get; set; }

        /// <summary>
        /// Initialisiert eine Instanz dieser Klasse.
        /// </summary>
        /// <param name="searchTimeout">Timeout zur Suche der verfügbaren KNX-IP-Interfaces.</param>
        public GetAvailableIpInterfacesMessage(int searchTimeout)
        {
            // The value is stored unchecked, so zero or a negative value is passed on unchanged to
            // whatever runs the search.
            this.SearchTimeout = searchTimeout;
        }

        /// <summary>
        /// Chains to the other constructor, so both paths set SearchTimeout in one place.
        /// </summary>
        public GetAvailableIpInterfacesMessage() : this(DefaultSearchTimeout)
        {
        }

        public override string Topic => "GetAvailableIpInterfaces";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"GetAvailableIpInterfacesMessage SearchTimeout: {this.SearchTimeout}";
        }
    }
}
