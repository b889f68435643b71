/*
 * Holds immutable HSV and 8-bit RGB colour values and converts HSV to RGB. HsvToRgb wraps hue into
 * 0..360, clamps saturation and value to 0..1, picks a 60-degree sector and adds the offset m to
 * each channel.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight.HSVColor
{
    /// <summary>A colour as hue (degrees 0..360), saturation and value (fractions 0..1).</summary>
    public class HSV
    {
        public HSV(double h, double s, double v)
        {
            H = h;
            S = s;
            V = v;
        }

        public double H { get; }
        public double S { get; }
        public double V { get; }
    }

    /// <summary>A colour as 8-bit red, green and blue.</summary>
    public class RGB
    {
        public RGB(byte r, byte g, byte b)
        {
            R = r;
            G = g;
            B = b;
        }

        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
    }

    public static class HSVConverters
    {
        /// <summary>Standard HSV to RGB conversion (hue sector and fraction).</summary>
        public static RGB HsvToRgb(HSV hsv)
        {
            // Adding 360 before the second modulo wraps negative hues as well: -30 becomes 330 and
            // 370 becomes 10.
            double h = ((hsv.H % 360) + 360) % 360;
            double s = Math.Clamp(hsv.S, 0, 1);
            double v = Math.Clamp(hsv.V, 0, 1);
            double c = v * s;
            double x = c * (1 - Math.Abs(h / 60 % 2 - 1));
            double m = v - c;
            double r, g, b;
            // Worked example for h=120, s=1, v=1: c=1 and x=1*(1-|2%2-1|)=0, giving sector 2, so
            // r=0, g=1, b=0 and the result is (0,255,0). The default case covers sector 5, hues
            // from 300 to under 360.
            switch ((int)(h / 60))
            {
                case 0: r = c; g = x; b = 0; break;
                case 1: r = x; g = c; b = 0; break;
                case 2: r = 0; g = c; b = x; break;
                case 3: r = 0; g = x; b = c; break;
                case 4: r = x; g = 0; b = c; break;
                default: r = c; g = 0; b = x; break;
            }
            return new RGB((byte)Math.Round((r + m) * 255), (byte)Math.Round((g + m) * 255), (byte)Math.Round((b + m) * 255));
        }
    }
}
