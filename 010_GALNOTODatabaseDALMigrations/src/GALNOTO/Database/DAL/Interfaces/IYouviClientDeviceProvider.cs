/*
 * Declares storage for client devices keyed by string id, the users assigned to them, and panel
 * information records keyed by panel id.
 */
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Message.Panel;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.YouviUsers;

namespace GALNOTO.Database.DAL.Interfaces
{
    public interface IYouviClientDeviceProvider
    {
        YouviClientDevice Get(string deviceId);
        List<YouviClientDevice> GetAll();

        YouviClientDevice Add(YouviClientDevice youviClientDevice);
        void Delete(YouviClientDevice clientDevice);
        /// <summary>
        /// Returns a dictionary keyed by string, the shape that IDataProvider.UpdateProject
        /// accepts.
        /// </summary>
        Dictionary<string, Models.YouviClientDevice> GetYouviClientDevicesWithIds();
        YouviClientDevice SetYouviUser(string clientId, YouviUserDTO user);
        void AssignDefaultUserToAllClients(int defaultUserId);
        void UpdatePanelClientInformations(PanelInfoDTO panelInfo);
        PanelInfoDTO GetPanelClientInformations(string panelId);
    }
}
