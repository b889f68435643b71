/*
 * Holds a camera stream's name and Guid, together with the URL, stream type and refresh rate of
 * its low and high resolution variants. A stream is created either empty or filled from a DTO.
 */
using System;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera
{
    public class CameraStream
    {
        public string Name { get; set; }
        public Guid Guid { get; set; }
        public ECameraStreamType LowStreamType { get; set; }
        public ECameraStreamType HighStreamType { get; set; }

        public string LowResolutionURL { get; set; }
        public string HighResolutionURL { get; set; }

        public int LowRefreshRate { get; set; }
        public int HighRefreshRate { get; set; }

        /// <summary>
        /// The stream gets a fresh Guid here, so it has an identifier before any other value is
        /// set.
        /// </summary>
        public CameraStream()
        {
            Guid = Guid.NewGuid();
        }

        public CameraStream(CameraStreamDTO cameraStreamDTO)
        {

            // A DTO whose Guid is empty gets a new one, so neither constructor leaves the stream
            // with Guid.Empty; any other Guid is kept as given.
            if (cameraStreamDTO.Guid == Guid.Empty)
                Guid = Guid.NewGuid();
            else
                Guid = cameraStreamDTO.Guid;

            Name = cameraStreamDTO.Name;
            HighResolutionURL = cameraStreamDTO.HighResolutionURL;
            HighRefreshRate = cameraStreamDTO.HighRefreshRate;
            LowStreamType = cameraStreamDTO.LowStreamType;
            LowRefreshRate = cameraStreamDTO.LowRefreshRate;
            HighStreamType = cameraStreamDTO.HighStreamType;
            LowResolutionURL = cameraStreamDTO.LowResolutionURL;

        }

    }
}
