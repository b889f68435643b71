// Missing half of the partial BradeTraDiscovery: which YOUVI clients are panels.
using GALNOTO.MessageBus.Common.Models;

namespace BradeTra.YOUVI.Plugin
{
    public partial class BradeTraDiscovery
    {
        private const EYouviClientDeviceType PANEL_TYPE = EYouviClientDeviceType.PANEL;
    }
}
