/*
 * Provides static helpers that the colour light classes import with using static. They attach
 * datapoints by role, look them up, match telegrams, parse command parameters, classify functions
 * by their datapoints, and convert between sRGB and CIE xy chromaticity. The lights use them in a
 * set order: Add while constructing, Get on each property access, and Takes for each incoming
 * telegram.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using TaldaLor.Interface.Util;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight
{
    /// <summary>Helpers the colour lights share: datapoint roles, telegram matching and colour conversions.</summary>
    internal static class RGBLightDatapoints
    {
        /// <summary>
        /// Null is ignored. Otherwise the object's existing role is overwritten before it is added.
        /// </summary>
        internal static void Add(KnxDevice device, DeviceDatapoint datapoint, EDatapointRole role)
        {
            if (datapoint == null)
                return;
            datapoint.DatapointRole = role;
            device.Datapoints.Add(datapoint);
        }

        /// <summary>
        /// An empty or null address adds nothing. The feedback flag is passed to both boolean
        /// parameters of DeviceDatapoint.
        /// </summary>
        internal static void Add(KnxDevice device, string address, TaldaLor.API.Model.DatapointType type, bool feedback, EDatapointRole role)
        {
            if (!string.IsNullOrEmpty(address))
                device.Datapoints.Add(new DeviceDatapoint(address, type, feedback, feedback, role));
        }

        /// <summary>
        /// Returns the first datapoint with the role, or null. Null entries in the list are
        /// skipped.
        /// </summary>
        internal static DeviceDatapoint Get(KnxDevice device, EDatapointRole role) =>
            device.Datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == role);

        /// <summary>True (and the payload decoded into the datapoint) when the telegram is for it.</summary>
        internal static bool Takes(BelriniaTelegram telegram, DeviceDatapoint datapoint)
        {
            // When the address matches, the datapoint's type decodes the payload as a side effect.
            // A following GetValue then reads this telegram's value.
            if (datapoint == null || !telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(datapoint.GroupAddress)))
                return false;
            datapoint.DatapointType?.HandleTelegram(telegram.Payload);
            return true;
        }

        /// <summary>
        /// Only the lowest bit of the last payload byte counts, which is where DPT 1 values sit.
        /// </summary>
        internal static bool Bit(BelriniaTelegram telegram) => (telegram.Payload[telegram.Payload.Length - 1] & 0x01) == 1;

        /// <summary>Colour of a command parameter ("#RRGGBB" or a colour name).</summary>
        internal static bool TryParseColor(string parameter, out Color color)
        {
            // On any failure the out value stays Color.Empty. Exceptions from FromHtml are caught
            // and reported as false.
            color = Color.Empty;
            if (string.IsNullOrEmpty(parameter))
                return false;
            try
            {
                color = ColorTranslator.FromHtml(parameter);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal static bool TryParsePercent(string parameter, out double percent)
        {
            percent = 0;
            // Invariant culture with NumberStyles.Float accepts "12.5" on any locale. Thousands
            // separators are not allowed, so "12,5" fails.
            if (!double.TryParse(parameter, NumberStyles.Float, CultureInfo.InvariantCulture, out percent))
                return false;
            // Out-of-range values are clamped instead of rejected: 150 becomes 100 and -5 becomes
            // 0.
            percent = Math.Clamp(percent, 0, 100);
            return true;
        }

        internal static string Invariant(double value) => value.ToString(CultureInfo.InvariantCulture);

        /// <summary>Functions with a writable datapoint of this type.</summary>
        internal static bool HasWritable(EpdFunction function, string dptId) =>
            function.Datapoints.Any(dp => dp.DatapointType?.ID == dptId && dp.WriteFlag && dp.GroupAddresses.Count > 0);

        /// <summary>Functions with a brightness (DPT 5.001) datapoint named after each of red, green and blue.</summary>
        internal static bool HasColourChannels(EpdFunction function, bool feedback)
        {
            // A datapoint counts for a colour only if it is a scaling type with at least one group
            // address. It must carry TransmitFlag when feedback is true, or WriteFlag otherwise.
            // It must also contain one of the listed words in its lowercased Name or
            // ObjectFunction.
            bool Channel(params string[] names) => function.Datapoints.Any(dp =>
                dp.DatapointType?.ID == TaldaLor.API.Model.DatapointTypes.DPTScaling.IDENTIFIER && dp.GroupAddresses.Count > 0
                && (feedback ? dp.TransmitFlag : dp.WriteFlag)
                && names.Any(n => (dp.Name ?? string.Empty).ToLower().Contains(n) || (dp.ObjectFunction ?? string.Empty).ToLower().Contains(n)));
            // All three colours must be found; a function lacking any one of them is not
            // classified as a colour light.
            return Channel("red", "rot") && Channel("green", "grün", "gruen") && Channel("blue", "blau");
        }

        /// <summary>sRGB colour to CIE 1931 xy chromaticity (D65).</summary>
        internal static (double x, double y) ToXy(Color color)
        {
            // Applies the sRGB decoding curve: the linear segment up to 0.04045 and the 2.4 power
            // above it.
            static double Linear(byte c)
            {
                double v = c / 255.0;
                return v <= 0.04045 ? v / 12.92 : Math.Pow((v + 0.055) / 1.055, 2.4);
            }
            double r = Linear(color.R), g = Linear(color.G), b = Linear(color.B);
            // Converts linear RGB to CIE XYZ with the sRGB/D65 matrix.
            double X = r * 0.4124 + g * 0.3576 + b * 0.1805;
            double Y = r * 0.2126 + g * 0.7152 + b * 0.0722;
            double Z = r * 0.0193 + g * 0.1192 + b * 0.9505;
            double sum = X + Y + Z;
            // Black has X+Y+Z of 0. Instead of dividing by zero, the D65 white point is returned.
            return sum == 0 ? (0.3127, 0.3290) : (X / sum, Y / sum);
        }

        /// <summary>CIE xy chromaticity at full luminance to an sRGB colour scaled so its largest channel is 255.</summary>
        internal static RGBColor FromXy(double x, double y)
        {
            // A y of zero or less cannot be inverted, so black is returned.
            if (y <= 0)
                return new RGBColor();
            // Y is fixed at 1, so only the chromaticity matters; brightness comes from the scaling
            // at the end.
            double Y = 1.0, X = x / y, Z = (1 - x - y) / y;
            double r = X * 3.2406 - Y * 1.5372 - Z * 0.4986;
            double g = -X * 0.9689 + Y * 1.8758 + Z * 0.0415;
            double b = X * 0.0557 - Y * 0.2040 + Z * 1.0570;
            static double Gamma(double v) => v <= 0.0031308 ? 12.92 * v : 1.055 * Math.Pow(v, 1 / 2.4) - 0.055;
            // Negative components from chromaticities outside the sRGB gamut are clipped to zero
            // before gamma encoding.
            r = Math.Max(0, Gamma(Math.Max(0, r))); g = Math.Max(0, Gamma(Math.Max(0, g))); b = Math.Max(0, Gamma(Math.Max(0, b)));
            double max = Math.Max(r, Math.Max(g, b));
            if (max <= 0)
                return new RGBColor();
            // Scaling makes the strongest channel 255. The D65 white point therefore comes out
            // close to (255,255,255).
            return new RGBColor { R = (int)Math.Round(r / max * 255), G = (int)Math.Round(g / max * 255), B = (int)Math.Round(b / max * 255) };
        }
    }
}
