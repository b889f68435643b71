/*
 * The constructor fills ProjectWorkingCounter with the same values as the migration's single seed
 * row.
 */
using System;

namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    public partial class ProjectWorkingCounter {
        public ProjectWorkingCounter() {
            Id = 1;
            FeatureType = "Office";
            FeatureName = "Internal, Door";
            // Invariant culture parses the same on any locale and gives an Unspecified Kind, like
            // the seed value.
            Date = DateTime.Parse("2017-05-04 02:10:04.234", System.Globalization.CultureInfo.InvariantCulture);
            DateTime = DateTime.Parse("2017-05-04 02:10:04.234", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
