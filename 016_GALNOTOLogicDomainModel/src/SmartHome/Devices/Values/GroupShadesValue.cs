/*
 * Holds the position and angle readings of a group of shades as two sequences. Both start as empty
 * lists, so ToString can join them before any values are assigned.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values
{

    /// <summary>
    /// Represents the structure to rappresent 1..N shades
    /// </summary>
    public class GroupShadesValue : IDeviceValue
    {
        public GroupShadesValue()
        {
            PositionValues = new List<double>();
            AngleValues = new List<double>();
        }

        public IEnumerable<double> PositionValues { get; set; }
        public IEnumerable<double> AngleValues { get; set; }

        public override string ToString()
        {
            // Values are joined with "; ", so positions 0 and 50 print as "PositionValues: [0;
            // 50]".
            return $"PositionValues: [{string.Join("; ", PositionValues)}]" +
                $",AngleValues: [{string.Join("; ", AngleValues) }]";
        }
    }
}
