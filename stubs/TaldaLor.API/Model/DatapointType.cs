// Stand-in for the TaldaLor.API KNX SDK, which is not available: only the members this code calls.
using System;
using System.Linq;

namespace TaldaLor.API.Model
{
    /// <summary>
    /// A KNX datapoint type: its number, size and the last payload it handled. Payloads of up to 6 bits are one
    /// byte holding the value in its low bits; longer ones are the data bytes.
    /// </summary>
    public abstract class DatapointType
    {
        /// <summary>Number as ETS writes it, e.g. "1.001".</summary>
        public abstract string ID { get; }

        public string Id => ID;

        public abstract string Name { get; }

        public abstract int DataLengthInBits { get; }

        public byte[] GroupAddress { get; private set; }

        protected byte[] Data { get; set; }

        public void SetGroupAddress(byte[] groupAddress) => GroupAddress = groupAddress;

        /// <summary>Takes the value a telegram carries.</summary>
        public virtual void HandleTelegram(byte[] payload) => Data = payload;

        public byte[] GetData() => Data;

        /// <summary>Payload of a telegram writing the current value.</summary>
        public byte[] GetPayload() => Data;

        public override string ToString() => $"{ID} {Name}";

        /// <summary>Main number of the type ("9.001" gives 9).</summary>
        public int MainNumber => int.TryParse(ID?.Split('.')[0], out int main) ? main : -1;

        /// <summary>Sub number of the type ("9.001" gives 1).</summary>
        public int SubNumber => ID != null && ID.Contains('.') && int.TryParse(ID.Split('.')[1], out int sub) ? sub : -1;

        /// <summary>Whether the type is of the given main number (e.g. 1 for the one-bit types).</summary>
        public static bool operator ==(DatapointType type, int mainNumber) => type is not null && type.MainNumber == mainNumber;

        public static bool operator !=(DatapointType type, int mainNumber) => !(type == mainNumber);

        /// <summary>Whether the type is the given sub type (DPST_9_1 is "9.001").</summary>
        public static bool operator ==(DatapointType type, EDatapointType subType)
        {
            string[] parts = subType.ToString().Split('_');
            return type is not null && type.MainNumber == int.Parse(parts[1]) && type.SubNumber == int.Parse(parts[2]);
        }

        public static bool operator !=(DatapointType type, EDatapointType subType) => !(type == subType);

        /// <summary>Whether the type is of the given value format.</summary>
        public static bool operator ==(DatapointType type, KnxDatapointType format) => type is not null && format switch
        {
            KnxDatapointType.Boolean => type.MainNumber == 1,
            KnxDatapointType.OneByteUnsigned => type.MainNumber == 5,
            KnxDatapointType.OneByteFixPointSigned => type.MainNumber == 6,
            KnxDatapointType.FourByteUnsigned => type.MainNumber == 12,
            _ => false
        };

        public static bool operator !=(DatapointType type, KnxDatapointType format) => !(type == format);

        public override bool Equals(object obj) => ReferenceEquals(this, obj);

        public override int GetHashCode() => base.GetHashCode();
    }

    /// <summary>Datapoint sub types by their KNX number (DPST_main_sub).</summary>
    public enum EDatapointType
    {
        DPST_9_1,
        DPST_9_2,
        DPST_9_4,
        DPST_9_10,
        DPST_9_24
    }

    /// <summary>Value formats of the datapoint types.</summary>
    public enum KnxDatapointType
    {
        Boolean,
        OneByteUnsigned,
        OneByteFixPointSigned,
        FourByteUnsigned
    }

    /// <summary>
    /// A datapoint type whose value is a T.
    /// </summary>
    public abstract class DatapointType<T> : DatapointType
    {
        protected abstract T Decode(byte[] data);

        protected abstract byte[] Encode(T value);

        /// <summary>Value of the last payload; default when there is none.</summary>
        public T GetValue() => Data == null || Data.Length == 0 ? default : Decode(Data);

        public void SetValue(T value) => Data = Encode(value);

