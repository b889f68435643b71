/*
 * Reads numeric constants and typed arrays from binary data and exposes them through static
 * lookups. On first use, a private singleton opens a manifest resource, named by a string that is
 * XOR-decoded at run time, and loads four tables of ints, longs, floats and doubles. The Get
 * methods index into those tables. Deserialize feeds a caller's byte array through the same array
 * reader, which returns a byte, char or reflected array.
 */
using System;
using System.IO;
using System.Reflection;

internal class ResourceTable
{
    /// <summary>
    /// Each table is null when its stored count was zero or negative, so a lookup then throws
    /// instead of returning a default.
    /// </summary>
    public static int GetInt(int key) => ResourceStore.Instance.ints[key];
    public static long GetLong(int key) => ResourceStore.Instance.longs[key];
    public static float GetFloat(int key) => ResourceStore.Instance.floats[key];
    public static double GetDouble(int key) => ResourceStore.Instance.doubles[key];

    /// <summary>
    /// The wrapped stream is disposed when the using block ends, after ReadArray has built the
    /// result.
    /// </summary>
    public static Array Deserialize(byte[] data)
    {
        using (Stream stream = aa.fb(new MemoryStream(data)))
        {
            return ResourceStore.ReadArray(stream);
        }
    }

    public static string GetResourceName()
    {
        // Each character is XORed with 103, last to first, to rebuild the manifest resource name
        // at run time.
        char[] chars = "6\u0013%=".ToCharArray();
        int index = chars.Length;
        while ((index = index - 1) >= 0)
        {
            chars[index] = (char)(chars[index] ^ 103);
        }
        return new string(chars);
    }

    /// <summary>
    /// Maps six specific codes to fixed negative values; for example, 17 gives -32 and any unlisted
    /// value gives -1.
    /// </summary>
    internal static int MapSecondCode(int value)
    {
        switch (value)
        {
            case 12:
                return -15;

            case 14:
                return -9;

            case 17:
                return -32;

            case 18:
                return -4;

            case 21:
                return -10;

            case 27:
                return -25;

            default:
                return -1;
        }
    }

    private sealed class ResourceStore
    {
        /// <summary>
        /// Static initializers run in textual order, so this delegate must stay above Instance;
        /// otherwise the constructor would call a null delegate.
        /// </summary>
        private static readonly NameProvider nameProvider = new(GetResourceName);
        public static readonly ResourceStore Instance = new();

        private ResourceStore()
        {
            Stream stream = aa.fb(Assembly.GetExecutingAssembly().GetManifestResourceStream(nameProvider()));
            Load(stream);
        }

        internal int[] ints;
        internal long[] longs;
        internal float[] floats;
        internal double[] doubles;

        private void Load(Stream input)
        {
            BinaryReader stream = new BinaryReader(input);

            // Each section starts with a count masked by its own constant, and the elements are
            // then filled from the highest index down to zero.
            int count = stream.ReadInt32() ^ 1228619551;
            if (count > 0)
            {
                ints = new int[count];
                while (--count >= 0) ints[count] = stream.ReadInt32() ^ 1141431497;
            }

            count = stream.ReadInt32() ^ 1004265594;
            if (count > 0)
            {
                longs = new long[count];
                while (--count >= 0) longs[count] = stream.ReadInt64() ^ 1075687303;
            }

            count = stream.ReadInt32() ^ 1528418141;
            if (count > 0)
            {
                floats = new float[count];
                while (--count >= 0) floats[count] = stream.ReadSingle();
            }

            count = stream.ReadInt32() ^ 360344691;
            if (count > 0)
            {
                doubles = new double[count];
                while (--count >= 0) doubles[count] = stream.ReadDouble();
            }
        }

        internal static Array ReadArray(Stream input)
        {
            BinaryReader stream = new BinaryReader(input);
            // The type name is always read so the stream stays aligned, even for kinds 1 and 2,
            // which never use it.
            int length = stream.ReadInt32() ^ 325106723;
            string typeName = stream.ReadString();
            byte kind = stream.ReadByte();

            if (kind == 1)
            {
                byte[] bytes = new byte[length];
                stream.Read(bytes, 0, length);
                return bytes;
            }

            if (kind == 2)
            {
                return stream.ReadChars(length);
            }

            // Type.GetType with true throws if the name cannot be resolved. A kind that does not
            // match this element type makes SetValue throw.
            Array array = Array.CreateInstance(Type.GetType(typeName, true), length);
            ReadElements(kind, array, length, stream);
            return array;
        }

        private static void ReadElements(byte kind, Array array, int length, BinaryReader reader)
        {
            for (int i = 0; i < length; i++)
            {
                object value = null;
                switch (kind)
                {
                    case 3: value = reader.ReadBoolean(); break;
                    case 4: value = reader.ReadDouble(); break;
                    case 5: value = reader.ReadInt16(); break;
                    case 6: value = reader.ReadInt32(); break;
                    case 7: value = reader.ReadInt64(); break;
                    case 8: value = reader.ReadSByte(); break;
                    case 9: value = reader.ReadSingle(); break;
                    case 10: value = reader.ReadUInt16(); break;
                    case 11: value = reader.ReadUInt32(); break;
                    case 12: value = reader.ReadUInt64(); break;
                    case 13: value = reader.ReadDecimal(); break;
                    // Kinds 1 and 2 return earlier in ReadArray, so any other kind outside 3 to 13
                    // ends up here.
                    default: throw new InvalidOperationException();
                }
                array.SetValue(value, i);
            }
        }
    }

    private delegate string NameProvider();
}
