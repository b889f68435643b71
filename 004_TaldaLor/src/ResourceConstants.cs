/*
 * Loads four arrays of numeric constants (int, long, float, double) from an embedded assembly
 * resource and returns them by index. It also rebuilds typed arrays from byte blobs. The nested
 * singleton is created in its static constructor, so loading happens once, when the first getter
 * runs. Load reads four sections in a fixed order. Each section is a masked count followed by that
 * many values, and a count of zero or less leaves that array null. ReadArray wraps a blob in a
 * stream and reads a type name, a masked length and a kind byte, then disposes the stream.
 */
using System;
using System.IO;
using System.Reflection;

internal class ResourceConstants
{
	private sealed class ConstantResource
	{
		private static readonly ResourceConstants.NameProvider resourceName;

		public static readonly ResourceConstants.ConstantResource Instance;

		internal int[] int32Values;

		internal long[] int64Values;

		internal float[] singleValues;

		internal double[] doubleValues;

		static ConstantResource()
		{
			// The delegate must be set before Instance is built, because the constructor calls it.
			// Swapping these lines would invoke a null delegate.
			resourceName = ResourceConstants.GetResourceName;
			Instance = new ResourceConstants.ConstantResource();
		}

		private ConstantResource()
		{
			MemoryStream b = cw.aks(typeof(ResourceConstants.ConstantResource).GetTypeInfo().Assembly.GetManifestResourceStream(resourceName()));
			Load(b);
		}

		private void Load(Stream b)
		{
			BinaryReader binaryReader = new BinaryReader(b);
			// A decoded count of zero or less leaves int32Values null, so every later GetInt32
			// call throws NullReferenceException.
			int count = binaryReader.ReadInt32() ^ 1400788118;
			if (count > 0)
			{
				int32Values = new int[count];
				// The value is decremented before the test, so indices are filled from count-1
				// down to 0. For example, count 3 writes 2, 1, 0, which stores the values in
				// reverse file order.
				while ((count = count - 1) >= 0)
				{
					int32Values[count] = binaryReader.ReadInt32() ^ 1887039380;
				}
			}
			count = binaryReader.ReadInt32() ^ 1360697815;
			if (count > 0)
			{
				int64Values = new long[count];
				while ((count = count - 1) >= 0)
				{
					// The mask is a positive int widened to long, so only the low 32 bits of each
					// value change.
					int64Values[count] = binaryReader.ReadInt64() ^ 1231813434;
				}
			}
			count = binaryReader.ReadInt32() ^ 0x66CF75A5;
			if (count > 0)
			{
				singleValues = new float[count];
				while ((count = count - 1) >= 0)
				{
					// Float and double values are read as stored, with no mask.
					singleValues[count] = binaryReader.ReadSingle();
				}
			}
			count = binaryReader.ReadInt32() ^ 817614366;
			if (count > 0)
			{
				doubleValues = new double[count];
				while ((count = count - 1) >= 0)
				{
					doubleValues[count] = binaryReader.ReadDouble();
				}
			}
		}

		internal static Array ReadArray(MemoryStream b)
		{
			BinaryReader reader = new BinaryReader(b);
			string typeName = reader.ReadString();
			int length = reader.ReadInt32() ^ 1864006813;
			byte kind = reader.ReadByte();
			// Passing true makes an unresolvable name throw, even for kinds 1 and 2, which never
			// use the type.
			Type type = Type.GetType(typeName, true);
			if (kind == 1)
			{
				byte[] bytes = new byte[length];
				reader.Read(bytes, 0, length);
				return bytes;
			}
			if (kind == 2)
			{
				return reader.ReadChars(length);
			}
			// For all other kinds, values are boxed into an array of the named element type.
			// SetValue throws if a value does not fit that element type.
			Array array = Array.CreateInstance(type, length);
			FillArray(kind, array, length, reader);
			return array;
		}

		private static void FillArray(byte kind, Array array, int length, BinaryReader reader)
		{
			for (int i = 0; i < length; i++)
			{
				object value;
				switch (kind)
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
					// An unknown kind throws on the first element. With length zero the loop never
					// runs, so an empty array is returned.
					throw new InvalidOperationException();
				}
				array.SetValue(value, i);
			}
		}
	}

	private delegate string NameProvider();

	/// <summary>
	/// The first call to any getter triggers the one-time load. An index out of range throws
	/// IndexOutOfRangeException.
	/// </summary>
	public static int GetInt32(int index)
	{
		return ConstantResource.Instance.int32Values[index];
	}

	public static long GetInt64(int index)
	{
		return ConstantResource.Instance.int64Values[index];
	}

	public static float GetSingle(int index)
	{
		return ConstantResource.Instance.singleValues[index];
	}

	public static double GetDouble(int index)
	{
		return ConstantResource.Instance.doubleValues[index];
	}

	public static Array ReadArray(byte[] b)
	{
		// The finally block disposes whatever stream cw.aks returns, even when parsing throws.
		MemoryStream memoryStream = cw.aks(new MemoryStream(b));
		try
		{
			return ConstantResource.ReadArray(memoryStream);
		}
		finally
		{
			if (memoryStream != null)
			{
				memoryStream.Dispose();
			}
		}
	}

	public static string GetResourceName()
	{
		// Each char is XORed with 88, from the last to the first, to form the manifest resource
		// name.
		char[] array = "2\u0011;\u0015".ToCharArray();
		int num = array.Length;
		while ((num = num - 1) >= 0)
		{
			array[num] = (char)(array[num] ^ 88);
		}
		return new string(array);
	}
}
