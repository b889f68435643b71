/*
 * Converts colours between HSV, RGB and hex strings through static methods with no shared state.
 * HsvToRgb and HsvToHex use a sextant formula in which saturation is 0..1 and brightness sets the
 * output scale. ConvertHSVtoHex and ConvertHSVtoRGB take hue in degrees with saturation and
 * brightness as percentages, the same scales ConvertRGBtoHSV returns, so its output can be fed
 * back into them. Hex results are lowercase with a leading '#'.
 */
namespace GALNOTO.MessageBus.Common.Converters;
using System;
using System.Drawing;
public static class ColorConverters
{
    public static int[] HsvToRgb(double hue, double saturation, double brightness)
    {
        // Channels stay on the scale of brightness and are rounded at the end by Convert.ToInt32,
        // which sends halves to even, so 150.5 becomes 150.
        double r = 0d;
        double g = 0d;
        double b = 0d;
        int[] Rgb = new int[3];

        if (saturation == 0)
        {
            r = brightness;
            g = brightness;
            b = brightness;
        }
        else
        {
            // Hue 360 maps to 0 and other hues are divided by 60, so 0..<360 degrees give sextant
            // h 0..5; h 5, and larger h from hues above 360, go to the default case.
            if (hue == 360d) hue = 0;
            else hue = hue / 60;

            int h = (int)Math.Truncate(hue);
            double f = hue - h;
            // p, q and t are the floor, falling and rising channel values for the sextant; for hue
            // 90, saturation 0.5 and brightness 200, h is 1, f is 0.5, p is 100 and q and t are
            // 150, so case 1 gives (150, 200, 100).
            double p = brightness * (1 - saturation);
            double q = brightness * (1 - saturation * f);
            double t = brightness * (1 - saturation * (1 - f));

            switch (h)
            {
                case 0:
                    r = brightness;
                    g = t;
                    b = p;
                    break;
                case 1:
                    r = q;
                    g = brightness;
                    b = p;
                    break;
                case 2:
                    r = p;
                    g = brightness;
                    b = t;
                    break;
                case 3:
                    r = p;
                    g = q;
                    b = brightness;
                    break;
                case 4:
                    r = t;
                    g = p;
                    b = brightness;
                    break;
                default:
                    r = brightness;
                    g = p;
                    b = q;
                    break;
            }
        }

        //Set 8 Bit Value RGB
        (Rgb[0], Rgb[1], Rgb[2]) = (Convert.ToInt32(r), Convert.ToInt32(g), Convert.ToInt32(b));
        return Rgb;
    }

    /// <summary>
    /// Repeats HsvToRgb's calculation and then formats the result; Color.FromArgb throws
    /// ArgumentException if a rounded channel is outside 0..255, so brightness must lie within that
    /// range.
    /// </summary>
    public static string HsvToHex(double hue, double saturation, double brightness)
    {
        double r = 0d;
        double g = 0d;
        double b = 0d;
        int[] Rgb = new int[3];

        if (saturation == 0)
        {
            r = brightness;
            g = brightness;
            b = brightness;
        }
        else
        {
            if (hue == 360d) hue = 0;
            else hue = hue / 60;

            int h = (int)Math.Truncate(hue);
            double f = hue - h;
            double p = brightness * (1 - saturation);
            double q = brightness * (1 - saturation * f);
            double t = brightness * (1 - saturation * (1 - f));

            switch (h)
            {
                case 0:
                    r = brightness;
                    g = t;
                    b = p;
                    break;
                case 1:
                    r = q;
                    g = brightness;
                    b = p;
                    break;
                case 2:
                    r = p;
                    g = brightness;
                    b = t;
                    break;
                case 3:
                    r = p;
                    g = q;
                    b = brightness;
                    break;
                case 4:
                    r = t;
                    g = p;
                    b = brightness;
                    break;
                default:
                    r = brightness;
                    g = p;
                    b = q;
                    break;
            }
        }

        //Set 8 Bit Value RGB
        (Rgb[0], Rgb[1], Rgb[2]) = (Convert.ToInt32(r), Convert.ToInt32(g), Convert.ToInt32(b));

        //Get Color for hex
        var hexCode = Color.FromArgb(Rgb[0], Rgb[1], Rgb[2]);
        // The Name of a colour built by FromArgb is its ARGB value as lowercase hex, so dropping
        // the leading "ff" alpha turns (150, 200, 100) into "#96c864".
        return $"#{hexCode.Name[2..]}";
    }

