namespace GALNOTO.Plugin.Properties
{
    internal class ResourceConstants
    {
        // Holds the constant tables read from the embedded resource
        private sealed class ConstantStore
        {
            private static readonly ResourceNameProvider resourceNameProvider;
            public static readonly ConstantStore Instance;
            internal int[] int32Values;
            internal long[] int64Values;
            internal float[] singleValues;
            internal double[] doubleValues;

            static ConstantStore()
            {
                resourceNameProvider = new ResourceNameProvider(GetResourceName);
                Instance = new ConstantStore();
            }

            private ConstantStore()
            {
                System.IO.Stream stream = ah.kw(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceNameProvider()));
                Load(stream);
            }

            private void Load(System.IO.Stream input)
            {
                System.IO.BinaryReader reader = new System.IO.BinaryReader(input);

                int count;

                // Int32 values
                count = reader.ReadInt32() ^ 1372996759;
                if (count > 0)
                {
                    int32Values = new int[count];
                    while (--count >= 0)
                    {
                        int32Values[count] = reader.ReadInt32() ^ 617537679;
                    }
                }

                // Int64 values
                count = reader.ReadInt32() ^ 1539042299;
                if (count > 0)
                {
                    int64Values = new long[count];
                    while (--count >= 0)
                    {
                        int64Values[count] = reader.ReadInt64() ^ 1635677875L;
                    }
                }

                // Single values
                count = reader.ReadInt32() ^ 1606340342;
                if (count > 0)
                {
                    singleValues = new float[count];
                    while (--count >= 0)
                    {
                        singleValues[count] = reader.ReadSingle();
                    }
                }

                // Double values
                count = reader.ReadInt32() ^ 1931140733;
                while (count > 0)
                {
                    doubleValues = new double[count];
                    while (--count >= 0)
                    {
                        doubleValues[count] = reader.ReadDouble();
                    }
                }
            }

            internal static System.Array ReadArray(System.IO.Stream input)
            {
                System.IO.BinaryReader reader = new System.IO.BinaryReader(input);

                int length = reader.ReadInt32() ^ 863614270;
                string typeName = reader.ReadString();
                byte typeCode = reader.ReadByte();

                if (typeCode == 1)
                {
                    byte[] bytes = new byte[length];
                    reader.Read(bytes, 0, length);
                    return bytes;
                }

                if (typeCode == 2)
                {
                    return reader.ReadChars(length);
                }

                System.Array array = System.Array.CreateInstance(System.Type.GetType(typeName, true), length);
                FillArray(typeCode, array, length, reader);
                return array;
            }

            private static void FillArray(byte typeCode, System.Array array, int length, System.IO.BinaryReader reader)
            {
                for (int index = 0; index < length; index++)
                {
                    object value;
                    switch (typeCode)
                    {
                        case 3:
                            value = reader.ReadBoolean();
                            break;
                        case 4:
                            value = reader.ReadDouble();
                            break;
                        case 5:
                            value = reader.ReadInt16();
                            break;
                        case 6:
                            value = reader.ReadInt32();
                            break;
                        case 7:
                            value = reader.ReadInt64();
                            break;
                        case 8:
                            value = reader.ReadSByte();
                            break;
                        case 9:
                            value = reader.ReadSingle();
                            break;
                        case 10:
                            value = reader.ReadUInt16();
                            break;
                        case 11:
                            value = reader.ReadUInt32();
                            break;
                        case 12:
                            value = reader.ReadUInt64();
                            break;
                        case 13:
                            value = reader.ReadDecimal();
                            break;
                        default:
                            throw new System.InvalidOperationException();
                    }
                    array.SetValue(value, index);
                }
            }
        }

        private delegate string ResourceNameProvider();

        public static int GetInt32(int index)
        {
            return ConstantStore.Instance.int32Values[index];
        }

        public static long GetInt64(int index)
        {
            return ConstantStore.Instance.int64Values[index];
        }

        public static float GetSingle(int index)
        {
            return ConstantStore.Instance.singleValues[index];
        }

        public static double GetDouble(int index)
        {
            return ConstantStore.Instance.doubleValues[index];
        }

        public static System.Array ReadArray(byte[] buffer)
        {
            using (System.IO.Stream stream = ah.kw(new System.IO.MemoryStream(buffer)))
            {
                return ConstantStore.ReadArray(stream);
            }
        }

        public static string GetResourceName()
        {
            char[] array = "\u0003\0\u0003:".ToCharArray();
            int index = array.Length;
            while (--index >= 0)
            {
                array[index] = (char)(array[index] ^ 105);
            }
            return new string(array);
        }
    }
}
