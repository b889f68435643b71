/*
 * Reads an embedded resource made of back-to-back length-prefixed strings into a dictionary, once,
 * on first use. Each string is keyed by a value derived from its byte offset, and Get returns it
 * by that key. The static constructor sets the name decoder before creating Instance.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

internal sealed class ResourceStrings
{
	private sealed class StringResource
	{
		private static readonly ResourceStrings.NameDecoder decodeName;

		public static readonly ResourceStrings.StringResource Instance;

		private Dictionary<int, string> entries;

		static StringResource()
		{
			decodeName = ResourceStrings.DecodeResourceName;
			Instance = new ResourceStrings.StringResource();
		}

		private StringResource()
		{
			MemoryStream stream = cw.aks(typeof(ResourceStrings.StringResource).GetTypeInfo().Assembly.GetManifestResourceStream(decodeName(0)));
			long length = stream.Length;
			BinaryReader binaryReader = new BinaryReader(stream);
			entries = new Dictionary<int, string>();
			while (stream.Position < length)
			{
				// The key uses the offset before ReadString advances the stream. For example, a
				// string at offset 0 gets (0 + 9) ^ 15262 = 15255.
				entries.Add(((int)stream.Position + 9) ^ 15262, binaryReader.ReadString());
			}
		}

		public string Lookup(int key)
		{
			// A key that no string produced throws KeyNotFoundException.
			return entries[key];
		}
	}

	private delegate string NameDecoder(int key);

	public static string Get(int key)
	{
		return ResourceStrings.StringResource.Instance.Lookup(key);
	}

	public static string DecodeResourceName(int key)
	{
		char[] array = "1\u0017.\u000B(".ToCharArray();
		int num = array.Length;
		while ((num = num - 1) >= 0)
		{
			// Each char is XORed with both 96 and key, so a different key gives a different name.
			// Only key 0 is passed here.
			array[num] = (char)(array[num] ^ 96 ^ key);
		}
		return new string(array);
	}
}
