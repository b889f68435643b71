/*
 * Compresses bytes written to a stream into a bit-packed sequence of blocks, using back-references
 * to earlier data and Huffman-coded symbols. DeflateOutputStream collects writes in an 8192-byte
 * buffer and passes chunks to BlockEncoder.WriteBlock. For each chunk, LzMatcher turns the bytes
 * into a TokenBuffer of literal and length/distance symbols; the encoder counts symbol
 * frequencies, compares the estimated bit cost of stored, fixed and dynamic encodings, and writes
 * the chosen form through BitWriter. LzMatcher keeps earlier input in a SlidingWindow and a
 * HashChain so matches can reach into previous chunks; their positions must be moved together
 * whenever the window shifts. Flush appends a byte-aligned empty block, and disposing writes a
 * final block with the last flag set.
 */
using System;
using System.IO;

[Obsolete]
internal sealed class DeflateCompressor
{
    public DeflateCompressor()
    {
    }
    /// <summary>
    /// Write-only, non-seekable stream: Length and Position always report 0, Seek and SetLength do
    /// nothing, and Read returns 0 without touching the buffer.
    /// </summary>
    public sealed class DeflateOutputStream : Stream, IDisposable
    {
        private Stream innerStream;
        private bool leaveOpen;
        private bool isOpen;
        private BlockEncoder encoder;
        /// <summary>
        /// Holds bytes not yet encoded; bufferCount of them are valid, and every buffered byte is
        /// encoded before any later write so the output keeps input order.
        /// </summary>
        private byte[] buffer;
        private int bufferCount;
        public Stream BaseStream
        {
            get
            {
                return this.innerStream;
            }
        }
        public DeflateOutputStream(Stream baseStream) : this(baseStream, false)
        {
        }
        /// <summary>
        /// The encoder writes straight into baseStream, and leaveOpen decides whether disposing
        /// this stream also disposes baseStream.
        /// </summary>
        public DeflateOutputStream(Stream baseStream, bool leaveOpen)
        {
            this.innerStream = baseStream;
            this.isOpen = true;
            this.leaveOpen = leaveOpen;
            this.encoder = new BlockEncoder(baseStream);
            this.buffer = new byte[8192];
        }
        public override bool CanSeek
        {
            get
            {
                return false;
            }
        }
        public override bool CanRead
        {
            get
            {
                return false;
            }
        }
        public override bool CanWrite
        {
            get
            {
                return true;
            }
        }
        public override long Length
        {
            get
            {
                return 0L;
            }
        }
        public override long Position
        {
            get
            {
                return 0L;
            }
            set
            {
            }
        }
        public override long Seek(long offset, SeekOrigin origin)
        {
            return 0L;
        }
        public override void SetLength(long value)
        {
        }
        private void EnsureOpen()
        {
            if (!this.isOpen)
            {
                throw new InvalidOperationException("Stream is closed.");
            }
        }
        public override int Read(byte[] buffer, int offset, int count)
        {
            return 0;
        }
        /// <summary>
        /// Example: with 5000 bytes buffered, a 4000-byte write exceeds 8192, so the 5000 bytes are
        /// encoded as one block and the 4000 are then buffered. Any write of 8192 or more triggers
        /// that flush first whenever the buffer is non-empty, so large writes never overtake
        /// buffered data.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            this.EnsureOpen();
            if (this.bufferCount + count > 8192)
            {
                this.FlushBuffer();
            }
            if (count >= 8192)
            {
                int written = 0;
                // Large writes are cut into blocks of at most WindowSize bytes. For 70000 bytes
                // this loop writes 32768 twice, and the final call writes the remaining 4464.
                while (count - written > BlockEncoder.WindowSize)
                {
                    this.encoder.WriteBlock(buffer, offset + written, BlockEncoder.WindowSize, false);
                    written += BlockEncoder.WindowSize;
                }
                this.encoder.WriteBlock(buffer, offset + written, count - written, false);
                return;
            }
            else
            {
                Array.Copy(buffer, offset, this.buffer, this.bufferCount, count);
                this.bufferCount += count;
                // A buffer that is exactly full is encoded at once, so it never sits full between
                // calls.
                if (this.bufferCount == 8192)
                {
                    this.FlushBuffer();
                    return;
                }
            }
        }
        /// <summary>
        /// Encodes the pending bytes as a non-final block; an empty buffer writes nothing.
        /// </summary>
        private void FlushBuffer()
        {
            if (this.bufferCount > 0)
            {
                this.encoder.WriteBlock(this.buffer, 0, this.bufferCount, false);
                this.bufferCount = 0;
            }
        }
        /// <summary>
        /// After pending data, FlushBlock(true, false) appends an aligned empty block. This leaves
        /// the bit writer on a byte boundary, so every bit written so far has reached the base
        /// stream before it is flushed.
        /// </summary>
        public override void Flush()
        {
            this.EnsureOpen();
            if (this.bufferCount > 0)
            {
                this.FlushBuffer();
            }
            this.encoder.FlushBlock(true, false);
            this.BaseStream.Flush();
        }
        /// <summary>
        /// Pending data becomes the final block; with nothing pending, an empty fixed block carries
        /// the last flag. Both calls pass last = true, which pads the final partial byte out to the
        /// stream.
        /// </summary>
        private void Finish()
        {
            if (this.bufferCount > 0)
            {
                this.encoder.WriteBlock(this.buffer, 0, this.bufferCount, true);
                return;
            }
            this.encoder.FlushBlock(false, true);
        }
        /// <summary>
        /// Only the first call finishes the output and releases the buffer and encoder; later calls
        /// skip that part. Stream.Dispose is called on every call.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (this.isOpen)
            {
                this.Finish();
                this.buffer = null;
                this.encoder = null;
                if (!this.leaveOpen)
                {
                    this.innerStream.Dispose();
                    this.innerStream = null;
                }
                this.isOpen = false;
            }
            this.Dispose();
        }
    }
    /// <summary>
    /// Every block starts with a one-bit last flag, followed by a block-type field that is
    /// BlockTypeBits wide.
    /// </summary>
    public sealed class BlockEncoder
    {
        public const int WindowSize = 32768;
        private Stream outputStream;
        private BitWriter bitWriter;
        private LzMatcher matcher;
        /// <summary>
        /// These static fields use -1 to mean unset, so the getters return built-in defaults. A
        /// setter changes the value for every encoder in the process, and setting -1 restores the
        /// default.
        /// </summary>
        private static int blockTypeBits = -1;
        private static int storedLengthComplement = -1;
        private static int storedBlockType = -1;
        private static int fixedBlockType = -1;
        private static int dynamicBlockType = -1;
        public Stream OutputStream
        {
            get
            {
                return this.outputStream;
            }
        }
        public static int BlockTypeBits
        {
            get
            {
                if (BlockEncoder.blockTypeBits == -1)
                {
                    return 4;
                }
                return BlockEncoder.blockTypeBits;
            }
            set
            {
                BlockEncoder.blockTypeBits = value;
            }
        }
        public static int StoredLengthComplement
        {
            get
            {
                if (BlockEncoder.storedLengthComplement == -1)
                {
                    return 59606;
                }
                return BlockEncoder.storedLengthComplement;
            }
            set
            {
                BlockEncoder.storedLengthComplement = value;
            }
        }
        public static int StoredBlockType
        {
            get
            {
                if (BlockEncoder.storedBlockType == -1)
                {
                    return 2;
                }
                return BlockEncoder.storedBlockType;
            }
            set
            {
                BlockEncoder.storedBlockType = value;
            }
        }
        public static int FixedBlockType
        {
            get
            {
                if (BlockEncoder.fixedBlockType == -1)
                {
                    return 13;
                }
                return BlockEncoder.fixedBlockType;
            }
            set
            {
                BlockEncoder.fixedBlockType = value;
            }
        }
        public static int DynamicBlockType
        {
            get
            {
                if (BlockEncoder.dynamicBlockType == -1)
                {
                    return 9;
                }
                return BlockEncoder.dynamicBlockType;
            }
            set
            {
                BlockEncoder.dynamicBlockType = value;
            }
        }
        public BlockEncoder(Stream output)
        {
            this.outputStream = output;
            this.bitWriter = new BitWriter(output);
            this.matcher = new LzMatcher();
        }
        /// <summary>
        /// Token layout: a symbol of 256 or below takes one slot in codes. A symbol above 256 takes
        /// four slots (length code, length extra value, distance code, distance extra value) and
        /// two entries in extras holding the extra-bit counts. Example: codes [65, 257, 0, 3, 0,
        /// 256] counts literals 65, 257 and 256 once each and distance code 3 once.
        /// </summary>
        internal void CountSymbolFrequencies(TokenBuffer tokens, out int[] literalFrequencies, out int[] distanceFrequencies, out int extraBits)
        {
            int codeIndex = 0, extraIndex = 0;
            literalFrequencies = new int[286];
            distanceFrequencies = new int[30];
            extraBits = 0;
            while (codeIndex < tokens.codes.jq)
            {
                ushort symbol = (ushort)tokens.codes[codeIndex];
                if (symbol > 256)
                {
                    literalFrequencies[symbol]++;
                    distanceFrequencies[(ushort)tokens.codes[codeIndex + 2]]++;
                    codeIndex += 4;
                    // extraBits totals the extra bits of both fields of every match, which are
                    // written alongside the Huffman codes whichever encoding is chosen.
                    extraBits += tokens.extras[extraIndex] + tokens.extras[extraIndex + 1];
                    extraIndex += 2;
                }
                else
                {
                    literalFrequencies[symbol]++;
                    codeIndex++;
                }
            }
        }
        /// <summary>
        /// With align set, the block-type bits are followed by padding to a byte boundary and the
        /// 16-bit length field of an empty stored block. Without it, the fixed type and only the
        /// end-of-block code are written.
        /// </summary>
        public void FlushBlock(bool align, bool last)
        {
            // The last flag goes out first, before the type field, as in every block this encoder
            // writes.
            this.bitWriter.WriteBit(last);
            if (align)
            {
                // After FlushBits the writer is byte-aligned, so the 16-bit field that follows
                // fills exactly two bytes. No data bytes follow it.
                this.bitWriter.WriteBits(BlockEncoder.StoredBlockType, BlockEncoder.BlockTypeBits);
                this.bitWriter.FlushBits();
                this.bitWriter.WriteBits(0 ^ BlockEncoder.StoredLengthComplement, 16);
            }
            else
            {
                this.bitWriter.WriteBits(BlockEncoder.FixedBlockType, BlockEncoder.BlockTypeBits);
                HuffmanCode endCode = HuffmanTables.cq[256];
                this.bitWriter.WriteHuffmanCode(endCode.dy, endCode.dz);
            }
            // A final block pads its partial byte so the output ends on a byte boundary.
            if (last)
            {
                this.bitWriter.FlushBits();
            }
        }
        /// <summary>
        /// Writes the header and the length field, then sends the raw bytes straight to the stream.
        /// This is only correct because FlushBits aligned the writer and the 16 bits just written
        /// leave no partial byte behind.
        /// </summary>
        public void WriteStoredBlock(byte[] data, int index, int length, bool last)
        {
            int complement = default(int);
            this.bitWriter.WriteBit(last);
            this.bitWriter.WriteBits(BlockEncoder.StoredBlockType, BlockEncoder.BlockTypeBits);
            this.bitWriter.FlushBits();
            // The cast below keeps only the low 16 bits of the XORed length.
            complement = length ^ BlockEncoder.StoredLengthComplement;
            this.bitWriter.WriteBits((ushort)complement, 16);
            this.WriteRaw(data, index, length);
        }
        /// <summary>
        /// Builds tokens, prices three encodings and writes one of them. The matcher keeps its
        /// window across calls, so tokens may refer to bytes from earlier blocks.
        /// </summary>
        public void WriteBlock(byte[] data, int index, int length, bool last)
        {
            int[] literalFrequencies, distanceFrequencies;
            int extraBits;
            int[] literalLengths, distanceLengths;
            int storedBits, storedComplement;
            HuffmanCode[] literalCodes, distanceCodes;
            TokenBuffer tokens = this.matcher.Tokenize(data, index, length);
            // The end symbol 256 is appended before counting so it receives a code in every table.
            tokens.AddEndOfBlock();
            this.CountSymbolFrequencies(tokens, out literalFrequencies, out distanceFrequencies, out extraBits);
            literalLengths = HuffmanTables.dj(literalFrequencies);
            distanceLengths = HuffmanTables.dj(distanceFrequencies);
            // Stored cost is 4 header bytes plus the data bytes, so 1000 bytes cost 32032 bits.
            // The adjustment below depends on FreeBits: bitCount 3 gives FreeBits 5 and adds 2,
            // while bitCount 6 gives FreeBits 2 and adds 7.
            storedBits = (4 + length) * 8;
            if (this.bitWriter.FreeBits < 3)
            {
                storedBits += 5 + this.bitWriter.FreeBits;
            }
            else
            {
                storedBits += this.bitWriter.FreeBits - 3;
            }
            // dynamicBits leaves out the header. Its estimate is only computed below when dynamic
            // coding looks cheaper without it.
            int dynamicBits = HuffmanTables.cy(literalLengths, literalFrequencies) + HuffmanTables.cy(distanceLengths, distanceFrequencies) + extraBits;
            int fixedBits = HuffmanTables.cz(literalLengths, distanceLengths) + extraBits;
            bool useFixedOrStored = fixedBits <= dynamicBits || storedBits <= dynamicBits;
            if (!useFixedOrStored)
            {
                int dynamicTotal = dynamicBits + this.EstimateDynamicHeaderBits(literalLengths, distanceLengths);
                useFixedOrStored = fixedBits <= dynamicTotal || storedBits <= dynamicTotal;
            }
            // Stored coding needs both conditions, so it must be strictly cheaper than fixed; on a
            // tie, fixed coding is used.
            bool storedSmaller = storedBits < fixedBits;
            this.bitWriter.WriteBit(last);
            if (storedSmaller && useFixedOrStored)
            {
                this.bitWriter.WriteBits(BlockEncoder.StoredBlockType, BlockEncoder.BlockTypeBits);
                this.bitWriter.FlushBits();
                storedComplement = length ^ BlockEncoder.StoredLengthComplement;
                this.bitWriter.WriteBits(storedComplement, 16);
                // The writer is already aligned after the 16-bit field, so this writes nothing;
                // the raw bytes then go directly to the stream.
                this.bitWriter.FlushBits();
                this.WriteRaw(data, index, length);
            }
            else
            {
                if (useFixedOrStored)
                {
                    this.bitWriter.WriteBits(BlockEncoder.FixedBlockType, BlockEncoder.BlockTypeBits);
                    literalCodes = HuffmanTables.cq;
                    distanceCodes = HuffmanTables.cr;
                }
                else
                {
                    // The header goes out before the tokens, and the token codes come from the
                    // same length arrays the header describes.
                    this.bitWriter.WriteBits(BlockEncoder.DynamicBlockType, BlockEncoder.BlockTypeBits);
                    this.WriteDynamicHeader(literalLengths, distanceLengths);
                    literalCodes = HuffmanTables.da(literalLengths);
                    distanceCodes = HuffmanTables.da(distanceLengths);
                }
                this.WriteTokens(tokens, literalCodes, distanceCodes);
            }
            if (last)
            {
                this.bitWriter.FlushBits();
            }
        }
        /// <summary>
        /// A fresh matcher drops the window and hash history, so later blocks cannot refer back to
        /// data written before the reset.
        /// </summary>
        public void ResetMatcher()
        {
            this.matcher = new LzMatcher();
        }
        /// <summary>
        /// Walks the same layout as CountSymbolFrequencies, but extraIndex advances once per field.
        /// A match writes its length code, the length extra value from the next slot, then the
        /// distance code two slots on and its extra value.
        /// </summary>
        private void WriteTokens(TokenBuffer tokens, HuffmanCode[] literalCodes, HuffmanCode[] distanceCodes)
        {
            int codeIndex = 0;
            int extraIndex = 0;
            HuffmanCode code;
            while (codeIndex < tokens.codes.jq)
            {
                int symbol = (ushort)tokens.codes[codeIndex];
                if (symbol <= 256)
                {
                    code = literalCodes[symbol];
                    this.bitWriter.WriteHuffmanCode(code.dy, code.dz);
                    codeIndex++;
                    continue;
                }
                code = literalCodes[symbol];
                this.bitWriter.WriteHuffmanCode(code.dy, code.dz);
                // Fields with zero extra bits write nothing after their code.
                if (tokens.extras[extraIndex] > 0)
                {
                    this.bitWriter.WriteBits((ushort)tokens.codes[codeIndex + 1], tokens.extras[extraIndex]);
                }
                codeIndex += 2;
                extraIndex++;
                code = distanceCodes[(ushort)tokens.codes[codeIndex]];
                this.bitWriter.WriteHuffmanCode(code.dy, code.dz);
                if (tokens.extras[extraIndex] > 0)
                {
                    this.bitWriter.WriteBits((ushort)tokens.codes[codeIndex + 1], tokens.extras[extraIndex]);
                }
                codeIndex += 2;
                extraIndex++;
            }
        }
        /// <summary>
        /// Bypasses BitWriter, so callers must leave it byte-aligned with no pending bits first.
        /// </summary>
        private void WriteRaw(byte[] data, int index, int length)
        {
            this.OutputStream.Write(data, index, length);
        }
        /// <summary>
        /// Trailing zero lengths are trimmed, keeping at least 257 literal and 1 distance entries.
        /// Example: if the last non-zero literal length is at index 265, literalCount is 266 and
        /// the 5-bit field holds 9.
        /// </summary>
        private void WriteDynamicHeader(int[] literalLengths, int[] distanceLengths)
        {
            int[] encodedLengths;
            int distanceCountField, codeLengthCountField;
            HuffmanCode[] codeLengthCodes;
            int[] codeLengthFrequencies = new int[19];
            int literalCount = 286;
            while (literalCount > 257 && literalLengths[literalCount - 1] == 0)
            {
                literalCount--;
            }
            int distanceCount = 30;
            while (distanceCount > 1 && distanceLengths[distanceCount - 1] == 0)
            {
                distanceCount--;
            }
            int[] allLengths = new int[literalCount + distanceCount];
            Array.Copy(literalLengths, 0, allLengths, 0, literalCount);
            Array.Copy(distanceLengths, 0, allLengths, literalCount, distanceCount);
            int i, j;
            // In the sequence returned by dl, an entry of 16 or more is followed by a value slot.
            // The counting loop skips that slot, and the writing loop below emits it using the
            // number of bits returned by dk.
            encodedLengths = HuffmanTables.dl(allLengths, 0, allLengths.Length);
            for (i = 0; i < encodedLengths.Length; i++)
            {
                codeLengthFrequencies[encodedLengths[i]]++;
                if (encodedLengths[i] >= 16)
                {
                    i++;
                }
            }
            int[] codeLengthLengths = HuffmanTables.di(codeLengthFrequencies, 7);
            int[] order = HuffmanTables.ct;
            int codeLengthCount = 19;
            // Trailing entries whose lengths are zero in the ct order are dropped, keeping at
            // least 4; 19 used entries give a 4-bit field of 15.
            while (codeLengthCount > 4 && codeLengthLengths[order[codeLengthCount - 1]] == 0)
            {
                codeLengthCount--;
            }
            int literalCountField = literalCount - 257;
            distanceCountField = distanceCount - 1;
            codeLengthCountField = codeLengthCount - 4;
            codeLengthCodes = HuffmanTables.da(codeLengthLengths);
            this.bitWriter.WriteBits(literalCountField, 5);
            this.bitWriter.WriteBits(distanceCountField, 5);
            this.bitWriter.WriteBits(codeLengthCountField, 4);
            // Each code-length length is written in 3 bits, in ct order.
            for (j = 0; j < codeLengthCount; j++)
            {
                this.bitWriter.WriteBits(codeLengthLengths[order[j]], 3);
            }
            for (j = 0; j < encodedLengths.Length; j++)
            {
                int symbol = encodedLengths[j];
                HuffmanCode code = codeLengthCodes[symbol];
                this.bitWriter.WriteHuffmanCode(code.dy, code.dz);
                if (symbol >= 16)
                {
                    j++;
                    this.bitWriter.WriteBits(encodedLengths[j], HuffmanTables.dk(symbol));
                }
            }
        }
        /// <summary>
        /// Prices the header that WriteDynamicHeader would write. Unlike the writer, it runs dl
        /// separately over literal and distance lengths, and it uses dj rather than di for the
        /// code-length lengths, so the estimate can differ from the bits actually written.
        /// </summary>
        private int EstimateDynamicHeaderBits(int[] literalLengths, int[] distanceLengths)
        {
            int codeLengthBits;
            int[] order;
            int codeLengthCount;
            int i, j;
            int[] codeLengthFrequencies = new int[19];
            int extraBits = 0;
            int literalCount = 286;
            while (literalCount > 257 && literalLengths[literalCount - 1] == 0)
            {
                literalCount--;
            }
            int[] encodedLiterals = HuffmanTables.dl(literalLengths, 0, literalCount);
            for (i = 0; i < encodedLiterals.Length; i++)
            {
                codeLengthFrequencies[encodedLiterals[i]]++;
                if (encodedLiterals[i] >= 16)
                {
                    extraBits += HuffmanTables.dk(encodedLiterals[i]);
                    i++;
                }
            }
            int distanceCount = 30;
            while (distanceCount > 1 && distanceLengths[distanceCount - 1] == 0)
            {
                distanceCount--;
            }
            int[] encodedDistances = HuffmanTables.dl(distanceLengths, 0, distanceCount);
            for (j = 0; j < encodedDistances.Length; j++)
            {
                codeLengthFrequencies[encodedDistances[j]]++;
                if (encodedDistances[j] >= 16)
                {
                    extraBits += HuffmanTables.dk(encodedDistances[j]);
                    j++;
                }
            }
            int[] codeLengthLengths = HuffmanTables.dj(codeLengthFrequencies);
            codeLengthBits = HuffmanTables.cy(codeLengthFrequencies, codeLengthLengths);
            order = HuffmanTables.ct;
            codeLengthCount = 19;
            while (codeLengthCount > 4 && codeLengthLengths[order[codeLengthCount - 1]] == 0)
            {
                codeLengthCount--;
            }
            int codeLengthCountField = codeLengthCount - 4;
            // 14 covers the three count fields (5 + 5 + 4 bits), and (field + 4) * 3 is 3 bits per
            // code-length entry kept. With 19 entries that is 14 + 57 bits before codes and
            // extras.
            return 14 + (codeLengthCountField + 4) * 3 + codeLengthBits + extraBits;
        }
    }
    /// <summary>
    /// Tuning for LzMatcher; Default sets GoodLength 8, MaxLazy 32, NiceLength 128 and MaxChain
    /// 256.
    /// </summary>
    private sealed class MatchConfig
    {
        public static readonly MatchConfig Default;
        /// <summary>
        /// Once the best match reaches this length, the chain limit is quartered on each further
        /// hit.
        /// </summary>
        public int GoodLength;
        /// <summary>
        /// A match shorter than this is checked against the next position for a longer one.
        /// </summary>
        public int MaxLazy;
        /// <summary>
        /// A match this long ends the search; a value of 0 or less makes Tokenize emit literals
        /// only.
        /// </summary>
        public int NiceLength;
        /// <summary>
        /// Upper bound on the number of candidates FindLongestMatch tries for one position.
        /// </summary>
        public int MaxChain;
        static MatchConfig()
        {
            MatchConfig.Default = new MatchConfig
            {
                GoodLength = 8,
                MaxLazy = 32,
                NiceLength = 128,
                MaxChain = 256
            };
        }
        public MatchConfig()
        {
        }
    }
    /// <summary>
    /// Keeps up to 65536 bytes of history in the window and a 32768-entry hash chain whose position
    /// advances in step with window indices, so hash distances are also window distances.
    /// </summary>
    private sealed class LzMatcher
    {
        private SlidingWindow window;
        private HashChain hashChain;
        private MatchConfig settings;
        /// <summary>
        /// Window index below which every position has been inserted into or skipped over by the
        /// hash chain.
        /// </summary>
        private int hashedPosition = 0;
        internal MatchConfig Settings
        {
            get
            {
                return this.settings;
            }
        }
        internal LzMatcher() : this(MatchConfig.Default)
        {
        }
        internal LzMatcher(MatchConfig config)
        {
            this.settings = config;
            this.hashChain = new HashChain(32768);
            this.hashedPosition = 0;
            this.window = new SlidingWindow(65536);
        }
        /// <summary>
        /// When the new bytes would overflow the window, only its last 32768 bytes are kept.
        /// Example: Count 60000 plus 8192 exceeds 65536, so shift is 27232. The DeflateOutputStream
        /// path caps each call at 32768 bytes, which keeps shift positive.
        /// </summary>
        public void AddData(byte[] data, int offset, int count)
        {
            int shift;
            if (this.window.Count + count > this.window.Capacity)
            {
                shift = this.window.Count - 32768;
                // Positions dropped before being hashed are skipped with Advance, so the chain
                // position stays in step with the shifted window.
                if (this.hashedPosition >= shift)
                {
                    this.hashedPosition -= shift;
                }
                else
                {
                    this.hashChain.Advance(shift - this.hashedPosition);
                    this.hashedPosition = 0;
                }
                this.window.Shift(shift);
            }
            this.window.Write2(data, offset, count);
        }
        /// <summary>
        /// Uses the same shift rule as AddData, then appends the data. Positions left unhashed by
        /// AddData or by the previous call are inserted before tokenizing the new bytes, which
        /// start at the window index start.
        /// </summary>
        public TokenBuffer Tokenize(byte[] data, int offset, int count)
        {
            int start, shift;
            if (this.window.Count + count > this.window.Capacity)
            {
                shift = this.window.Count - 32768;
                if (this.hashedPosition >= shift)
                {
                    this.hashedPosition -= shift;
                }
                else
                {
                    this.hashChain.Advance(shift - this.hashedPosition);
                    this.hashedPosition = 0;
                }
                this.window.Shift(shift);
            }
            start = this.window.Count;
            this.window.Write2(data, offset, count);
            if (this.hashedPosition < start)
            {
                this.hashChain.InsertRange(this.window.Buffer, this.hashedPosition, start - this.hashedPosition);
            }
            if (this.Settings.NiceLength > 0)
            {
                return this.TokenizeLazy(this.hashChain, this.window.Buffer, start, count, out this.hashedPosition);
            }
            else
            {
                return this.TokenizeLiterals(this.window.Buffer, start, count);
            }
        }
        /// <summary>
        /// Emits one literal per byte with no matching; byteCount grows by count.
        /// </summary>
        private TokenBuffer TokenizeLiterals(byte[] data, int offset, int count)
        {
            int i = 0;
            TokenBuffer tokens = new TokenBuffer();
            for (; i < count; i++)
            {
                tokens.AddLiteral(data[i]);
            }
            return tokens;
        }
        /// <summary>
        /// Greedy matching with one step of lookahead. The loop stops two bytes before the end
        /// because Hash reads three bytes; those last bytes become literals and are hashed on the
        /// next call.
        /// </summary>
        private TokenBuffer TokenizeLazy(HashChain chain, byte[] data, int offset, int length, out int hashedPosition)
        {
            TokenBuffer tokens = new TokenBuffer();
            MatchResult? pendingMatch = null;
            int position = 0;
            while (position < length - 2)
            {
                HashChain.MatchCandidate candidate = chain.FindCandidate(data, offset + position);
                if (candidate != null)
                {
                    MatchResult match;
                    if (pendingMatch != null)
                    {
                        match = pendingMatch.Value;
                        pendingMatch = null;
                    }
                    else
                    {
                        match = this.FindLongestMatch(data, offset, length, position, candidate, 3);
                    }
                    bool useMatch = match.Length2 >= 3;
                    // For a match shorter than MaxLazy, the next position is searched for a match
                    // at least one byte longer. Example: length 4 here and 6 at position + 1 gives
                    // a literal now and the 6-byte match on the next pass, reused from
                    // pendingMatch.
                    if (useMatch && position < length - 3 && match.Length2 < this.settings.MaxLazy)
                    {
                        HashChain.MatchCandidate nextCandidate = chain.FindCandidate(data, offset + position + 1);
                        if (nextCandidate != null)
                        {
                            MatchResult nextMatch = this.FindLongestMatch(data, offset, length, position + 1, nextCandidate, match.Length2 + 1);
                            if (nextMatch.Length2 > match.Length2)
                            {
                                pendingMatch = nextMatch;
                                useMatch = false;
                            }
                        }
                    }
                    if (useMatch)
                    {
                        // The Distance field holds the match start relative to offset, so
                        // subtracting it gives the backward distance: at position 100, a candidate
                        // 40 back gives start 60 and distance 40.
                        tokens.AddMatch(position - match.Distance, match.Length2);
                        chain.Insert(data, offset + position);
                        position += match.Length2;
                        // Only a match's first position is hashed. Advance moves the chain
                        // position past the rest, so later distances still line up with data
                        // indices.
                        chain.Advance(match.Length2 - 1);
                    }
                    else
                    {
                        tokens.AddLiteral(data[offset + position]);
                        chain.Insert(data, offset + position);
                        position++;
                    }
                }
                else
                {
                    tokens.AddLiteral(data[offset + position]);
                    chain.Insert(data, offset + position);
                    position++;
                }
            }
            // Reported through the out parameter into the matcher's hashedPosition; the tail bytes
            // after it are hashed on the next Tokenize.
            hashedPosition = offset + position;
            for (; position < length; position++)
            {
                tokens.AddLiteral(data[offset + position]);
            }
            return tokens;
        }
        /// <summary>
        /// Scans candidates nearest first. Returns length 0 and position -1 when nothing matches,
        /// and length is capped at 258 and at the bytes remaining.
        /// </summary>
        private MatchResult FindLongestMatch(byte[] data, int offset, int length, int position, HashChain.MatchCandidate candidate, int minLength)
        {
            int bestLength = 0, bestPosition = -1, tries = 0, checkIndex = minLength - 1;
            int current = offset + position;
            int chainLimit = this.settings.MaxChain;
            while (candidate.TryNext())
            {
                int matchLength = 0;
                int matchPosition = position - candidate.Distance;
                if (position + checkIndex >= length)
                {
                    break;
                }
                int start = offset + matchPosition;
                // Quick filter: a candidate can only beat the current best if it matches at
                // checkIndex, which starts at minLength - 1 and then follows the best length.
                if (data[start + checkIndex] == data[current + checkIndex])
                {
                    while (matchLength < 258 && position + matchLength < length && data[start + matchLength] == data[current + matchLength])
                    {
                        matchLength++;
                    }
                    // With >=, an equally long candidate replaces the best; candidates come
                    // nearest first, so the farther one wins a tie.
                    if (matchLength >= bestLength)
                    {
                        bestLength = matchLength;
                        checkIndex = matchLength;
                        bestPosition = matchPosition;
                        if (bestLength >= this.settings.NiceLength)
                        {
                            break;
                        }
                    }
                    // Each hit while the best is at least GoodLength quarters the limit again, for
                    // example 256, then 64, then 16.
                    if (bestLength >= this.settings.GoodLength)
                    {
                        chainLimit >>= 2;
                    }
                }
                // Every candidate counts toward the limit, including those rejected by the filter.
                if ((tries = tries + 1) >= chainLimit)
                {
                    break;
                }
            }
            return new MatchResult
            {
                Length2 = bestLength,
                Distance = bestPosition
            };
        }
        internal struct MatchResult
        {
            public int Distance;
            public int Length2;
        }
    }
    /// <summary>
    /// Hash chains keyed by an 8-bit hash of three bytes; a position is the number of inserts and
    /// advances so far.
    /// </summary>
    private sealed class HashChain
    {
        private int windowSize;
        /// <summary>
        /// Ring of gaps indexed by position modulo windowSize; each entry is the distance back to
        /// the previous position with the same hash, and 0 ends the chain.
        /// </summary>
        private ushort[] chain;
        /// <summary>
        /// Latest position for each hash, with 65535 meaning empty.
        /// </summary>
        private int[] heads;
        private int position;
        internal HashChain(int size)
        {
            int i;
            this.windowSize = size;
            this.chain = new ushort[this.windowSize];
            this.heads = new int[256];
            for (i = 0; i < 256; i++)
            {
                this.heads[i] = 65535;
            }
        }
        internal void Reset()
        {
            int i;
            this.position = 0;
            for (i = 0; i < 256; i++)
            {
                this.heads[i] = 65535;
            }
        }
        /// <summary>
        /// Returns null when the bucket is empty or its newest entry is more than windowSize back.
        /// Otherwise the candidate starts at the distance from the current position to that entry.
        /// </summary>
        internal MatchCandidate FindCandidate(byte[] data, int index)
        {
            int hash = HashChain.Hash(data, index);
            if (this.heads[hash] == 65535)
            {
                return null;
            }
            if (this.position - this.heads[hash] > this.windowSize)
            {
                return null;
            }
            return new MatchCandidate(this, this.position - this.heads[hash]);
        }
        internal void Insert(byte[] data, int index)
        {
            int slot, rebase, i;
            int hash = HashChain.Hash(data, index);
            slot = this.position % this.windowSize;
            // Gaps are stored only when they fall within the window, so they fit in a ushort;
            // older predecessors end the chain with 0.
            if (this.heads[hash] == 65535 || this.position - this.heads[hash] >= this.windowSize)
            {
                this.chain[slot] = 0;
            }
            else
            {
                this.chain[slot] = (ushort)(this.position - this.heads[hash]);
            }
            this.heads[hash] = this.position;
            // At 16777216 the positions are rebased by a multiple of windowSize, so ring slots
            // (position % windowSize) keep their meaning. Example: rebase = 16777216 - 32768 =
            // 16744448, which is already a multiple, so position becomes 32768.
            if (++this.position < 16777216)
            {
                return;
            }
            rebase = this.position - this.windowSize;
            rebase -= rebase % this.windowSize;
            for (i = 0; i < this.heads.Length; i++)
            {
                if (this.heads[i] < rebase)
                {
                    this.heads[i] = 0;
                    continue;
                }
                this.heads[i] -= rebase;
            }
            this.position -= rebase;
        }
        internal void InsertRange(byte[] data, int index, int count)
        {
            int i = 0;
            for (; i < count; i++)
            {
                this.Insert(data, index + i);
            }
        }
        /// <summary>
        /// Skips positions without hashing them, so lookups that follow measure distances against
        /// the advanced position.
        /// </summary>
        internal void Advance(int count)
        {
            this.position += count;
        }
        /// <summary>
        /// Adds three bytes and keeps the low 8 bits: 200 + 100 + 10 = 310 gives bucket 54. Reads
        /// data[index + 2], so the caller must keep two bytes after index.
        /// </summary>
        private static int Hash(byte[] data, int index)
        {
            return (byte)(data[index] + data[index + 1] + data[index + 2]);
        }
        /// <summary>
        /// Iterator over one chain: the first TryNext yields the head distance, and each later call
        /// adds the stored gap.
        /// </summary>
        internal sealed class MatchCandidate
        {
            private HashChain owner;
            private int distance;
            private int state;
            internal int Distance
            {
                get
                {
                    return this.distance;
                }
            }
            internal MatchCandidate(HashChain owner, int distance)
            {
                this.owner = owner;
                this.distance = distance;
            }
            internal bool TryNext()
            {
                if (this.state == 0)
                {
                    this.state = 1;
                    return true;
                }
                else if (this.state == 1)
                {
                    // The slot for the current candidate is its position in the ring, the chain
                    // position minus distance. The walk ends at a 0 gap or beyond windowSize, and
                    // after that TryNext keeps returning false.
                    ushort step = this.owner.chain[(this.owner.position - this.distance) % this.owner.windowSize];
                    if (step != 0)
                    {
                        this.distance += step;
                        if (this.distance <= this.owner.windowSize)
                        {
                            return true;
                        }
                    }
                    this.state = 2;
                }
                return false;
            }
        }
    }
    /// <summary>
    /// Fixed-size byte window; appends go after Count, and Array.Copy throws if they do not fit.
    /// </summary>
    private sealed class SlidingWindow
    {
        private int capacity;
        private byte[] buffer;
        private int count;
        public byte[] Buffer
        {
            get
            {
                return this.buffer;
            }
        }
        public int Capacity
        {
            get
            {
                return this.capacity;
            }
        }
        public int Count
        {
            get
            {
                return this.count;
            }
        }
        public SlidingWindow(int capacity)
        {
            this.capacity = capacity;
            this.buffer = new byte[capacity];
            this.count = 0;
        }
        public void Write2(byte[] data, int offset, int length)
        {
            Array.Copy(data, offset, this.buffer, this.count, length);
            this.count += length;
        }
        /// <summary>
        /// Drops the first amount bytes by moving the rest to the front.
        /// </summary>
        public void Shift(int amount)
        {
            Array.Copy(this.buffer, amount, this.buffer, 0, this.Count - amount);
            this.count -= amount;
        }
        /// <summary>
        /// Resets the count only; old bytes stay in the buffer.
        /// </summary>
        public void Clear()
        {
            this.count = 0;
        }
    }
    /// <summary>
    /// A literal takes one code slot. A match takes four code slots and two extras entries, and the
    /// end symbol takes one code slot.
    /// </summary>
    public sealed class TokenBuffer
    {
        /// <summary>
        /// Input bytes covered by the tokens: one per literal, length per match, none for the end
        /// symbol.
        /// </summary>
        internal int byteCount;
        internal SymbolList codes = new SymbolList();
        internal SymbolList extras = new SymbolList();
        public TokenBuffer()
        {
        }
        public void AddLiteral(byte value)
        {
            this.codes.dw(value);
            this.byteCount++;
        }
        public void AddMatch(int distance, int length)
        {
            int distanceCode, distanceExtra, distanceExtraBits;
            int lengthCode, lengthExtra, lengthExtraBits;
            // dg and dh turn the length and distance into a code, an extra value and an extra-bit
            // count each; the counts go to extras, in the order WriteTokens reads them.
            HuffmanTables.dg(length, out lengthCode, out lengthExtra, out lengthExtraBits);
            HuffmanTables.dh(distance, out distanceCode, out distanceExtra, out distanceExtraBits);
            this.codes.dw((ushort)lengthCode);
            this.codes.dw((ushort)lengthExtra);
            this.extras.dw((byte)lengthExtraBits);
            this.codes.dw((ushort)distanceCode);
            this.codes.dw((ushort)distanceExtra);
            this.extras.dw((byte)distanceExtraBits);
            this.byteCount += length;
        }
        internal void AddEndOfBlock()
        {
            this.codes.dw(256);
        }
    }
    /// <summary>
    /// Packs bits least significant first: new bits go above those already held, and whole bytes
    /// leave from the low end.
    /// </summary>
    private sealed class BitWriter
    {
        private uint bitBuffer = 0;
        private int bitCount = 0;
        private Stream output;
        internal Stream Output
        {
            get
            {
                return this.output;
            }
        }
        /// <summary>
        /// (32 - bitCount) % 8: bitCount 0 gives 0 and bitCount 3 gives 5.
        /// </summary>
        internal int FreeBits
        {
            get
            {
                return (32 - this.bitCount) % 8;
            }
        }
        internal BitWriter(Stream output)
        {
            this.output = output;
        }
        internal void WriteBit(bool bit)
        {
            this.WriteBits(bit != false ? 1 : 0, 1);
        }
        /// <summary>
        /// Example: with 3 bits held, writing 2 bits leaves 5 and emits nothing; writing 8 more
        /// emits one byte and keeps 5. bitCount stays below 8 after each call, and the checked cast
        /// throws OverflowException on a negative value.
        /// </summary>
        internal void WriteBits(int value, int count)
        {
            uint bits = this.bitBuffer | checked((uint)value) << this.bitCount;
            int total;
            for (total = this.bitCount + count; total >= 8; total -= 8)
            {
                this.Output.WriteByte((byte)bits);
                bits >>= 8;
            }
            this.bitBuffer = bits;
            this.bitCount = total;
        }
        /// <summary>
        /// Reverses the low length bits, so the code's most significant bit goes out first: code
        /// 0b110 with length 3 is sent as 0b011.
        /// </summary>
        internal void WriteHuffmanCode(int code, int length)
        {
            int reversed = 0;
            for (int i = length - 1; i >= 0; i--)
            {
                reversed <<= 1;
                reversed |= code & 1;
                code >>= 1;
            }
            this.WriteBits(reversed, length);
        }
        /// <summary>
        /// Emits a partial byte, padding it out to a byte boundary; it does nothing when already
        /// aligned.
        /// </summary>
        internal void FlushBits()
        {
            if (this.bitCount > 0)
            {
                this.Output.WriteByte((byte)this.bitBuffer);
                this.bitBuffer = 0U;
                this.bitCount = 0;
            }
        }
    }
}
