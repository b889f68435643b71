namespace GALNOTO.Logic.Domain.Model {
    public partial class Location {
        /// <summary>
        /// Largest difference in degrees at which two coordinates count as the same place.
        /// </summary>
        private const double ERROR = 0.000001;
    }
}
