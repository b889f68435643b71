// Stand-in for the TaldaLor.Interface KNX driver library, which is not available: only the members this code calls.
namespace TaldaLor.Interface.Driver
{
    /// <summary>
    /// One KNX telegram (standard or extended frame) as the driver hands it over.
    /// </summary>
    public class Telegram
    {
        public TelegramFrameType FrameType { get; set; }
        public Repeat Repeat { get; set; }
        public Priority Priority { get; set; }
        public IndividualAddress SourceAddress { get; set; }
        public byte[] DestinationAddress { get; set; }
        public DestinationAddressType DestinationAddressType { get; set; }
        public int RoutingCounter { get; set; }
        public int SequenceCounter { get; set; }
        public TelegramCommunicationType TelegramCommunicationType { get; set; }
        public TelegramCommandType TelegramCommandType { get; set; }
        public int PayloadLength { get; set; }
        public byte[] Payload { get; set; }
    }

    /// <summary>
    /// KNX individual (physical) address area.line.device.
    /// </summary>
    public class IndividualAddress
    {
        public int Area { get; set; }
        public int Line { get; set; }
        public int DeviceAddress { get; set; }

        public override string ToString() => $"{Area}.{Line}.{DeviceAddress}";
    }

    public enum TelegramFrameType
    {
        ExtendedFrame = 0,
        StandardFrame = 1
    }

    public enum Repeat
    {
        Repeat = 0,
        DoNotRepeat = 1
    }

    /// <summary>
    /// KNX priorities by their two-bit code.
    /// </summary>
    public enum Priority
    {
        System = 0,
        High = 1,
        Urgent = 2,
        Low = 3
    }

    public enum DestinationAddressType
    {
        IndividualAddress = 0,
        GroupAddress = 1
    }

    public enum TelegramCommunicationType
    {
        DataGroup = 0,
        DataBroadcast = 1,
        DataIndividual = 2,
        DataConnected = 3
    }

    /// <summary>
    /// Application-layer service of a group telegram.
    /// </summary>
    public enum TelegramCommandType
    {
        GroupValueRead = 0,
        GroupValueResponse = 1,
        GroupValueWrite = 2
    }
}
