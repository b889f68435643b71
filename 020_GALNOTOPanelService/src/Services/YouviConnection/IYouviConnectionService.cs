/*
 * Connects to a YOUVI in one of two ways: asynchronously from a connection DTO, or synchronously
 * from a ConnectorModel. It exposes the current YOUVI and announces changes through
 * CurrentYouviChanged.
 */
using TaldaLor.Visu.Services.Routines;
using Serilog;
using GALNOTO.PanelService.Models;
using GALNOTO.PanelService.Models.Discovery;
using GALNOTO.PanelService.Services.Network;
using GALNOTO.PanelService.Services.SignalR;
using GALNOTO.PanelService.Services.SignalRClient;
using GALNOTO.PanelService.Services.YouviRestService;

namespace GALNOTO.PanelService.Services.YouviConnection
{
    public interface IYouviConnectionService
    {
        Task Connect(YouviConnectionModelDTO youviConnectionModel);

        /// <summary>
        /// This is the only connect path that returns void instead of a Task.
        /// </summary>
        void SynchronizedConnect(ConnectorModel youvi);

        /// <summary>
        /// Nullable, so callers must handle the case where no YOUVI is set.
        /// </summary>
        ConnectorModel? CurrentYouvi { get; }

        event EventHandler<ConnectorModel> CurrentYouviChanged;
    }
}
