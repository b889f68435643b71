/*
 * Models a KNX device with four remote-access switches (portal, installers, quick connect,
 * residents) and reads back their states, an alarm flag and two error texts. Either constructor
 * fills the inherited Datapoints list, each entry tagged with a role. The lazy properties later
 * find entries by that role, so both construction paths end up behaving the same. Execute turns a
 * command parameter into a write telegram on one of the four write datapoints. HandleTelegram
 * decodes incoming feedback into the shared ISEValue and raises OnValueChanged only when a cached
 * field actually changes.
 */
using Newtonsoft.Json;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common;
using TaldaLor.Common.GroupAddress;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    public class KnxISERemoteDevice : KnxDevice, IISERemoteDevice
    {
        /// <summary>
        /// Used only by Execute, to warn about an empty command parameter.
        /// </summary>
        private static readonly LogManagerFactory log = LogManager.GetLogger<KnxISERemoteDevice>();
        /// <summary>
        /// Datapoint type ids that IsISERemoteDevice accepts for writable datapoints when it
        /// classifies a raw datapoint list.
        /// </summary>
        private static readonly string[] ISEWriteIdentifiers = new[] { "DPST-1-1" };
        /// <summary>
        /// Datapoint type ids that IsISERemoteDevice accepts for transmit-only feedback datapoints.
        /// </summary>
        private static readonly string[] ISEFeedbackIdentifiers = new[] { "DPST-1-3" };
        /// <summary>
        /// Holds the last decoded state of every feedback datapoint. HandleTelegram compares each
        /// new reading against it before raising change events.
        /// </summary>
        private readonly ISEValue value;
        /// <summary>
        /// Caches for the role lookups in the Datapoints region. The second constructor's
        /// parameters share these names but never assign them, so they stay null until first
        /// property access.
        /// </summary>
        private DeviceDatapoint portalWritedatapoint;
        private DeviceDatapoint installersWriteDatapoint;
        private DeviceDatapoint quickConnectWriteDatapoint;
        private DeviceDatapoint residentalWriteDatapoint;
        private DeviceDatapoint portalFeedbackDatapoint;
        private DeviceDatapoint installersFeedbackDatapoint;
        private DeviceDatapoint quickConnectFeedbackDatapoint;
        private DeviceDatapoint residentalFeedbackDatapoint;
        private DeviceDatapoint remoteAccessConnectionFeedbackDatapoint;
        private DeviceDatapoint errorDatapoint;
        private DeviceDatapoint errorOneMessageDatapoint;
        private DeviceDatapoint errorTwoMessageDatapoint;

        //Default constructor for DI
        private KnxISERemoteDevice() { }

        //For SuperDevice framework
        public KnxISERemoteDevice(ISERemoteDeviceDTO iseDTO, ITelegramsSender telegramsSender)
            : base(iseDTO, telegramsSender)
        {
            // Created before any datapoint is added so the optional error block below can preset
            // IsErrorActive.
            value = new ISEValue();

            ISEDeviceId = iseDTO.ISEDeviceId;

            //Write addresses
            Datapoints.Add(new DeviceDatapoint(iseDTO.ISEPortalWriteAddress, new DPTEnable(), false, false, EDatapointRole.ISEPortalWrite));
            Datapoints.Add(new DeviceDatapoint(iseDTO.ISEInstallersWriteAddress, new DPTEnable(), false, false, EDatapointRole.ISEInstallersWrite));
            Datapoints.Add(new DeviceDatapoint(iseDTO.ISEQuickConnectWriteAddress, new DPTEnable(), false, false, EDatapointRole.ISEQuickConnectWrite));
            Datapoints.Add(new DeviceDatapoint(iseDTO.ISEResidentalWriteAddress, new DPTEnable(), false, false, EDatapointRole.ISEResidentalWrite));

            //Feedback addresses
            Datapoints.Add(new DeviceDatapoint(iseDTO.ISEPortalFeedbackAddress, new DPTState(), true, true, EDatapointRole.ISEPortalFeedback));
            Datapoints.Add(new DeviceDatapoint(iseDTO.ISEInstallerFeedbackAddress, new DPTState(), true, true, EDatapointRole.ISEInstallerFeedback));
            // Quick-connect feedback is tagged ISEConnectionFeedback, the role
            // QuickConnectFeedbackDatapoint searches for.
            Datapoints.Add(new DeviceDatapoint(iseDTO.ISEQuickConnectFeedbackAddress, new DPTState(), true, true, EDatapointRole.ISEConnectionFeedback));
            Datapoints.Add(new DeviceDatapoint(iseDTO.ISEResidentalFeedbackAddress, new DPTState(), true, true, EDatapointRole.ISEResidentalFeedback));
            Datapoints.Add(new DeviceDatapoint(iseDTO.RemoteAccessFeedbackAddress, new DPTState(), true, true, EDatapointRole.RemoteAccessFeedback));

            //Optional Feedback adresses
            if (!string.IsNullOrEmpty(iseDTO.ErrorFeedbackAddress))
            {
                Datapoints.Add(new DeviceDatapoint(iseDTO.ErrorFeedbackAddress, new DPTAlarm(), true, true, EDatapointRole.Error));
                // With an alarm configured, the device reports an active error from the start
                // until a feedback telegram says otherwise in HandleTelegram.
                value.IsErrorActive = true;
            }

            // Error texts are decoded as DPTString8859 and are added only when an address is
            // given, as with the alarm.
            if (!string.IsNullOrEmpty(iseDTO.ISEErrorOneFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(iseDTO.ISEErrorOneFeedbackAddress, new DPTString8859(), true, true, EDatapointRole.ISEErrorOneFeedback));

            if (!string.IsNullOrEmpty(iseDTO.ISEErrorTwoFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(iseDTO.ISEErrorTwoFeedbackAddress, new DPTString8859(), true, true, EDatapointRole.ISEErrorTwoFeedback));
        }

        /// <summary>
        /// Takes ready-made datapoints instead of addresses. Their roles must already match the
        /// ones the lazy properties search for, since nothing here assigns roles.
        /// </summary>
        public KnxISERemoteDevice(
            string name,
            string iseDeviceId,
            DeviceDatapoint portalWritedatapoint,
            DeviceDatapoint installersWriteDatapoint,
            DeviceDatapoint quickConnectWriteDatapoint,
            DeviceDatapoint residentalWriteDatapoint,
            DeviceDatapoint portalFeedbackDatapoint,
            DeviceDatapoint installersFeedbackDatapoint,
            DeviceDatapoint quickConnectFeedbackDatapoint,
            DeviceDatapoint residentalFeedbackDatapoint,
            DeviceDatapoint remoteAccessConnectionFeedbackDatapoint,
            DeviceDatapoint errorDatapoint,
            DeviceDatapoint errorOneMessageDatapoint,
            DeviceDatapoint errorTwoMessageDatapoint,
            ITelegramsSender telegramsSender
            ) : base(EDeviceType.ISEDevice, name, telegramsSender)
        {
            value = new ISEValue();

            // Insertion order differs from the DTO constructor, but lookups go by role, so the
            // order of Datapoints does not affect resolution.
            Datapoints.Add(portalFeedbackDatapoint);
            Datapoints.Add(installersFeedbackDatapoint);
            Datapoints.Add(quickConnectFeedbackDatapoint);

            Datapoints.Add(portalWritedatapoint);
            Datapoints.Add(installersWriteDatapoint);
            Datapoints.Add(quickConnectWriteDatapoint);

            ISEDeviceId = iseDeviceId;

            Datapoints.Add(residentalFeedbackDatapoint);

            Datapoints.Add(residentalWriteDatapoint);

            Datapoints.Add(remoteAccessConnectionFeedbackDatapoint);

            //Optional feedback

            if (errorDatapoint != null)
            {
                Datapoints.Add(errorDatapoint);
                value.IsErrorActive = true;
            }

            if (errorOneMessageDatapoint != null)
                Datapoints.Add(errorOneMessageDatapoint);

            if (errorTwoMessageDatapoint != null)
                Datapoints.Add(errorTwoMessageDatapoint);
        }

        /// <summary>
        /// Classifies a raw datapoint list. Example: three writable DPST-1-1 entries plus three
        /// transmitting, non-writable DPST-1-3 entries, each with at least one group address,
        /// returns true. The same list with only two such feedback entries returns false.
        /// </summary>
        public static bool IsISERemoteDevice(IEnumerable<DatapointDTO> datapoints)
        {
            // An entry without group addresses is ignored, even when its type and flags match.
            var writeDatapoints = datapoints.Where(dp => ISEWriteIdentifiers.Contains(dp.DatapointType.Id) && dp.WriteFlag == true && dp.GroupAddresses.Count > 0);

            var feedbackDatapoints = datapoints.Where(dp => ISEFeedbackIdentifiers.Contains(dp.DatapointType.Id) && dp.TransmitFlag == true && dp.WriteFlag == false && dp.GroupAddresses.Count > 0);


            // Recognition needs at least three writable DPST-1-1 datapoints and at least three
            // transmit-only DPST-1-3 datapoints, each with a group address; a fourth switch
            // datapoint is accepted.
            if (writeDatapoints.Count() >= 3 && feedbackDatapoints.Count() >= 3)
                return true;

            return false;
        }

        #region Datapoints
        /// <summary>
        /// Kept out of Json.NET serialization. The same objects stay reachable through Datapoints.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint PortalWritedatapoint
            => portalWritedatapoint ?? (portalWritedatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.ISEPortalWrite));

        [JsonIgnore]
        public DeviceDatapoint InstallersWriteDatapoint
            => installersWriteDatapoint ?? (installersWriteDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.ISEInstallersWrite));

        [JsonIgnore]
        public DeviceDatapoint QuickConnectWriteDatapoint
            => quickConnectWriteDatapoint ?? (quickConnectWriteDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.ISEQuickConnectWrite));

        [JsonIgnore]
        public DeviceDatapoint ResidentalWriteDatapoint
            => residentalWriteDatapoint ?? (residentalWriteDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.ISEResidentalWrite));

        [JsonIgnore]
        public DeviceDatapoint PortalFeedbackDatapoint
            => portalFeedbackDatapoint ?? (portalFeedbackDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.ISEPortalFeedback));

        [JsonIgnore]
        public DeviceDatapoint InstallersFeedbackDatapoint
            => installersFeedbackDatapoint ?? (installersFeedbackDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.ISEInstallerFeedback));

        [JsonIgnore]
        public DeviceDatapoint QuickConnectFeedbackDatapoint
            => quickConnectFeedbackDatapoint ?? (quickConnectFeedbackDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.ISEConnectionFeedback));

        [JsonIgnore]
        public DeviceDatapoint ResidentalFeedbackDatapoint
            => residentalFeedbackDatapoint ?? (residentalFeedbackDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.ISEResidentalFeedback));

        [JsonIgnore]
        public DeviceDatapoint RemoteAccessConnectionFeedbackDatapoint
            => remoteAccessConnectionFeedbackDatapoint ?? (remoteAccessConnectionFeedbackDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.RemoteAccessFeedback));

        [JsonIgnore]
        public DeviceDatapoint ErrorDatapoint
           => errorDatapoint ?? (errorDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.Error));

        [JsonIgnore]
        public DeviceDatapoint ErrorOneMessageDatapoint
            => errorOneMessageDatapoint ?? (errorOneMessageDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ISEErrorOneFeedback));

        [JsonIgnore]
        public DeviceDatapoint ErrorTwoMessageDatapoint
            => errorTwoMessageDatapoint ?? (errorTwoMessageDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ISEErrorTwoFeedback));
        #endregion

        /// <summary>
        /// Exposes the live ISEValue instance, not a copy, so callers see updates made by
        /// HandleTelegram.
        /// </summary>
        public ISEValue Value => value;

        public string ISEDeviceId { get; set; }

        /// <summary>
        /// Returns false only for a missing parameter. Unknown parameters cause exceptions instead.
        /// </summary>
        public override bool Execute(SmartHomeCommandModel command)
        {
            if (string.IsNullOrEmpty(command.Parameter))
            {
                log.Warn("ISE command parameter must be either 'Portal','QuickConnect' or 'Installer'");
                return false;
            }

            // Parsing ignores case, so "portal" maps to Portal. A name that is not in
            // EISEDeviceAction makes Enum.Parse throw ArgumentException. A numeric string parses
            // to a raw value and reaches the default branch.
            var parsedParameter = (EISEDeviceAction)Enum.Parse(typeof(EISEDeviceAction), command.Parameter, true);

            switch (parsedParameter)
            {
                case EISEDeviceAction.Portal:
                    // command.Action decides on or off, and the parameter only picks which write
                    // datapoint receives it.
                    SendTelegram(PortalWritedatapoint, command.Action);
                    return true;
                case EISEDeviceAction.QuickConnect:
                    SendTelegram(QuickConnectWriteDatapoint, command.Action);
                    return true;
                case EISEDeviceAction.Installer:
                    SendTelegram(InstallersWriteDatapoint, command.Action);
                    return true;
                case EISEDeviceAction.Residental:
                    SendTelegram(ResidentalWriteDatapoint, command.Action);
                    return true;
                default:
                    // Reached for any parsed value other than the four listed actions.
                    throw new ArgumentException("ISE Action must be either one of predefined actions: Portal, QuickConnect or Installer!");
            }
        }

        private void SendTelegram(DeviceDatapoint datapoint, EAction action)
        {
            // Only EAction.On sends "On". Every other action value is sent as "Off".
            var value = action == EAction.On ? "On" : "Off";

            // The value travels as text together with the datapoint type ID, and telegramsSender
            // performs the encoding as a KNX write to the datapoint's group address.
            telegramsSender.SendCommand(datapoint.GroupAddress, value, datapoint.DatapointType.ID, KnxCommandType.Write);
        }

        /// <summary>
        /// Branches are tested in order and the first group-address match wins. If two roles share
        /// an address, only the earlier branch ever handles it. Telegrams for other addresses are
        /// ignored.
        /// </summary>
        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            // GetGroupAddress turns the configured address into the byte form that SequenceEqual
            // compares with the telegram's destination.
            if (GroupAddressUtil.GetGroupAddress(PortalFeedbackDatapoint.GroupAddress).SequenceEqual(telegram.DestinationAddress))
            {
                // Decoding updates the datapoint type's stored value even when the comparison
                // below finds no change.
                PortalFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                var isEnabled = ((DPTState)PortalFeedbackDatapoint.DatapointType).GetValue() == DPTStateValues.On;

                // Example: with IsPortalEnabled false, an On telegram sets it true and raises
                // "IsPortalEnabled". A second On telegram returns here without an event.
                if (isEnabled == Value.IsPortalEnabled)
                    return;

                Value.IsPortalEnabled = isEnabled;

                OnValueChanged("IsPortalEnabled");
            }
            else if (GroupAddressUtil.GetGroupAddress(InstallersFeedbackDatapoint.GroupAddress).SequenceEqual(telegram.DestinationAddress))
            {
                InstallersFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                var isEnabled = ((DPTState)InstallersFeedbackDatapoint.DatapointType).GetValue() == DPTStateValues.On;

                if (isEnabled == Value.IsInstallationEnabled)
                    return;

                Value.IsInstallationEnabled = isEnabled;
                OnValueChanged("IsInstallationEnabled");
            }
            else if (QuickConnectFeedbackDatapoint != null && GroupAddressUtil.GetGroupAddress(QuickConnectFeedbackDatapoint.GroupAddress).SequenceEqual(telegram.DestinationAddress))
            {
                QuickConnectFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                var isEnabled = ((DPTState)QuickConnectFeedbackDatapoint.DatapointType).GetValue() == DPTStateValues.On;

                if (isEnabled == Value.IsQuickConnectEnabled)
                    return;

                Value.IsQuickConnectEnabled = isEnabled;
                OnValueChanged("IsQuickConnectEnabled");
            }
            else if (ResidentalFeedbackDatapoint != null && GroupAddressUtil.GetGroupAddress(ResidentalFeedbackDatapoint.GroupAddress).SequenceEqual(telegram.DestinationAddress))
            {
                ResidentalFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                var isEnabled = ((DPTState)ResidentalFeedbackDatapoint.DatapointType).GetValue() == DPTStateValues.On;

                if (isEnabled == Value.IsResidentEnabled)
                    return;

                Value.IsResidentEnabled = isEnabled;
                OnValueChanged("IsResidentEnabled");
            }
            else if (RemoteAccessConnectionFeedbackDatapoint != null && GroupAddressUtil.GetGroupAddress(RemoteAccessConnectionFeedbackDatapoint.GroupAddress).SequenceEqual(telegram.DestinationAddress))
            {
                RemoteAccessConnectionFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                var isEnabled = ((DPTState)RemoteAccessConnectionFeedbackDatapoint.DatapointType).GetValue() == DPTStateValues.On;

                if (isEnabled == Value.IsRemoteAccessEnabled)
                    return;

                Value.IsRemoteAccessEnabled = isEnabled;
                OnValueChanged("IsRemoteAccessEnabled");
            }
            else if (ErrorDatapoint != null && GroupAddressUtil.GetGroupAddress(ErrorDatapoint.GroupAddress).SequenceEqual(telegram.DestinationAddress))
            {
                ErrorDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // The alarm state is compared with DPTAlarmValues.On, so any other decoded alarm
                // value clears IsErrorActive.
                var isErrorEnabled = ((DPTAlarm)ErrorDatapoint.DatapointType).GetValue() == DPTAlarmValues.On;

                if (isErrorEnabled == Value.IsErrorActive)
                    return;

                Value.IsErrorActive = isErrorEnabled;
                OnValueChanged("IsErrorActive");
            }
            else if (ErrorOneMessageDatapoint != null && GroupAddressUtil.GetGroupAddress(ErrorOneMessageDatapoint.GroupAddress).SequenceEqual(telegram.DestinationAddress))
            {
                ErrorOneMessageDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                var errorMessageOneString = ((DPTString8859)ErrorOneMessageDatapoint.DatapointType).GetValue();

                // This is ordinary string equality, so an unchanged text raises no event, while a
                // change from null to an empty string counts as a change.
                if (
                    errorMessageOneString == Value.FirstErrorMessages
                    )
                    return;

                Value.FirstErrorMessages = errorMessageOneString;
                // The event name differs from the property it reports, so listeners must subscribe
                // to "ErrorOneMessage", not to FirstErrorMessages.
                OnValueChanged("ErrorOneMessage");
            }
            else if (ErrorTwoMessageDatapoint != null && GroupAddressUtil.GetGroupAddress(ErrorTwoMessageDatapoint.GroupAddress).SequenceEqual(telegram.DestinationAddress))
            {
                ErrorTwoMessageDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                var errorMessageTwoString = ((DPTString8859)ErrorTwoMessageDatapoint.DatapointType).GetValue();
                if (
                    errorMessageTwoString == Value.SecondErrorMessages
                    )
                    return;

                Value.SecondErrorMessages = errorMessageTwoString;
                // The same naming applies to the second text: listeners watch "ErrorTwoMessage"
                // for changes to SecondErrorMessages.
                OnValueChanged("ErrorTwoMessage");
            }
        }

        /// <summary>
        /// Every instance reports Projection, whichever optional datapoints were configured.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Projection;
    }
}
