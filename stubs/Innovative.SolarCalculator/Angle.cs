// Stand-in for the Innovative.SolarCalculator library, which is not available: only the members this code calls.
namespace Innovative.Geometry
{
    /// <summary>
    /// An angle in degrees.
    /// </summary>
    public struct Angle
    {
        public Angle(double degrees)
        {
            Degrees = degrees;
        }

        public double Degrees { get; }

        public double Radians => Degrees * System.Math.PI / 180.0;
    }
}
