/// <summary>
/// Serves numeric constants and typed arrays decoded from binary data. A singleton table reads an
/// embedded manifest resource, named by sr, through ao.wf. It unpacks four sections of masked
/// counts and values into int, long, float and double arrays, which sm, sn, so and sp index
/// directly. sq instead wraps a caller's bytes in a stream, passes it through ao.wf, decodes one
/// array from a header of masked length, type name and kind byte, and disposes the stream
/// afterwards. Because ConstantTable has an explicit static constructor, any call into it,
/// including sq, first loads the resource table.
/// </summary>
internal class z
{
    private sealed class ConstantTable
    {
        private static readonly NameProvider resourceName = sr;

        public static readonly ConstantTable Instance;

        internal int[] ints;

        internal long[] longs;

        internal float[] floats;

        internal double[] doubles;

        /// <summary>
        /// Runs before the first use of any static member of ConstantTable. If loading throws here,
        /// every later use of the class fails with a TypeInitializationException.
        /// </summary>
        static ConstantTable()
        {
            Instance = new ConstantTable();
        }

        private ConstantTable()
        {
            System.IO.Stream stream = ao.wf(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName()));
            Load(stream);
        }

        /// <summary>
        /// Sections come in a fixed order: ints, longs, floats, doubles. Each is a masked Int32
        /// count followed by that many values. Values fill from the highest index down, so with a
        /// count of 3 the reads land in [2], [1], then [0]. An unmasked count of zero or less
        /// leaves that array null, so the matching getter would throw NullReferenceException.
        /// </summary>
        private void Load(System.IO.Stream stream)
        {
            int num = 0;
            System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(stream);

            num = binaryReader.ReadInt32() ^ 966552889;
            if (num > 0)
            {
                ints = new int[num];
                while (--num >= 0)
                {
                    ints[num] = binaryReader.ReadInt32() ^ 1716613983;
                }
            }

            num = binaryReader.ReadInt32() ^ 8586998;
            if (num > 0)
            {
                longs = new long[num];
                while (--num >= 0)
                {
                    // The int mask is positive, so widening it to long leaves the high 32 bits
                    // zero, and only the low 32 bits of each value are flipped.
                    longs[num] = binaryReader.ReadInt64() ^ 1216832497;
                }
            }

            num = binaryReader.ReadInt32() ^ 134965604;
            if (num > 0)
            {
                floats = new float[num];
                while (--num >= 0)
                {
                    // Float and double values carry no mask, unlike the counts.
                    floats[num] = binaryReader.ReadSingle();
                }
            }

            num = binaryReader.ReadInt32() ^ 0x0AD5082F;
            if (num > 0)
            {
                doubles = new double[num];
                while (--num >= 0)
                {
                    doubles[num] = binaryReader.ReadDouble();
                }
            }
        }

        /// <summary>
        /// Kinds 1 and 2 return a byte or char array straight away without resolving typeName.
        /// Every other kind needs Type.GetType to find the element type, or it throws.
        /// </summary>
        internal static System.Array ReadArray(System.IO.Stream stream)
        {
            System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(stream);
            int length = binaryReader.ReadInt32() ^ 655123483;
            string typeName = binaryReader.ReadString();
            byte kind = binaryReader.ReadByte();

            if (kind == 1)
            {
                byte[] bytes = new byte[length];
                binaryReader.Read(bytes, 0, length);
                return bytes;
            }

            if (kind == 2)
            {
                // Reads length characters in the reader's encoding, UTF-8 by default, not length
                // bytes.
                return binaryReader.ReadChars(length);
            }

            System.Array array = System.Array.CreateInstance(System.Type.GetType(typeName, true), length);
            FillArray(kind, array, length, binaryReader);
            return array;
        }

        /// <summary>
        /// Each kind selects one BinaryReader method, so the resolved element type must match it;
        /// for example, kind 6 needs an Int32 array for SetValue to accept the boxed value. An
        /// unknown kind throws on the first element, and with a length of 0 it never throws.
        /// </summary>
        private static void FillArray(byte kind, System.Array array, int length, System.IO.BinaryReader binaryReader)
        {
            for (int i = 0; i < length; i++)
            {
                object value;
                switch (kind)
                {
                    case 3:
                        value = binaryReader.ReadBoolean();
                        break;
                    case 4:
                        value = binaryReader.ReadDouble();
                        break;
                    case 5:
                        value = binaryReader.ReadInt16();
                        break;
                    case 6:
                        value = binaryReader.ReadInt32();
                        break;
                    case 7:
                        value = binaryReader.ReadInt64();
                        break;
                    case 8:
                        value = binaryReader.ReadSByte();
                        break;
                    case 9:
                        value = binaryReader.ReadSingle();
                        break;
                    case 10:
                        value = binaryReader.ReadUInt16();
                        break;
                    case 11:
                        value = binaryReader.ReadUInt32();
                        break;
                    case 12:
                        value = binaryReader.ReadUInt64();
                        break;
                    case 13:
                        value = binaryReader.ReadDecimal();
                        break;
                    default:
                        throw new System.InvalidOperationException();
                }

                array.SetValue(value, i);
            }
        }
    }

    private delegate string NameProvider();

    /// <summary>
    /// Reads by index with no bounds check of its own, so an out-of-range index raises
    /// IndexOutOfRangeException.
    /// </summary>
    public static int sm(int @as)
    {
        return ConstantTable.Instance.ints[@as];
    }

    public static long sn(int @as)
    {
        return ConstantTable.Instance.longs[@as];
    }

    public static float so(int @as)
    {
        return ConstantTable.Instance.floats[@as];
    }

    public static double sp(int @as)
    {
        return ConstantTable.Instance.doubles[@as];
    }

    public static System.Array sq(byte[] @as)
    {
        // The finally block disposes this stream even when decoding throws.
        System.IO.Stream stream = ao.wf(new System.IO.MemoryStream(@as));
        try
        {
            return ConstantTable.ReadArray(stream);
        }
        finally
        {
            if (stream != null)
            {
                ((System.IDisposable)stream).Dispose();
            }
        }
    }

    /// <summary>
    /// Flips each character with 0x70, walking from the end, and returns a new string of the same
    /// length.
    /// </summary>
    public static string sr()
    {
        char[] array = "".ToCharArray();
        int num = array.Length;
        while (--num >= 0)
        {
            array[num] = (char)(array[num] ^ 0x70);
        }

        return new string(array);
    }
}
