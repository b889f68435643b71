namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    /// <summary>
    /// Stand-in for the obfuscator's constant table, which is not available: it decodes nothing and
    /// returns the key it is given.
    /// </summary>
    internal static class ConstantTable
    {
        internal static int GetValue(int key) => key;
    }
}
