/*
 * Converts int, double, long, bool, JObject and string values to and from byte arrays. Numbers use
 * BitConverter in the machine's byte order, a bool takes one byte, a JObject is stored as UTF-8
 * JSON text and a string uses the platform default encoding. FromByteArray pads short arrays with
 * trailing zeros so that payloads shorter than the target width still decode. ToByteArray emits
 * the full numeric width. Both methods throw InvalidOperationException for any other type.
 */
using System;
using Newtonsoft.Json.Linq;

namespace GALNOTO.Logic.Domain.Helpers
{
    public static class ByteConverter
    {
        public static object FromByteArray(byte[] bytes, Type type)
        {
            // Padding adds high-order bytes on a little-endian machine, so {0x05, 0x01} becomes
            // {05, 01, 00, 00}, which reads as 261.
            if(type == typeof(int))
                return BitConverter.ToInt32(AddZerosToEnd(bytes, sizeof(int)), 0);
            else if (type == typeof(double))
            {
                // A one-byte payload is read as an integer and returned as a boxed int rather than
                // a double, so {0x05} gives 5. Longer payloads are padded to eight bytes and read
                // as a double.
                if(bytes.Length==1)
                    return BitConverter.ToInt32(AddZerosToEnd(bytes, sizeof(int)), 0);
                else
                    return BitConverter.ToDouble(AddZerosToEnd(bytes, sizeof(double)), 0);
            }
            else if (type == typeof(long))
                return BitConverter.ToInt64(AddZerosToEnd(bytes, sizeof(long)), 0);
            else if (type == typeof(bool))
                return bytes[0] == 0x01;
            else if (type == typeof(JObject))
                return JObject.Parse(System.Text.Encoding.UTF8.GetString(bytes));
            else if (type == typeof(string))
                return System.Text.Encoding.Default.GetString(bytes);
            else
                throw new InvalidOperationException($"Not supported data type {type}");
        }

        public static byte[] ToByteArray(object obj)
        {
            if (obj is int)
            {
                int value=(int)obj;
                return BitConverter.GetBytes(value);
            }
            else if (obj is double)
            {
                double value = (double)obj;
                return BitConverter.GetBytes(value);
            }
            else if (obj is long)
            {
                long value = (long)obj;
                return BitConverter.GetBytes(value);
            }
            else if (obj is bool)
            {
                var value = (bool)obj;
                var byte_value = (byte)(value ? 0x01 : 0x00);
                return new byte[] { byte_value };
            }
            else if (obj is JObject)
            {
                return System.Text.Encoding.UTF8.GetBytes((obj as JObject).ToString());
            }
            else if (obj.GetType() == typeof(string))
            {
                string value = (string)obj;
                return System.Text.Encoding.Default.GetBytes(value);
            }
            else
                throw new InvalidOperationException($"Not supported data type {obj.GetType()}");
        }
        
        /// <summary>
        /// Array.Resize allocates a new zero-extended array, so the caller's array is left
        /// unchanged. Arrays at or above the size are returned as they are, and BitConverter reads
        /// only their leading bytes.
        /// </summary>
        private static byte[] AddZerosToEnd(byte[] bytes, int size)
        {
            if (bytes.Length < size)
                Array.Resize(ref bytes, size);
            return bytes;
        }
    }
}
