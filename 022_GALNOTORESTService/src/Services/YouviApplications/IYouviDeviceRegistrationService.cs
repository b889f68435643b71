/*
 * Declares how client devices are registered, fetched, updated and deleted by device id, with
 * Register returning tokens. Events report registrations and deletions. A client can be bound to a
 * user and queried for tokens and panel information.
 */
using System;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Message.Panel;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.REST.Service.Models;

namespace GALNOTO.REST.Service.Services.YouviApplications
{
    public interface IYouviDeviceRegistrationService
    {
        List<YouviClientDevice> GetClients();
        YouviClientDevice GetClientDevice(string deviceId);
        TokenModel Register(YouviClientDevice youviDevice);
        YouviClientDevice Update(YouviClientDevice youviDevice);
        void Delete(string deviceId);

        event EventHandler<YouviClientDevice> NewClientIsRegistred;
        event EventHandler<YouviClientDevice> ClientIsDeleted;

        YouviClientDevice SetYouviUser(string clientId, string username);
        TokenModel GetClientTokens(string clientId);
        PanelInfoDTO GetClientInformation(string clientId);
    }
}
