/*
 * Builds and caches the supported datapoint type list, ordered by a version parsed from each ID,
 * flattens nested IP filter rules, and sends IP filtering rules or the current project over the
 * message bus, reading shared state under mLock.
 */
using TaldaLor.Common.Utils;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.ETS.Project.Import;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.MessageBus.Common.Message.IPFilteringRules;
using GALNOTO.MessageBus.Common.Message.Project;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.YouviUsers;
using GALNOTO.REST.Service.Models.GroupAddress;
using GALNOTO.REST.Service.Services.MessageBus;
using GALNOTO.REST.Service.Services.UserSettings;
using System.IO.Compression;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using API = TaldaLor.API;


namespace GALNOTO.REST.Service.Services.Project;

public partial class ProjectsService : IProjectsService, IDisposable, IIndividualAddressesService, IGroupAddressesService, IBuildingService
{
    private static readonly LogManagerFactory logger = LogManager.GetLogger<ProjectsService>();

    
    public List<API.SupportedDPT> GetSupportedDatapointtypes()
    {
        lock (mLock)
        {
            // Built once on first call, then reused; sorting by Version orders IDs numerically, so
            // "1.10" follows "1.9", unlike string order.
            if (mSupportedDpts == null)
            {
                mSupportedDpts = API.TaldaLorAPI.GetSupportedDatapointTypes()
                    .Select(x => new { Version = new Version(x.ID), SupportedDPT = x })
                    .OrderBy(x => x.Version)
                    .Select(s => s.SupportedDPT).ToList();
            }
        }
        // Returned outside the lock, so every caller shares this one cached list instance.
        return mSupportedDpts;
    }




    private IEnumerable<AbstractIPFilterRule> FlattenRules(AbstractIPFilterRule rule)
    {
        if (rule is RangeIPFilterRule node)
        {
            // Range rules are flattened post-order: all flattened children come first, then the
            // range rule itself.
            return FlattenRules(node.Children).Concat(new List<AbstractIPFilterRule> { rule });
        }
        else
        {
            return new List<AbstractIPFilterRule>() { rule };
        }
    }

    private void SendIPFilteringRulesResponseMessage()
    {
        
        // Sorting runs before the lock is taken below.
        SortAddresses();


        lock (mLock)
        {
            // The message carries the current project's inbound and outbound filter rules plus the
            // user's language setting.
            mMessageBusService.Send(new IPFilteringRulesResponseMessage(mCurrent.InboundFilterRule, mCurrent.OutboundFilterRule,mSettingsService.UserSettings.Language));
        }
    }

    private void ResendCurrentProject()
    {
        
        SendCurrentProject();
    }
}
