/*
 * Declares host discovery through RefreshYouvis, connection through ConnectYouvi, the current
 * ConnectedYouvi with events for it and its sync state, and read-only flags for updating and
 * cameras.
 */
using TaldaLor.SystemConfiguration.App.Models.Discovery;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TaldaLor.SystemConfiguration.App.Services.OS;

public interface IYouviService
{
    event EventHandler<YouviOsInformation> ConnectedYouviChanged;
    event EventHandler<YouviOsInformation> SyncConnectionToYouviChanged;
    YouviOsInformation ConnectedYouvi { get; }
    void Init();
    Task<YouviOsInformation> ConnectYouvi(YouviOsInformation os);
    Task<IEnumerable<YouviOsInformation>> RefreshYouvis();
    bool IsYouviUpdating { get; }
    bool HasCameras { get; }
}
