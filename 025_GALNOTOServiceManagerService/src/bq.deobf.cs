/*
 * Reads a resource stream and returns its contents in a new MemoryStream positioned at zero.
 * Decrypt parses a length-prefixed header and an IV, unmasks the header, and reads flags, an
 * algorithm code and a key from it. CreateAlgorithm turns the code into a SymmetricAlgorithm.
 * Depending on the flag bits, the rest of the stream is then decrypted, passed through bl.mx, or
 * copied as is with CopyStream.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
internal class ResourceDecryptor
{
    public static Stream Decrypt(Stream stream)
    {
        BinaryReader reader = new BinaryReader(stream);
        // The stream layout is a 16-bit header length, the header, one IV-length byte, the IV, and
        // then the payload.
        int headerLength = reader.ReadUInt16();
        byte[] header = new byte[headerLength];
        reader.Read(header, 0, headerLength);
        int ivLength = reader.ReadByte();
        byte[] iv = new byte[ivLength];
        reader.Read(iv, 0, iv.Length);
        // Each header byte is XORed with the IV repeated cyclically; for example, with a 4-byte
        // IV, header byte 5 uses iv[1].
        for (int i = 0; i < headerLength; i++)
        {
            header[i] = (byte)(header[i] ^ iv[i % ivLength]);
        }
        byte flags = 0;
        SymmetricAlgorithm algorithm = null;
        BinaryReader headerReader = new BinaryReader(new MemoryStream(header, false));
        try
        {
            // The header begins with a string, which is read and discarded.
            headerReader.ReadString();
            flags = headerReader.ReadByte();
            byte algorithmCode = headerReader.ReadByte();
            byte keyOffset = headerReader.ReadByte();
            int keyLength = headerReader.ReadByte();
            byte[] key = new byte[keyLength];
            headerReader.Read(key, 0, keyLength);
            // At an offset of 64 or more, the key is taken from the assembly's public key starting
            // at byte keyOffset + 12; if there is no public key, the method throws.
            if (keyOffset < 64)
            {
                headerReader.Read(key, 0, keyLength);
            }
            else
            {
                byte[] publicKey = Assembly.GetExecutingAssembly().GetName().GetPublicKey();
                if (publicKey == null)
                {
                    throw new InvalidOperationException();
                }
                Buffer.BlockCopy(publicKey, keyOffset + 12, key, 0, keyLength);
            }
            algorithm = CreateAlgorithm(algorithmCode);
            algorithm.IV = iv;
            algorithm.Key = key;
        }
        finally
        {
            if (headerReader != null)
            {
                ((IDisposable)headerReader).Dispose();
            }
        }
        MemoryStream output = new MemoryStream();
        // Bit value 2 means the payload is decrypted, and bit value 1 then also routes the result
        // through bl.mx. Without bit 2, flags of exactly 1 send the raw payload through bl.mx, and
        // any other value is copied unchanged.
        if ((flags & 2) != 0)
        {
            CryptoStream cryptoStream = new CryptoStream(reader.BaseStream, algorithm.CreateDecryptor(), CryptoStreamMode.Read);
            try
            {
                CopyStream(cryptoStream, output);
            }
            finally
            {
                if (cryptoStream != null)
                {
                    ((IDisposable)cryptoStream).Dispose();
                }
            }
            if ((flags & 1) != 0)
            {
                // The decrypted bytes are rewound so they can be read from the start.
                output.Position = 0L;
                MemoryStream decompressed = new MemoryStream();
                bl.mx(output, decompressed);
                output = decompressed;
            }
        }
        else if (flags == 1)
        {
            bl.mx(reader.BaseStream, output);
        }
        else
        {
            CopyStream(reader.BaseStream, output);
        }
        output.Position = 0L;
        return output;
    }

    public static SymmetricAlgorithm CreateAlgorithm(byte typeCode)
    {
        // Codes 1 to 6 each select an algorithm; any other code throws NotSupportedException.
        switch (typeCode)
        {
            case 1:
                return DES.Create();
            case 2:
                return Aes.Create();
            case 3:
                return TripleDES.Create();
            case 4:
                return Rijndael.Create();
            case 5:
                return RC2.Create();
            case 6:
                return new bp();
            default:
                throw new NotSupportedException(string.Format("Not supported encryption code {0}", typeCode));
        }
    }

    public static void CopyStream(Stream source, Stream dest)
    {
        // Copies in 4096-byte chunks until Read returns zero, and closes neither stream.
        byte[] buffer = new byte[4096];
        while (true)
        {
            int count = source.Read(buffer, 0, buffer.Length);
            if (count > 0)
            {
                dest.Write(buffer, 0, count);
                continue;
            }
            break;
        }
    }
}