    public static string ConvertHSVtoHex(double hue, double saturation, double brightness)
    {
        saturation = saturation * 0.01;
        brightness = brightness * 0.01;

        double c, x, m;
        double[] tmp;

        //Calculation

        c = brightness * saturation;
        // c is the chroma, x the middle channel and m the offset added to all three; hue 120 at
        // 100% saturation and brightness gives c 1, x 0, m 0 and "#00ff00".
        x = c * (1 - Math.Abs((hue / 60) % 2 - 1));
        m = brightness - c;
        tmp = new double[3];

        // A hue outside [0, 360] matches no branch, so the channels stay at 0 and only m is added,
        // which gives a grey.
        if (hue >= 0 && hue < 60)
        {
            tmp[0] = c;
            tmp[1] = x;
            tmp[2] = 0;
        }
        else if (hue >= 60 && hue < 120)
        {
            tmp[0] = x;
            tmp[1] = c;
            tmp[2] = 0;
        }
        else if (hue >= 120 && hue < 180)
        {
            tmp[0] = 0;
            tmp[1] = c;
            tmp[2] = x;
        }
        else if (hue >= 180 && hue < 240)
        {
            tmp[0] = 0;
            tmp[1] = x;
            tmp[2] = c;

        }
        else if (hue >= 240 && hue < 300)
        {
            tmp[0] = x;
            tmp[1] = 0;
            tmp[2] = c;
        }
        else if (hue >= 300 && hue <= 360)
        {
            tmp[0] = c;
            tmp[1] = 0;
            tmp[2] = x;

        }

        //Convert to 8 bit
        tmp[0] = (tmp[0] + m) * 255;
        tmp[1] = (tmp[1] + m) * 255;
        tmp[2] = (tmp[2] + m) * 255;

        // The int casts truncate, and "x2" writes each channel as two lowercase hex digits.
        return $"#{((int)tmp[0]).ToString("x2")}{((int)tmp[1]).ToString("x2")}{((int)tmp[2]).ToString("x2")}";
    }

    /// <summary>
    /// Returns hue in degrees and saturation and brightness in percent; FromArgb throws
    /// ArgumentException for any component outside 0..255.
    /// </summary>
    public static double[] ConvertRGBtoHSV(int r, int g, int b)
    {
        var rgbColor = Color.FromArgb(r, g, b);
        var hsvColor = new double[3];

        //Convert to 0...1 Scala
        double dR = rgbColor.R / 255.0;
        double dG = rgbColor.G / 255.0;
        double dB = rgbColor.B / 255.0;

        //Calc values
        var hueFloat = rgbColor.GetHue();
        // GetHue yields degrees, 0 for greys; (255, 128, 0) gives about 30.1, rounded here to 30.
        hueFloat = (float)Math.Round(hueFloat);
        var saturationFloat = rgbColor.GetSaturation() * 100;
        // Brightness is the largest channel as a truncated percentage, so 128 of 255 gives 50.
        var brightness = (int)(Math.Max(Math.Max(dR, dG), dB) * 100);

        //Write values to Color
        hsvColor[0] = hueFloat;
        hsvColor[1] = saturationFloat;
        hsvColor[2] = brightness;

        return hsvColor;
    }

    /// <summary>
    /// Same branch table and input scales as ConvertHSVtoHex, but returns the r, g, b values as
    /// untruncated doubles in 0..255.
    /// </summary>
    public static double[] ConvertHSVtoRGB(double hue, double saturation, double brightness)
    {
        saturation *= 0.01;
        brightness *= 0.01;
        double c, x, m;
        double[] tmp;

        //Calculation
        c = brightness * saturation;
        x = c * (1 - Math.Abs((hue / 60) % 2 - 1));
        m = brightness - c;
        tmp = new double[3];

        if (hue >= 0 && hue < 60)
        {
            tmp[0] = c;
            tmp[1] = x;
            tmp[2] = 0;
        }
        else if (hue >= 60 && hue < 120)
        {
            tmp[0] = x;
            tmp[1] = c;
            tmp[2] = 0;
        }
        else if (hue >= 120 && hue < 180)
        {
            tmp[0] = 0;
            tmp[1] = c;
            tmp[2] = x;
        }
        else if (hue >= 180 && hue < 240)
        {
            tmp[0] = 0;
            tmp[1] = x;
            tmp[2] = c;

        }
        else if (hue >= 240 && hue < 300)
        {
            tmp[0] = x;
            tmp[1] = 0;
            tmp[2] = c;
        }
        else if (hue >= 300 && hue <= 360)
        {
            tmp[0] = c;
            tmp[1] = 0;
            tmp[2] = x;

        }

        //Convert to 8 bit
        tmp[0] = (tmp[0] + m) * 255;
        tmp[1] = (tmp[1] + m) * 255;
        tmp[2] = (tmp[2] + m) * 255;

        return tmp;
    }

    public static string ConvertRGBtoHEX(int r, int g, int b)
    {
        // Uses the same Name slicing as HsvToHex; components outside 0..255 make FromArgb throw.
        var rgbColor = Color.FromArgb(r, g, b);
        return $"#{rgbColor.Name[2..]}";
    }
}
