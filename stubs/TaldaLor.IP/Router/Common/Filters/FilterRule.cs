// Stand-in for the TaldaLor.IP.Router.Common.Filters library, which is not available: only the members this code calls.
namespace TaldaLor.IP.Router.Common.Filters
{
    /// <summary>An inclusive range of one group address level.</summary>
    public class FilterRange
    {
        public FilterRange(int from, int to)
        {
            From = from;
            To = to;
        }

        public int From { get; }

        public int To { get; }

        public bool Contains(int value) => value >= From && value <= To;
    }

    /// <summary>
    /// Group addresses a router lets through: one range per level (main, middle, sub). For 2-level
    /// addresses the middle range holds the 11-bit sub group, for free addresses the main range the
    /// whole 16 bits.
    /// </summary>
    public class FilterRule
    {
        public FilterRule(FilterRange main, FilterRange middle, FilterRange sub)
        {
            Main = main;
            Middle = middle;
            Sub = sub;
        }

        public FilterRange Main { get; }

        public FilterRange Middle { get; }

        public FilterRange Sub { get; }

        /// <summary>Whether the 2-byte group address passes this rule in the given notation.</summary>
        public bool Matches(byte[] groupAddress, TaldaLor.IP.Interface.CommonType.GroupAddressType type)
        {
            int raw = (groupAddress[0] << 8) | groupAddress[1];
            switch (type)
            {
                case TaldaLor.IP.Interface.CommonType.GroupAddressType.FreeLevel:
                    return Main.Contains(raw);
                case TaldaLor.IP.Interface.CommonType.GroupAddressType.TwoLevel:
                    return Main.Contains(raw >> 11) && Middle.Contains(raw & 0x7FF);
                default:
                    return Main.Contains(raw >> 11) && Middle.Contains((raw >> 8) & 0x07) && Sub.Contains(raw & 0xFF);
            }
        }
    }
}
