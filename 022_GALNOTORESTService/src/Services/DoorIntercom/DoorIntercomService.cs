/*
 * Keeps the door intercom devices of the current project in step with registered client devices,
 * and relays SIP registration status that clients report over the web socket. The constructor
 * attaches three event handlers. Two of them add or remove entries in each intercom device's
 * ClientsSetup and save the changed device through UpdateDevice. The third records a client's
 * reported SIP status on the matching device. All handlers read and change the device dictionary
 * of _projectsService.Current, and they notify the frontend on the "Doorintercom" namespace.
 */
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.Doorintercom;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Door;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.SmartHomeDevices;
using GALNOTO.REST.Service.Services.WebSocket;
using GALNOTO.REST.Service.Services.YouviApplications;

namespace GALNOTO.REST.Service.Services.DoorIntercom
{
    public class DoorIntercomService
    {
        private static readonly LogManagerFactory _logger = LogManager.GetLogger<DoorIntercomService>();


        private readonly IWebSocketService _webSocketService;
        private readonly ISmartHomeDevicesService _smartHomeDevices;
        private readonly IProjectsService _projectsService;
        private readonly IYouviDeviceRegistrationService _youviDeviceRegistrationService;


        public DoorIntercomService(IWebSocketService webSocketService, IProjectsService projectsService, IYouviDeviceRegistrationService youviDeviceRegistrationService, ISmartHomeDevicesService smartHomeDevicesService)
        {
            _webSocketService = webSocketService;
            _projectsService = projectsService;
            _youviDeviceRegistrationService = youviDeviceRegistrationService;
            _smartHomeDevices = smartHomeDevicesService;

            // The handlers are attached only here, so registrations, deletions and messages raised
            // before this service is constructed are never seen.
            _youviDeviceRegistrationService.NewClientIsRegistred += YouviDeviceRegistration_NewClientIsRegistred;
            _youviDeviceRegistrationService.ClientIsDeleted += YouviDeviceRegistration_ClientIsDeleted;
            _webSocketService.MessageReceived += WebSocketService_MessageReceived;
        }

        private void YouviDeviceRegistration_ClientIsDeleted(object? sender, YouviClientDevice e)
        {
            _logger.Info("Client Is Deleted: " + e.Id);
            // The matching devices are copied into a list first, so that removing setups
            // afterwards does not change the sequence being filtered.
            var devices = _projectsService.Current.SmartHomeDevices.Values.Where(x => x is DoorIntercomDevice && (x as DoorIntercomDevice).ClientsSetup.Any(s => s.ClientDevice.Id == e.Id)).ToList();
            _webSocketService.SendMessage("Doorintercom", new WebSocketModel(WebSocketEvents.Update)); //So schnell wie möglich Events im Frontend vorbereiten

            devices.ForEach(device =>
            {
                (device as DoorIntercomDevice).ClientsSetup.RemoveAll(x => x.ClientDevice.Id == e.Id);
                // Only devices that held a setup for the deleted client are saved again. All of
                // that client's setups on each device are removed, not just the first.
                _smartHomeDevices.UpdateDevice(device.Id, device);
            });
        }

        private void YouviDeviceRegistration_NewClientIsRegistred(object? sender, YouviClientDevice e)
        {
            _logger.Info("New Client Registration: " + e.Id);
            // Devices are selected by their DeviceType value, not by runtime type.
            var devices = _projectsService.Current.SmartHomeDevices.Values.Where(x => x.DeviceType == EDeviceType.DoorIntercomDevice).ToList();
            _webSocketService.SendMessage("Doorintercom", new WebSocketModel(WebSocketEvents.Update)); //So schnell wie möglich Events im Frontend vorbereiten

            devices.ForEach(device =>
            {
                // A device whose DeviceType says intercom but which is not a DoorIntercomDevice
                // gets no new setup, yet it is still passed to UpdateDevice below.
                if (device is DoorIntercomDevice doorIntercomDevice)
                {
                    // A single-account device that already has setups shares its first setup's
                    // credentials. For example, if the first setup has UserName u1, the new client
                    // also gets u1 and the same password.
                    if (doorIntercomDevice.SingleSIPAccountSetup && doorIntercomDevice.ClientsSetup.Count > 0)
                    {
                        doorIntercomDevice.ClientsSetup.Add(new SipAccountClientSetup()
                        {
                            ClientDevice = e,
                            UserName = doorIntercomDevice.ClientsSetup.First().UserName,
                            Password = doorIntercomDevice.ClientsSetup.First().Password
                        });
                    }
                    else
                    {
                        // This branch also covers the first client of a single-account device,
                        // which starts with no credentials.
                        doorIntercomDevice.ClientsSetup.Add(new SipAccountClientSetup() { ClientDevice = e });
                    }
                }
                _smartHomeDevices.UpdateDevice(device.Id, device);
            });
        }

        /// <summary>
        /// Only DoorintercomStatus events on the "Doorintercom" namespace whose payload is a JSON
        /// object are handled; every other message is ignored.
        /// </summary>
        private void WebSocketService_MessageReceived(object? sender, WebSocketBaseMessage e)
        {
            if (e.NameSpace == "Doorintercom")
            {
                if (e.Message.Event.ToString() == WebSocketEvents.DoorintercomStatus)
                {

                    if (e.Message.Payload is Newtonsoft.Json.Linq.JObject jobj)
                    {
                        var sipSettings = jobj.ToObject<DoorIntercomSipSettings>();

                        // The first device is taken whose Domain matches and which has a setup
                        // with the same UserName and client id.
                        var devices = _projectsService.Current.SmartHomeDevices.Values.Where(x => (x is DoorIntercomDevice device) && device.Domain == sipSettings.Domain && device.ClientsSetup.Any(x => x.UserName == sipSettings.ClientSetup.UserName && x.ClientDevice.Id == sipSettings.ClientSetup.ClientDevice.Id)).FirstOrDefault(); ;

                        if (devices is DoorIntercomDevice device)
                        {
                            _logger.Info($"HandlerSipClientSettings {device.Id} Client:{sipSettings.ClientSetup.ClientDevice.Id} Status{sipSettings.ClientSetup.SipStatus}");

                            //wir nehmen den ersten Status
                            var oldstatus = device.ClientsSetup.Where(x => x.ClientDevice.Id == sipSettings.ClientSetup.ClientDevice.Id).Select(x => x.SipStatus).FirstOrDefault();
                            // The old status comes from the first setup with that client id,
                            // whatever its UserName.
                            if(oldstatus!= sipSettings.ClientSetup.SipStatus)
                            {
                                // The frontend is told only when the status changed to Registered
                                // or Unregister. For example, a change from Registered to any
                                // other status sends no message.
                                if (sipSettings.ClientSetup.SipStatus == ESipStatus.Registered || sipSettings.ClientSetup.SipStatus == ESipStatus.Unregister)
                                    _webSocketService.SendMessage("Doorintercom", new WebSocketModel(WebSocketEvents.DoorintercomStatus));
                            }

                            // The reported setup is applied even when the status did not change.
                            device.SetSipStatus(sipSettings.ClientSetup);
                        }
                    }
                }
            }
        }
    }
}
