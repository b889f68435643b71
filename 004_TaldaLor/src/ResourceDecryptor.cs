/*
 * Turns a packed resource stream into a rewound MemoryStream. An XOR-masked header supplies the
 * AES IV and key, and two leading flags decide whether the payload is decrypted, passed to ch.afn,
 * or both.
 */
using System.IO;
using System.Security.Cryptography;

internal class ResourceDecryptor
{
	public static MemoryStream Decrypt(Stream input)
	{
		BinaryReader binaryReader = new BinaryReader(input);
		Aes aes = Aes.Create();
		bool encrypted = binaryReader.ReadBoolean();
		bool compressed = binaryReader.ReadBoolean();
		int headerLength = binaryReader.ReadUInt16();
		byte[] header = new byte[headerLength];
		binaryReader.Read(header, 0, headerLength);
		byte[] headerMask = new byte[4];
		binaryReader.Read(headerMask, 0, 4);
		// The mask repeats every four bytes, so header byte 5 is XORed with mask byte 1.
		for (int i = 0; i < headerLength; i++)
		{
			header[i] = (byte)(header[i] ^ headerMask[i % 4]);
		}
		BinaryReader headerReader = new BinaryReader(new MemoryStream(header, false));
		// The header opens with a string and a flag, and both are read only to skip past them.
		headerReader.ReadString();
		headerReader.ReadBoolean();
		int ivLength = headerReader.ReadByte();
		byte[] iv = new byte[ivLength];
		headerReader.Read(iv, 0, ivLength);
		// The IV and key are set before the encrypted flag is checked, so every header must carry
		// lengths that Aes accepts, or these setters throw.
		aes.IV = iv;
		int keyLength = headerReader.ReadByte();
		byte[] key = new byte[keyLength];
		headerReader.Read(key, 0, keyLength);
		aes.Key = key;
		MemoryStream memoryStream = new MemoryStream();
		if (encrypted)
		{
			using (CryptoStream source = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read))
			{
				CopyStream(source, memoryStream);
			}
			if (compressed)
			{
				// Rewound so that ch.afn reads the decrypted bytes from the start.
				memoryStream.Position = 0L;
				MemoryStream decompressed = new MemoryStream();
				ch.afn(memoryStream, decompressed);
				memoryStream = decompressed;
			}
		}
		else if (compressed)
		{
			ch.afn(input, memoryStream);
		}
		else
		{
			CopyStream(input, memoryStream);
		}
		memoryStream.Position = 0L;
		return memoryStream;
	}

	/// <summary>
	/// Copies in 4096-byte chunks until Read returns zero, which marks the end of the source.
	/// </summary>
	private static void CopyStream(Stream source, Stream destination)
	{
		byte[] buffer = new byte[4096];
		while (true)
		{
			int read = source.Read(buffer, 0, buffer.Length);
			if (read <= 0)
			{
				break;
			}
			destination.Write(buffer, 0, read);
		}
	}
}
