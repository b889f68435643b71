// Stand-in for the obfuscator's constant table of this assembly, which is not in the repository. It does not
// decode anything: GetInt returns the index it is asked for.
namespace GALNOTO.KnxAdapter.Service
{
    internal static class ArrayReader
    {
        internal static int GetInt(int index)
        {
            return index;
        }
    }
}
