/*
 * Defines a small value type with two public, mutable integer fields.
 */
using System.Runtime.Loader;

namespace GALNOTO.SDK.DevicePlugins.Connector
{
    internal struct ValuePair
    {
        public int First;
        public int Second;
    }
}
