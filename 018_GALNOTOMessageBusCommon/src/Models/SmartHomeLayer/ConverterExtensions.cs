/*
 * Scales a System.Drawing Color to a chosen brightness as a DPTColourRGBType, maps an integer
 * angle to the name of an EWindDirection value, and turns a bool into a fixed text token. The
 * three methods are independent static helpers with no shared state, so they can be called in any
 * order.
 */
using TaldaLor.API.Model.DatapointTypes;
using System.Drawing;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer
{
    internal static class ConverterExtensions
    {
        /// <summary>
        /// Returns a Color with the desired brightness and with the same "color" as the original.
        /// </summary>
        /// <param name="newBrightness">0.0 - 1.0, where 0.0 is black and 1.0 is full brightness</param>
        internal static DPTColourRGBType GetRGBForBrightness(this Color color, double newBrightness)
        {
            // Each channel starts at 0, and the two steps below together assign all three
            // channels.
            double r = 0, g = 0, b = 0;

            // our starting points
            if (color.R >= color.G && color.R >= color.B)
                r = 255 * newBrightness;
            else if (color.G >= color.R && color.G >= color.B)
                g = 255 * newBrightness;
            else
                b = 255 * newBrightness;

            // the constant points
            if (color.R >= color.G && color.R >= color.B)
            {
                // Worked example: Color (200,100,50) at 0.5 gives r = 127.5, constant = 127.5 /
                // 200 = 0.6375, g = 63.75 and b = 31.875. The byte casts below truncate these to
                // (127, 63, 31).
                var constant = 255 * newBrightness / color.R;

                b = color.B * constant;
                g = color.G * constant;
            }
            else if (color.G >= color.R && color.G >= color.B)
            {
                var constant = 255 * newBrightness / color.G;

                r = color.R * constant;
                b = color.B * constant;
            }
            else
            {
                var constant = 255 * newBrightness / color.B;

                r = color.R * constant;
                g = color.G * constant;
            }

            // The other channels are never larger than the dominant one, so none exceeds 255 *
            // newBrightness. The clamp therefore only takes effect when newBrightness is above
            // 1.0. Casting a double to byte drops the fraction rather than rounding.
            return new DPTColourRGBType
            {
                R = (byte)(r > 255 ? 255 : r),
                G = (byte)(g > 255 ? 255 : g),
                B = (byte)(b > 255 ? 255 : b)
            };
        }

        /// <summary>
        /// Returns the name of an EWindDirection value for an integer angle. Zero, negative values
        /// and 1 through 26 all yield the name of None.
        /// </summary>
        internal static string ConvertAngleToStringRepresentation(int angle)
        {
            EWindDirection direction;

            // Negative angles skip the switch and reach the None return at the end.
            if (angle >= 0)
            {
                // No case matches 1 through 26, so those values leave the switch without returning
                // and also fall through to the final None return.
                switch (angle)
                {
                    // Zero breaks out of the switch rather than returning here, so the trailing
                    // return supplies its result.
                    case 0:
                        direction = EWindDirection.None;
                        break;
                    case var _ when angle >= 27:
                        {
                            // Because angle is an int, each half-open band below holds exactly one
                            // value, and the bands are tested in rising order. For example, 33
                            // returns "W" and 41 returns "ESE".
                            if (angle >= 27 && angle < 28)
                            {
                                direction = EWindDirection.NE;
                                return direction.ToString();
                            }

                            if (angle >= 28 && angle < 29)
                            {
                                direction = EWindDirection.ENE;
                                return direction.ToString();
                            }

                            if (angle >= 29 && angle < 30)
                            {
                                direction = EWindDirection.ENE;
                                return direction.ToString();
                            }

                            if (angle >= 30 && angle < 31)
                            {
                                direction = EWindDirection.NNW;
                                return direction.ToString();
                            }

                            if (angle >= 31 && angle < 32)
                            {
                                direction = EWindDirection.NNW;
                                return direction.ToString();
                            }

                            if (angle >= 32 && angle < 33)
                            {
                                direction = EWindDirection.WNW;
                                return direction.ToString();
                            }

                            if (angle >= 33 && angle < 34)
                            {
                                direction = EWindDirection.W;
                                return direction.ToString();
                            }

                            if (angle >= 34 && angle < 35)
                            {
                                direction = EWindDirection.WSW;
                                return direction.ToString();
                            }

                            if (angle >= 35 && angle < 36)
                            {
                                direction = EWindDirection.WSW;
                                return direction.ToString();
                            }

                            if (angle >= 36 && angle < 37)
                            {
                                direction = EWindDirection.SW;
                                return direction.ToString();
                            }

                            if (angle >= 37 && angle < 38)
                            {
                                direction = EWindDirection.SSW;
                                return direction.ToString();
                            }

                            if (angle >= 38 && angle < 39)
                            {
                                direction = EWindDirection.SSW;
                                return direction.ToString();
                            }

                            if (angle >= 39 && angle < 40)
                            {
                                direction = EWindDirection.S;
                                return direction.ToString();
                            }

                            if (angle >= 40 && angle < 41)
                            {
                                direction = EWindDirection.SSE;
                                return direction.ToString();
                            }

                            if (angle >= 41 && angle < 42)
                            {
                                direction = EWindDirection.ESE;
                                return direction.ToString();
                            }

                            // Every angle of 42 or more maps to None.
                            if (angle >= 42)
                            {
                                direction = EWindDirection.None;
                                return direction.ToString();
                            }

                            direction = EWindDirection.None;
                            return direction.ToString();
                        }
                }
            }

            direction = EWindDirection.None;
            return direction.ToString();
        }

        /// <summary>
        /// Yields the uppercase text "YES" for true and "NO" for false, with no other outcome.
        /// </summary>
        internal static string ConvertBooleanToStringBoolean(bool boolean)
        {
            return boolean == true ? "YES" : "NO";
        }
    }
}
