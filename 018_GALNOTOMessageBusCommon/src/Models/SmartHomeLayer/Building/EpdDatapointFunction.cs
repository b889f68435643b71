namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building
{
    /// <summary>A property function of a datapoint's channel (e.g. 10 switching) at its place in the channel.</summary>
    public class EpdDatapointFunction
    {
        public int PropertyFunction { get; set; }

        public EpdPropertyContext PropertyContext { get; set; } = new EpdPropertyContext();
    }

    /// <summary>How many properties of one function the channel holds and which of them this is.</summary>
    public class EpdPropertyContext
    {
        public int Amount { get; set; }

        public int Index { get; set; }

        public int GetAmount() => Amount;

        public int GetIndex() => Index;
    }

    /// <summary>Part of a device a datapoint measures or serves.</summary>
    public enum DatapointRoot
    {
        None,
        Brightness,
        IntakeAir
    }

    /// <summary>Whether a communication object receives (Input), sends (Output) or both/unknown.</summary>
    public enum ECommunicationDirection
    {
        UNKNOWN,
        Input,
        Output
    }

    /// <summary>How a datapoint relates to its channel's function.</summary>
    public enum EDatapointRelation
    {
        NORMAL,
        ADDITIONAL
    }

    /// <summary>Use of a group address on a datapoint.</summary>
    public enum EAddressType
    {
        NORMAL,
        FEEDBACK
    }
}
