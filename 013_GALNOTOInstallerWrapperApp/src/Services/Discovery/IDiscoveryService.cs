/*
 * Contract with an Init call, an initialization flag and its change event, found OS information,
 * and an asynchronous search.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models.Discovery;

namespace GALNOTO.InstallerWrapper.App.Services.Discovery
{
    public interface IDiscoveryService
    {
        void Init();
        event EventHandler<bool> IsInitializedChanged;
        IEnumerable<YouviOsInformation> OSs { get; }
        Task<IEnumerable<YouviOsInformation>> FindAllOses();
        bool IsInitialized { get; }
    }
}
