/*
 * Maps a DoorIntercomDevice into a transfer object carrying its door write group address, camera
 * link and stream type, its unlock settings (HTTP URL, DTMF code and key duration), refresh rate,
 * lock interval and SIP client setup, plus its Value. The base SmartHomeDeviceDTO constructor
 * reads the same device first. The write datapoint is optional and gives a null address when
 * absent.
 */
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.Doorintercom;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Door;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

public class DoorIntercomDeviceDTO : SmartHomeDeviceDTO
{
    public EDeviceFamily DeviceFamilyType;
    #region Properties
    public string Domain { get; set; }
    
    public string CameraLink { get; set; }
    
    public string DoorWriteAddress { get; set; }

    public ECameraStreamType StreamType { get; set; }

    public string UnlockHttpRequestUrl { get; set; }
    
    public string UnlockDtmfCode { get; set; }
    
    public int? UnlockDtmfKeyDuration { get; set; }
    
    public int? RefreshRate { get; set; }
    
    /// <summary>
    /// The default of 10 only holds for the parameterless constructor. The mapping constructor
    /// overwrites it with the device's LockInterval.
    /// </summary>
    public int? LockInterval { get; set; } = 10;
    
    public bool SingleSIPAccountSetup { get; set; }

    public List<SipAccountClientSetup> ClientsSetup { get; set; }
    #endregion

    #region Constructors
    public DoorIntercomDeviceDTO()
    {
        Value = new DoorIntercomValue();
    }
    
    public DoorIntercomDeviceDTO(DoorIntercomDevice door) : base(door)
    {
        DoorWriteAddress = door.WriteDatapoint?.GroupAddress;
        Domain = door.Domain;
        CameraLink = door.CameraLink;
        LockInterval = door.LockInterval;
        StreamType = door.StreamType;
        UnlockHttpRequestUrl = door.UnlockHttpRequestUrl;
        UnlockDtmfCode = door.UnlockDtmfCode;
        UnlockDtmfKeyDuration = door.UnlockDtmfKeyDuration;
        RefreshRate = door.RefreshRate;
        SingleSIPAccountSetup = door.SingleSIPAccountSetup;
        // ClientsSetup receives the device's list reference, so the DTO and the device point to
        // the same list object.
        ClientsSetup = door.ClientsSetup;
        Value = door.Value;
    }
    #endregion
}
