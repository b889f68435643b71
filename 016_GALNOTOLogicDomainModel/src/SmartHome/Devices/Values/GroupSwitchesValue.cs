/*
 * Holds the on/off states of a group of switches. ToString reports only the two counts, so true,
 * true, false prints ON 2 and OFF 1.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values
{
    /// <summary>
    /// Represents the structure to rappresent 1..N switch
    /// </summary>
    public class GroupSwitchesValue : IDeviceValue
    {
        public GroupSwitchesValue()
        {
            IsOnValues = new List<bool>();
        }

        public IEnumerable<bool> IsOnValues { get; set; }

        public override string ToString()
        {
            return $"Count ON:[{IsOnValues.Count(e => e == true)}] " +
                $"Count OFF: [{IsOnValues.Count(e => e == false)}] ";
        }
    }
}