        /// <summary>
        /// A value of another static type (018's payload builder binds SetValue at run time with the parsed text):
        /// converted to T, numbers to an enum by their value.
        /// </summary>
        public void SetValue(object value) => SetValue(value is T typed ? typed
            : typeof(T).IsEnum ? (T)Enum.ToObject(typeof(T), value)
            : (T)Convert.ChangeType(value, typeof(T), System.Globalization.CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// One-bit datapoint types (DPT 1.x) whose two states are an enum's 0 and 1.
    /// </summary>
    public abstract class DatapointType1Bit<TEnum> : DatapointType<TEnum> where TEnum : struct, Enum
    {
        public override int DataLengthInBits => 1;

        protected override TEnum Decode(byte[] data) => (TEnum)Enum.ToObject(typeof(TEnum), data[data.Length - 1] & 0x01);

        protected override byte[] Encode(TEnum value) => new[] { (byte)(Convert.ToInt32(value) & 0x01) };
    }

    /// <summary>
    /// 8-bit unsigned datapoint types (DPT 5.x) spanning 0..255 raw onto 0..Range.
    /// </summary>
    public abstract class DatapointType8BitScaled : Templates.MultiStateDPT
    {
        protected abstract double Range { get; }

        public override int DataLengthInBits => 8;

        protected override double Decode(byte[] data) => Math.Round(data[data.Length - 1] * Range / 255.0, 1);

        protected override byte[] Encode(double value) => new[] { (byte)Math.Round(Math.Clamp(value, 0, Range) * 255.0 / Range) };
    }

    /// <summary>
    /// 2-byte KNX float datapoint types (DPT 9.x): 0.01 * M * 2^E, sign and 11-bit mantissa, 4-bit exponent.
    /// </summary>
    public abstract class DatapointType2ByteFloat : DatapointType<double>
    {
        public override int DataLengthInBits => 16;

        protected override double Decode(byte[] data)
        {
            int raw = (data[data.Length - 2] << 8) | data[data.Length - 1];
            int mantissa = raw & 0x07FF;
            if ((raw & 0x8000) != 0)
                mantissa -= 2048;
            int exponent = (raw >> 11) & 0x0F;
            return Math.Round(0.01 * mantissa * (1 << exponent), 2);
        }

        protected override byte[] Encode(double value)
        {
            int mantissa = (int)Math.Round(value * 100);
            int exponent = 0;
            while ((mantissa < -2048 || mantissa > 2047) && exponent < 15)
            {
                mantissa = (int)Math.Round(mantissa / 2.0);
                exponent++;
            }
            int raw = (mantissa < 0 ? 0x8000 : 0) | (exponent << 11) | (mantissa & 0x07FF);
            return new[] { (byte)(raw >> 8), (byte)(raw & 0xFF) };
        }
    }

    /// <summary>
    /// Integer datapoint types of 1, 2 or 4 bytes (DPT 5.010, 7.x, 8.x, 12.x, 13.x), big-endian.
    /// </summary>
    public abstract class DatapointTypeInteger : DatapointType<long>
    {
        protected abstract int Bytes { get; }

        protected abstract bool Signed { get; }

        public override int DataLengthInBits => Bytes * 8;

        protected override long Decode(byte[] data)
        {
            long value = 0;
            for (int i = data.Length - Bytes; i < data.Length; i++)
                value = (value << 8) | data[i];
            long signBit = 1L << (Bytes * 8 - 1);
            return Signed && (value & signBit) != 0 ? value - (signBit << 1) : value;
        }

        protected override byte[] Encode(long value)
        {
            var data = new byte[Bytes];
            for (int i = Bytes - 1; i >= 0; i--, value >>= 8)
                data[i] = (byte)(value & 0xFF);
            return data;
        }
    }

    /// <summary>
    /// 4-byte IEEE float datapoint types (DPT 14.x).
    /// </summary>
    public abstract class DatapointType4ByteFloat : DatapointType<double>
    {
        public override int DataLengthInBits => 32;

        protected override double Decode(byte[] data)
        {
            var bytes = data.Skip(data.Length - 4).Reverse().ToArray();
            return BitConverter.IsLittleEndian ? BitConverter.ToSingle(bytes, 0) : BitConverter.ToSingle(bytes.Reverse().ToArray(), 0);
        }

        protected override byte[] Encode(double value)
        {
            var bytes = BitConverter.GetBytes((float)value);
            return BitConverter.IsLittleEndian ? bytes.Reverse().ToArray() : bytes;
        }
    }

    /// <summary>
    /// One-byte enumeration datapoint types (DPT 20.x).
    /// </summary>
    public abstract class DatapointTypeEnum8Bit<TEnum> : DatapointType<TEnum> where TEnum : struct, Enum
    {
        public override int DataLengthInBits => 8;

        protected override TEnum Decode(byte[] data) => (TEnum)Enum.ToObject(typeof(TEnum), data[data.Length - 1]);

        protected override byte[] Encode(TEnum value) => new[] { (byte)Convert.ToInt32(value) };
    }
}
