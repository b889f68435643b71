/*
 * Models a KNX door intercom whose door is opened through one WRITE datapoint and whose calls are
 * tracked per client through SIP account setups. Execute turns On and Off into KNX writes, with an
 * optional timed relock, and turns mute and unmute into flags on the client setups. SetSipStatus
 * applies one client's SIP status report while holding a one-slot semaphore. From that report it
 * resets errored accounts, derives the door bell flag and rebroadcasts settings over WebSocket.
 * State changes are announced through OnValueChanged with the name of the changed property.
 */
using Newtonsoft.Json;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Models.Doorintercom;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Message.Licensing;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;



namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Door
{

    public class DoorIntercomDevice : KnxDevice
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<DoorIntercomDevice>();
        #region stuff
        private IWebSocketSender webSocketSender;
        public string Domain { get; set; }
        public string CameraLink { get; set; }

        public int? LockInterval { get; set; }
        public ECameraStreamType StreamType { get; set; }
        public string UnlockHttpRequestUrl { get; set; }
        public string UnlockDtmfCode { get; set; }

        public int? UnlockDtmfKeyDuration { get; set; }
        public int? RefreshRate { get; set; }

        /// <summary>
        /// A mute or unmute parameter equal to this value applies to every client setup instead of
        /// a single client id.
        /// </summary>
        private readonly string allClients = "all";
        public bool SingleSIPAccountSetup { get; set; }
        public List<SipAccountClientSetup> ClientsSetup { get; set; }

        /// <summary>The SIP settings of this door intercom as the given client (panel) reads them: its own account.</summary>
        public DoorIntercomSipSettings SipConfigSettingsOf(string clientId) => new DoorIntercomSipSettings
        {
            Domain = Domain, CameraLink = CameraLink, LockInterval = LockInterval, StreamType = StreamType,
            UnlockHttpRequestUrl = UnlockHttpRequestUrl, UnlockDtmfCode = UnlockDtmfCode,
            UnlockDtmfKeyDuration = UnlockDtmfKeyDuration, RefreshRate = RefreshRate,
            ClientSetup = ClientsSetup?.FirstOrDefault(s => s.ClientDevice?.Id == clientId)
        };

        /// <summary>
        /// Holds only the door bell flag, which SetSipStatus derives from the latest reported SIP
        /// status.
        /// </summary>
        private readonly DoorIntercomValue value;

        /// <summary>
        /// Has a single slot, so concurrent SetSipStatus calls run one at a time over their
        /// read-compare-write of ClientsSetup.
        /// </summary>
        private SemaphoreSlim sipSemaphore;

        /// <summary>
        /// Leaves webSocketSender, value and sipSemaphore null; the public constructors are the
        /// ones that set them.
        /// </summary>
        private DoorIntercomDevice()
        {
        }

        public DoorIntercomDevice(ITelegramsSender telegramsSender, IWebSocketSender webSocketSender) : base(telegramsSender)
        {
            DeviceType = EDeviceType.DoorIntercomDevice;
            this.webSocketSender = webSocketSender;

            this.value = new DoorIntercomValue();
            sipSemaphore = new SemaphoreSlim(1, 1);
        }


        public DoorIntercomDevice(DoorIntercomDeviceDTO door, ITelegramsSender telegramsSender, IWebSocketSender webSocketSender) : base(door, telegramsSender)
        {
            this.webSocketSender = webSocketSender;
            CameraLink = door.CameraLink;

            this.value = new DoorIntercomValue();
            LockInterval = door.LockInterval;
            StreamType = door.StreamType;
            Domain = door.Domain;
            sipSemaphore = new SemaphoreSlim(1, 1);

            // When no write address is configured, no WRITE datapoint is added and WriteDatapoint
            // returns null.
            if (!string.IsNullOrEmpty(door.DoorWriteAddress))
                Datapoints.Add(new DeviceDatapoint(door.DoorWriteAddress,
                    new DPTWindowDoor(), false, false, EDatapointRole.WRITE));

            UnlockHttpRequestUrl = door.UnlockHttpRequestUrl;
            SingleSIPAccountSetup = door.SingleSIPAccountSetup;
            ClientsSetup = door.ClientsSetup;
            UnlockDtmfCode = door.UnlockDtmfCode;
            UnlockDtmfKeyDuration = door.UnlockDtmfKeyDuration;
            RefreshRate = door.RefreshRate;

            DeviceType = EDeviceType.DoorIntercomDevice;
        }

        /// <summary>
        /// SingleOrDefault returns null when there is no WRITE datapoint and throws when there are
        /// several.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint WriteDatapoint => Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.WRITE);

        /// <summary>
        /// Incoming KNX telegrams change no state here; they are only logged.
        /// </summary>
        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            log.Error("Recieved telegram for DOOR, which isn't handled yet", telegram);
        }

        public DoorIntercomValue Value
        {
            get { return value; }
        }

        #region Command
        /// <summary>
        /// Returns true when the action was applied, and false for an unsupported action or a
        /// missing mute parameter.
        /// </summary>
        public override bool Execute(SmartHomeCommandModel command)
        {

            switch (command.Action)
            {
                case EAction.On:
                    telegramsSender.SendCommand(WriteDatapoint.GroupAddress, "1", WriteDatapoint.DatapointType.ID, KnxCommandType.WRITE);
                    // Example: with LockInterval 5 the delayed task writes "0" after 5000 ms,
                    // while On has already returned true. With null or 0 no relock happens, and
                    // the door stays open until an Off command.
                    if (LockInterval != null && LockInterval > 0)
                        Task.Run(async () => { await Task.Delay(((int)LockInterval * 1000)); telegramsSender.SendCommand(WriteDatapoint.GroupAddress, "0", WriteDatapoint.DatapointType.ID, KnxCommandType.WRITE); });
                    return true;
                case EAction.Off:
                    telegramsSender.SendCommand(WriteDatapoint.GroupAddress, "0", WriteDatapoint.DatapointType.ID, KnxCommandType.WRITE);
                    return true;
                case EAction.MUTE_CALL:
                    // Without a parameter, nothing is changed and no notification is raised.
                    if (string.IsNullOrEmpty(command.Parameter))
                        return false;
                    // "all" mutes every setup. Any other value mutes only the first setup whose
                    // client device id equals the parameter.
                    if (command.Parameter.Equals(allClients))
                    {
                        ClientsSetup.ForEach(s => s.MutedCall = true);
                    }
                    else
                        ClientsSetup.Where(s => s.ClientDevice.Id == command.Parameter).FirstOrDefault().MutedCall = true;
                    // A single change notification under ClientsSetup covers either branch.
                    OnValueChanged(nameof(ClientsSetup));
                    return true;
                case EAction.UNMUTE_CALL:
                    if (string.IsNullOrEmpty(command.Parameter))
                        return false;

                    if (command.Parameter.Equals(allClients))
                    {
                        ClientsSetup.ForEach(s => s.MutedCall = false);
                    }
                    else
                        ClientsSetup.Where(s => s.ClientDevice.Id == command.Parameter).FirstOrDefault().MutedCall = false;
                    OnValueChanged(nameof(ClientsSetup));
                    return true;
                default:
                    log.Warn("Action not supported for DOOR-AKTOR", command.Action);
                    return false;

            }

        }
        #endregion

        public void SetSipStatus(SipAccountClientSetup sipAccountClientSetup)
        {
            try
            {
                sipSemaphore.Wait();
                // Acts only when the reported status differs from the stored one, so a repeated
                // identical report raises no notifications and sends nothing.
                if (ClientsSetup.Where(s => s.ClientDevice.Id == sipAccountClientSetup.ClientDevice.Id).FirstOrDefault().SipStatus != sipAccountClientSetup.SipStatus)
                {
                    ClientsSetup.Where(s => s.ClientDevice.Id == sipAccountClientSetup.ClientDevice.Id).FirstOrDefault().SipStatus = sipAccountClientSetup.SipStatus;
                    // A client reaching RUNNING moves every setup currently in ERROR back to
                    // STANDBY, including other clients' setups.
                    if (sipAccountClientSetup.SipStatus == ESipStatus.RUNNING)
                        ClientsSetup.ForEach(setup =>
                        {
                            if (setup.SipStatus == ESipStatus.ERROR)
                                setup.SipStatus
                                = ESipStatus.STANDBY;
                        });
                    OnValueChanged(nameof(ClientsSetup));

                    // DoorBell is true exactly when the latest reported status is CALL. For
                    // example, a CALL report sets it true and a later RUNNING report sets it
                    // false. It is notified only when it flips.
                    if (value.DoorBell != (sipAccountClientSetup.SipStatus == ESipStatus.CALL))
                    {
                        value.DoorBell = sipAccountClientSetup.SipStatus == ESipStatus.CALL;
                        OnValueChanged(nameof(Value));
                    }

                    // When a client reports ERROR, each setup still in CALL gets its settings sent
                    // to all clients under the "DOOR-INTERCOM" topic. The settings mirror
                    // SipConfigSettingsOf but carry that setup.
                    if (sipAccountClientSetup.SipStatus == ESipStatus.ERROR)
                        ClientsSetup.ForEach(setup =>
                        {
                            if (setup.SipStatus == ESipStatus.CALL)
                            {
                                DoorIntercomSipSettings doorIntercomSipSettings = new()
                                {
                                    Domain = Domain,
                                    CameraLink = CameraLink,
                                    LockInterval = LockInterval,
                                    StreamType = StreamType,
                                    UnlockHttpRequestUrl = UnlockHttpRequestUrl,
                                    UnlockDtmfCode = UnlockDtmfCode,
                                    UnlockDtmfKeyDuration = UnlockDtmfKeyDuration,
                                    RefreshRate = RefreshRate,

                                    ClientSetup = setup,
                                };
                                webSocketSender.SendMessageToAllYouviClients<WebSocketModel>("DOOR-INTERCOM", new WebSocketModel("DOOR-INTERCOM", doorIntercomSipSettings));
                            }
                        });
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and swallowed, so the caller receives no sign that the
                // update failed.
                log.Error("ERROR", e);
            }
            finally
            {
                // Runs on every path, so the slot is freed even after an exception.
                sipSemaphore.Release();
            }
        }
        #endregion






        /// <summary>
        /// Places this device in the visualization group rather than a control group.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.VISUALIZATION;
    }


    /// <summary>
    /// Carries the observable state exposed by DoorIntercomDevice.Value.
    /// </summary>
    public class DoorIntercomValue
    {

        public bool DoorBell { get; set; }
    }
}
