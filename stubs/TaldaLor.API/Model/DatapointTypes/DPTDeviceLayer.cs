// Stand-in for the TaldaLor.API KNX SDK, which is not available: only the members this code calls.
using System;

namespace TaldaLor.API.Model.DatapointTypes
{
    /// <summary>An RGB colour, the value of DPT 232.600.</summary>
    public class DPTColourRGBType
    {
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
    }

    /// <summary>DPT 232.600 DPT_Colour_RGB: three bytes R, G, B.</summary>
    public class DPTColourRGB : DatapointType<DPTColourRGBType>
    {
        public const string IDENTIFIER = "232.600";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Colour_RGB";
        public override int DataLengthInBits => 24;

        protected override DPTColourRGBType Decode(byte[] data)
        {
            int i = data.Length - 3;
            return new DPTColourRGBType { R = data[i], G = data[i + 1], B = data[i + 2] };
        }

        protected override byte[] Encode(DPTColourRGBType value) => new[] { value.R, value.G, value.B };
    }

    /// <summary>An RGBW colour, the value of DPT 251.600.</summary>
    public class DPTColourRGBWType
    {
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
        public byte W { get; set; }
    }

    /// <summary>DPT 251.600 DPT_Colour_RGBW: R, G, B, W, a reserved byte and the validity bits (all four valid).</summary>
    public class DPTColourRGBW : DatapointType<DPTColourRGBWType>
    {
        public const string IDENTIFIER = "251.600";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Colour_RGBW";
        public override int DataLengthInBits => 48;

        protected override DPTColourRGBWType Decode(byte[] data)
        {
            int i = data.Length - 6;
            return new DPTColourRGBWType { R = data[i], G = data[i + 1], B = data[i + 2], W = data[i + 3] };
        }

        protected override byte[] Encode(DPTColourRGBWType value) => new byte[] { value.R, value.G, value.B, value.W, 0, 0x0F };
    }

    /// <summary>Value of DPT 3.007: direction (true = increase) and step code 0..7 (0 = stop).</summary>
    public class DPTControlDimmingValue
    {
        public bool Increase { get; set; }
        public byte StepCode { get; set; }
    }

    /// <summary>DPT 3.007 DPT_Control_Dimming: 4 bits, bit 3 the direction, bits 0..2 the step code.</summary>
    public class DPTControlDimming : DatapointType<DPTControlDimmingValue>
    {
        public const string IDENTIFIER = "3.007";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Control_Dimming";
        public override int DataLengthInBits => 4;

        protected override DPTControlDimmingValue Decode(byte[] data)
        {
            byte b = data[data.Length - 1];
            return new DPTControlDimmingValue { Increase = (b & 0x08) != 0, StepCode = (byte)(b & 0x07) };
        }

        protected override byte[] Encode(DPTControlDimmingValue value) => new[] { (byte)((value.Increase ? 0x08 : 0) | (value.StepCode & 0x07)) };
    }

    public enum DPTTriggerValues { newDPTTriggerValue = 0, newDPTTriggerValue1 = 1 }

    /// <summary>DPT 1.017 DPT_Trigger: either bit value triggers.</summary>
    public class DPTTrigger : DatapointType1Bit<DPTTriggerValues>
    {
        public const string IDENTIFIER = "1.017";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Trigger";
    }

    /// <summary>DPT 1.007 as a step value (decrease/increase) of a blind's short-time operation.</summary>
    public class DPTStepValue : DatapointType1Bit<DPTStepValues>
    {
        public const string IDENTIFIER = DPTStep.IDENTIFIER;
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Step";
    }

    /// <summary>
    /// DPT 20.102 HVAC mode as some manufacturers (MDT) send it: a one-byte value whose bits 0..3 flag
    /// Comfort, Standby, Economy and Building protection; no bit set means Auto.
    /// </summary>
    public class DPTHVACModeMDTCustom : DatapointTypeEnum8Bit<DPTHVACModeValues>
    {
        public const string IDENTIFIER = "20.102";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_HVACMode";

        protected override DPTHVACModeValues Decode(byte[] data)
        {
            byte b = data[data.Length - 1];
            if ((b & 0x01) != 0) return DPTHVACModeValues.Comfort;
            if ((b & 0x02) != 0) return DPTHVACModeValues.Standby;
            if ((b & 0x04) != 0) return DPTHVACModeValues.Economy;
            if ((b & 0x08) != 0) return DPTHVACModeValues.BuildingProtection;
            return DPTHVACModeValues.Auto;
        }

        protected override byte[] Encode(DPTHVACModeValues value) => new[] { value == DPTHVACModeValues.Auto ? (byte)0 : (byte)(1 << ((int)value - 1)) };
    }

