/*
 * Logic client that is initialized with an IP address, a port and a base URI. It lists actions and
 * executes one by integer id, and IsConnected reports its state.
 */
using GALNOTO.PanelService.Models.Logic;

namespace TaldaLor.Visu.Services.Routines
{
    public interface IYouviLogicService
    {
        bool IsConnected { get; }

        Task Initialize(string ipAddress, int port, Uri baseAddress);

        Task<List<ActionDTO>> GetAllActions();

        Task ExecuteAction(int actionId);
    }
}
