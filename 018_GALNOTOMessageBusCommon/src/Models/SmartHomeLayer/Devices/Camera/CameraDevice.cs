/*
 * Models a camera as a smart home device that holds a list of streams. It can be built from a name
 * alone or from a DTO, in which case each DTO stream is converted to a CameraStream. Execute
 * accepts no commands: it logs a warning and returns false. The device reports itself in the
 * Cameras group.
 */
using TaldaLor.Common.Utils.CommonLogging;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera
{
    public class CameraDevice : SmartHomeDevice
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<CameraDevice>();

        public CameraDevice(string name) : base(EDeviceType.CameraDevice, name)
        {
            CameraStreams = new List<CameraStream>();
        }

        public CameraDevice(CameraDeviceDTO cameraDTO) : base(cameraDTO)
        {
            CameraStreams = new List<CameraStream>();

            // A null stream list in the DTO leaves the device with an empty list rather than null.
            if (cameraDTO.CameraStreams != null)
                cameraDTO.CameraStreams.ForEach(cs => CameraStreams.Add(new CameraStream(cs)));
        }

        public List<CameraStream> CameraStreams { get; set; }

        public override bool Execute(SmartHomeCommandModel command)
        {
            log.Warn("The execution of the camera is only possible through the Videostream interface", "Wrong Execute method facing for camera device");
            return false;
        }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Cameras;
    }
}
