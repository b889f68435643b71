/*
 * Turns a framed input stream into a MemoryStream positioned at zero. The frame starts with two
 * flag bytes, then a header whose length is a ushort, then a 4-byte XOR mask for that header. The
 * unmasked header supplies the AES IV and key. The first flag makes the rest of the stream go
 * through AES decryption, and the second passes the data through fu.bmh; with both flags set,
 * decryption runs first. With neither flag set, the rest is copied unchanged.
 */
using System.IO;
using System.Security.Cryptography;

internal class MessageStreamDecoder
{
    public static MemoryStream Decode(Stream stream)
    {
        MemoryStream memoryStream = null;
        BinaryReader binaryReader = new BinaryReader(stream);
        Aes aes = Aes.Create();
        bool flag = binaryReader.ReadBoolean();
        bool flag2 = binaryReader.ReadBoolean();
        ushort num = binaryReader.ReadUInt16();
        byte[] array = new byte[num];
        binaryReader.Read(array, 0, num);
        byte[] array2 = new byte[4];
        binaryReader.Read(array2, 0, 4);
        // Unmasks the header in place: byte i is XORed with mask byte i mod 4, so header byte 5
        // uses mask byte 1.
        for (int i = 0; i < num; i++)
        {
            array[i] ^= array2[i % 4];
        }
        BinaryReader binaryReader2 = new BinaryReader(new MemoryStream(array, writable: false));
        // The leading string and boolean are read only to move past them; their values are
        // discarded.
        binaryReader2.ReadString();
        binaryReader2.ReadBoolean();
        // The IV and the key each have a one-byte length prefix, so each is at most 255 bytes; Aes
        // throws on assignment if the size is unsupported.
        int count = binaryReader2.ReadByte();
        byte[] array3 = new byte[count];
        binaryReader2.Read(array3, 0, count);
        aes.IV = array3;
        int count2 = binaryReader2.ReadByte();
        byte[] array4 = new byte[count2];
        binaryReader2.Read(array4, 0, count2);
        aes.Key = array4;
        memoryStream = new MemoryStream();
        if (flag)
        {
            // Reads from the original stream right after the header; disposing the CryptoStream
            // also closes that stream.
            using (CryptoStream input = new CryptoStream(stream, aes.CreateDecryptor(), CryptoStreamMode.Read))
            {
                CopyStream(input, memoryStream);
            }
            if (flag2)
            {
                MemoryStream memoryStream2 = new MemoryStream();
                // Rewinds the decrypted buffer so fu.bmh reads it from the start.
                memoryStream.Position = 0L;
                fu.bmh(memoryStream, memoryStream2);
                memoryStream = memoryStream2;
            }
        }
        else if (flag2)
        {
            fu.bmh(stream, memoryStream);
        }
        else
        {
            CopyStream(stream, memoryStream);
        }
        // Rewinds the result so callers read from the first decoded byte.
        memoryStream.Position = 0L;
        return memoryStream;
    }

    /// <summary>
    /// Copies in 4096-byte chunks until Read returns 0, which marks the end of the source.
    /// </summary>
    private static void CopyStream(Stream source, Stream destination)
    {
        byte[] array = new byte[4096];
        while (true)
        {
            int num = source.Read(array, 0, array.Length);
            if (num > 0)
            {
                destination.Write(array, 0, num);
                continue;
            }
            break;
        }
    }
}
