using System;

namespace GALNOTO.Logic.Domain.Model {
    public partial class Location {
        #region Public properties

        public string CityName { get; set; }
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        #endregion

        #region Public methods

        /// <summary>
        /// Longitude comes before latitude here.
        /// </summary>
        public override string ToString() {
            return $"{CityName}, {Longitude}, {Latitude}";
        }

        public override bool Equals(object obj) {
            if(this == obj)
                return true;

            // Coordinates match within ERROR rather than exactly, so tiny rounding differences
            // still count as the same place. CityName is not compared.
            return obj is Location location &&
                   Math.Abs(Longitude - location.Longitude) < ERROR &&
                   Math.Abs(Latitude - location.Latitude) < ERROR;
        }

        public override int GetHashCode() {
            // Equals compares coordinates within ERROR and ignores CityName, so no value derived
            // from them can keep equal locations together; a constant hash stays consistent.
            return 0;
        }
        #endregion
    }
}
