// Stand-in for the TaldaLor.API KNX SDK, which is not available: only the members this code calls.
using System;
using System.Text;

namespace TaldaLor.API
{
    /// <summary>An icon file's bytes, read from and written as base64.</summary>
    public class Icon
    {
        public byte[] Content { get; set; }

        public void FromBase64(string base64) => Content = Convert.FromBase64String(base64 ?? string.Empty);

        /// <summary>The content as base64 text, in ASCII bytes.</summary>
        public byte[] ToBase64() => Encoding.ASCII.GetBytes(Convert.ToBase64String(Content ?? Array.Empty<byte>()));
    }
}
