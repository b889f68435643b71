/*
 * Sorts address strings by splitting each on '/', '.' and '-' and comparing the pieces from left
 * to right. A pair of pieces is compared numerically when both parse as integers and ordinally
 * otherwise. The chosen direction flips the sign of the result, and instances come only from the
 * static factory.
 */
using System.ComponentModel;

namespace GALNOTO.REST.Service.Helpers
{
    /// <summary>
    /// Orders KNX addresses ("1/2/3", "1.1.5", ranges "0-2047") by their numbers part by part (declared nowhere in the
    /// first commit; written from its caller, ProjectsService.SortFilterRules).
    /// </summary>
    public sealed class AddressComparer : IComparer<string>
    {
        private readonly ListSortDirection _direction;

        private AddressComparer(ListSortDirection direction) => _direction = direction;

        public static AddressComparer GetDestinationAddressComparer(ListSortDirection direction) => new(direction);

        public int Compare(string x, string y)
        {
            // A null address is treated as empty and so sorts before any non-empty one in
            // ascending order.
            int result = CompareAscending(x ?? string.Empty, y ?? string.Empty);
            // For descending order the ascending result is negated.
            return _direction == ListSortDirection.Ascending ? result : -result;
        }

        private static int CompareAscending(string x, string y)
        {
            char[] separators = { '/', '.', '-' };
            string[] a = x.Split(separators);
            string[] b = y.Split(separators);
            for (int i = 0; i < Math.Min(a.Length, b.Length); i++)
            {
                // For example, "1/2/10" against "1/2/9" compares 10 with 9 and returns positive,
                // whereas an ordinal comparison would put "10" first.
                int c = int.TryParse(a[i], out int na) && int.TryParse(b[i], out int nb)
                    ? na.CompareTo(nb)
                    : string.CompareOrdinal(a[i], b[i]);
                if (c != 0)
                    return c;
            }
            // When every shared piece is equal, the address with fewer pieces comes first, so
            // "1/2" sorts before "1/2/3".
            return a.Length.CompareTo(b.Length);
        }
    }
}
