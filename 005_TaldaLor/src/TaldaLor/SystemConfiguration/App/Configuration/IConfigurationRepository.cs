using System;
using System.Collections.Generic;
using TaldaLor.SystemConfiguration.App.Models;

namespace TaldaLor.SystemConfiguration.App.Configuration
{
    /// <summary>
    /// The app's stored settings; every change is saved at once.
    /// </summary>
    public interface IConfigurationRepository
    {
        /// <summary>The last server was the one on this PC.</summary>
        bool LastYouviIsLocal { get; set; }

        Guid YouviId { get; set; }

        /// <summary>Address of the server this PC was set up for (installer's --os-address).</summary>
        string BelriniaOsAddress { get; set; }

        List<ManualYOUVIInfo> ManualConnectors { get; set; }

        bool ShouldOpenDashboard { get; set; }

        int ServiceManagerPort { get; set; }

        string Language { get; set; }

        /// <summary>How door-intercom DTMF digits are sent (see cVaxSIPUserAgent.SetDefaultDTMFType).</summary>
        string DTMFType { get; set; }
    }
}