    /// <summary>DPT 17.001 DPT_SceneNumber: scene 0..63 in the low 6 bits.</summary>
    public class DPTSceneNumber : DatapointTypeInteger
    {
        public const string IDENTIFIER = "17.001";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_SceneNumber";
        protected override int Bytes => 1;
        protected override bool Signed => false;
        protected override long Decode(byte[] data) => data[data.Length - 1] & 0x3F;
        protected override byte[] Encode(long value) => new[] { (byte)(value & 0x3F) };
    }

    /// <summary>DPT 18.001 DPT_SceneControl: bit 7 learn, bits 0..5 the scene number.</summary>
    public class DPTSceneControl : DatapointTypeInteger
    {
        public const string IDENTIFIER = "18.001";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_SceneControl";
        protected override int Bytes => 1;
        protected override bool Signed => false;
        protected override long Decode(byte[] data) => data[data.Length - 1] & 0xBF;
        protected override byte[] Encode(long value) => new[] { (byte)(value & 0xBF) };
    }

    /// <summary>DPT 26.001 DPT_SceneInfo: bit 6 inactive, bits 0..5 the scene number.</summary>
    public class DPTSceneInfo : DatapointTypeInteger
    {
        public const string IDENTIFIER = "26.001";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_SceneInfo";
        protected override int Bytes => 1;
        protected override bool Signed => false;
        protected override long Decode(byte[] data) => data[data.Length - 1] & 0x7F;
        protected override byte[] Encode(long value) => new[] { (byte)(value & 0x7F) };
    }

    /// <summary>DPT 238.600 DPT_DALI_Control_Gear_Diagnostic, used as a one-byte scene configuration.</summary>
    public class DPTSceneConfig : DatapointTypeInteger
    {
        public const string IDENTIFIER = "238.600";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_SceneConfig";
        protected override int Bytes => 1;
        protected override bool Signed => false;
    }

    /// <summary>DPT 14.075 sound intensity in W/m².</summary>
    public class DPTValueSoundIntensity : DatapointType4ByteFloat
    {
        public const string IDENTIFIER = "14.075";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Value_Sound_Intensity";
    }
}

namespace TaldaLor.API.Model.DatapointTypes
{
    /// <summary>Value of DPT 10.001: day (0 none, 1 Monday .. 7 Sunday), hour, minute, second.</summary>
    public class DPTTimeOfDayValue
    {
        public int Day { get; set; }
        public int Hour { get; set; }
        public int Minute { get; set; }
        public int Second { get; set; }
    }

    /// <summary>DPT 10.001 DPT_TimeOfDay: 3 bytes, day in bits 5..7 and hour in bits 0..4 of the first.</summary>
    public class DPTTimeOfDay : DatapointType<DPTTimeOfDayValue>
    {
        public const string IDENTIFIER = "10.001";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_TimeOfDay";
        public override int DataLengthInBits => 24;

        protected override DPTTimeOfDayValue Decode(byte[] data)
        {
            int i = data.Length - 3;
            return new DPTTimeOfDayValue { Day = data[i] >> 5, Hour = data[i] & 0x1F, Minute = data[i + 1] & 0x3F, Second = data[i + 2] & 0x3F };
        }

        protected override byte[] Encode(DPTTimeOfDayValue value) =>
            new[] { (byte)(((value.Day & 0x07) << 5) | (value.Hour & 0x1F)), (byte)(value.Minute & 0x3F), (byte)(value.Second & 0x3F) };
    }
}

namespace TaldaLor.API.Model.DatapointTypes
{
    /// <summary>Value of DPT 242.600: CIE x and y chromaticity (0..1) and brightness (0..100 %).</summary>
    public class DPTColourxyYValue
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Brightness { get; set; }
    }

    /// <summary>
    /// DPT 242.600 DPT_Colour_xyY: x and y as 16-bit fractions of 65535, brightness 0..255, then the
    /// validity bits (bit 1 colour valid, bit 0 brightness valid).
    /// </summary>
    public class DPTColourxyY : DatapointType<DPTColourxyYValue>
    {
        public const string IDENTIFIER = "242.600";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Colour_xyY";
        public override int DataLengthInBits => 48;

        protected override DPTColourxyYValue Decode(byte[] data)
        {
            int i = data.Length - 6;
            return new DPTColourxyYValue
            {
                X = ((data[i] << 8) | data[i + 1]) / 65535.0,
                Y = ((data[i + 2] << 8) | data[i + 3]) / 65535.0,
                Brightness = Math.Round(data[i + 4] * 100 / 255.0, 1)
            };
        }

        protected override byte[] Encode(DPTColourxyYValue value)
        {
            int x = (int)Math.Round(Math.Clamp(value.X, 0, 1) * 65535);
            int y = (int)Math.Round(Math.Clamp(value.Y, 0, 1) * 65535);
            byte b = (byte)Math.Round(Math.Clamp(value.Brightness, 0, 100) * 255 / 100);
            return new byte[] { (byte)(x >> 8), (byte)x, (byte)(y >> 8), (byte)y, b, 0x03 };
        }
    }
}
