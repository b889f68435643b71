using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    /// <summary>
    ///     Class <c>ISERemoteDeviceDTO</c> is a model for transffer device data to API.
    /// </summary>
    public class ISERemoteDeviceDTO : SmartHomeDeviceDTO
    {
        /// <summary>
        /// Property represening type of ISE device
        /// </summary>
        public EDeviceFamily DeviceFamilyType;

        /// <summary>
        /// Property representing group address of datapoint set to ISE portal
        /// </summary>
        public string ISEPortalWriteAddress { get; set; }

        /// <summary>
        /// Property representing group address of datapoint set to ISE installer
        /// </summary>
        public string ISEInstallersWriteAddress { get; set; }

        /// <summary>
        /// Property representing group address of datapoint set to ISE quick connect
        /// </summary>
        public string ISEQuickConnectWriteAddress { get; set; }

        /// <summary>
        /// Property representing group address of datapoint set to ISE residental
        /// </summary>
        public string ISEResidentalWriteAddress { get; set; }

        /// <summary>
        /// Property representing group address of feedback datapoint return from ISE portal interface
        /// </summary>
        public string ISEPortalFeedbackAddress { get; set; }

        /// <summary>
        /// Property representing group address of feedback datapoint return from ISE installer interface
        /// </summary>
        public string ISEInstallerFeedbackAddress { get; set; }

        /// <summary>
        /// Property representing group address of feedback datapoint return from ISE quick connect interface
        /// </summary>
        public string ISEQuickConnectFeedbackAddress { get; set; }

        /// <summary>
        /// Property representing group address of feedback datapoint return from ISE residental interface
        /// </summary>
        public string ISEResidentalFeedbackAddress { get; set; }

        /// <summary>
        /// Property representing group address of feedback datapoint return from remote access device
        /// </summary>
        public string RemoteAccessFeedbackAddress { get; set; }

        /// <summary>
        /// Property representing group address of feedback datapoint return from ISE error device
        /// </summary>
        public string ErrorFeedbackAddress { get; set; }

        /// <summary>
        /// Property representing group address of feedback datapoint return from ISE error one device
        /// </summary>
        public string ISEErrorOneFeedbackAddress { get; set; }

        /// <summary>
        /// Property representing group address of feedback datapoint return from ISE error two device
        /// </summary>
        public string ISEErrorTwoFeedbackAddress { get; set; }

        /// <summary>
        /// Property representing id of ISE device
        /// </summary>
        public string ISEDeviceId { get; set; }


        /// <summary>
        /// Parameterless constructor; Value starts as an empty ISEValue so it is never null.
        /// </summary>
        public ISERemoteDeviceDTO() : base() 
        { 
            Value = new ISEValue();
        }

        /// <summary>
        /// The nine write and feedback datapoints for portal, installer, quick connect, residential
        /// and remote access are read without null checks, so each must be set. The three error
        /// datapoints are optional and leave their addresses null when missing.
        /// </summary>
        public ISERemoteDeviceDTO(KnxISERemoteDevice iseDevice) : base(iseDevice)
        {
            Value = iseDevice.Value;
            ISEPortalWriteAddress = iseDevice.PortalWritedatapoint.GroupAddress;
            ISEInstallersWriteAddress = iseDevice.InstallersWriteDatapoint.GroupAddress;
            ISEQuickConnectWriteAddress = iseDevice.QuickConnectWriteDatapoint.GroupAddress;
            ISEResidentalWriteAddress = iseDevice.ResidentalWriteDatapoint.GroupAddress;
            ISEPortalFeedbackAddress = iseDevice.PortalFeedbackDatapoint.GroupAddress;
            ISEInstallerFeedbackAddress = iseDevice.InstallersFeedbackDatapoint.GroupAddress;
            ISEQuickConnectFeedbackAddress = iseDevice.QuickConnectFeedbackDatapoint.GroupAddress;
            ISEResidentalFeedbackAddress = iseDevice.ResidentalFeedbackDatapoint.GroupAddress;
            RemoteAccessFeedbackAddress = iseDevice.RemoteAccessConnectionFeedbackDatapoint.GroupAddress;
            // Null-conditional reads: a device with no error datapoints yields null error
            // addresses instead of throwing.
            ErrorFeedbackAddress = iseDevice.ErrorDatapoint?.GroupAddress;
            ISEErrorOneFeedbackAddress = iseDevice.ErrorOneMessageDatapoint?.GroupAddress;
            ISEErrorTwoFeedbackAddress = iseDevice.ErrorTwoMessageDatapoint?.GroupAddress;
            ISEDeviceId = iseDevice.ISEDeviceId;
        }
    }
}
