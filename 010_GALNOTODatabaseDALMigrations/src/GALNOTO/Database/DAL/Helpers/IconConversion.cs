using TaldaLor.API;
using System.Text;

namespace GALNOTO.Database.DAL.Helpers
{
    /// <summary>
    /// Provides methods for converting icons between base64 and byte array formats.
    /// </summary>
    public static partial class IconConversion
    {
        /// <summary>
        /// Converts a base64 string to a byte array.
        /// </summary>
        /// <param name="base64String">The base64 string to convert.</param>
        /// <returns>The resulting byte array.</returns>
        public static byte[] ConvertBase64StringToByteArray(string base64String)
        {
            var icon = new Icon();

            // The Icon type does the decoding. An invalid input fails or returns whatever that
            // type produces for it.
            icon.FromBase64(base64String);

            return icon.Content;
        }

        /// <summary>
        /// Converts a byte array to a base64 string.
        /// </summary>
        /// <param name="data">The byte array to convert.</param>
        /// <returns>The resulting base64 string.</returns>
        public static string ConvertByteArrayToBase64String(byte[] data)
        {
            var icon = new Icon
            {
                Content = data
            };

            // ToBase64 returns bytes, which are read as UTF-8. Base64 text is plain ASCII, so this
            // gives the same characters.
            return Encoding.UTF8.GetString(icon.ToBase64());
        }
    }
}
