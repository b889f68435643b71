/*
 * Holds an audio zone's state: power, mute and volume, and what is playing (source, title, album,
 * icon, source type). It also holds flags for which playback controls are available or active. It
 * has no ToString override.
 */
#nullable enable

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class SoundZoneValue : IDeviceValue
{
    public bool IsOn { get; set; }            

    public bool IsMuted { get; set; }         

    public int Volume { get; set; }           

    /// <summary>
    /// These text fields are nullable and stay null until set.
    /// </summary>
    public string? SourceName { get; set; }  

    public string? SongIcon { get; set; }     

    public string? SongTitle { get; set; }    

    public string? Album { get; set; }        

    public ESourceType SourceType { get; set; }

    /// <summary>
    /// The Can flags and the Enabled/Active pairs are independent booleans. Nothing here keeps them
    /// consistent, so an Active flag can be true while its Enabled flag is false.
    /// </summary>
    public bool CanSkip { get; set; }

    public bool CanSkipBack { get; set; }

    public bool IsShuffleEnabled { get; set; }

    public bool IsShuffleActive { get; set; }

    public bool IsRepeatEnabled { get; set; }

    public bool IsRepeatActive { get; set; }
}
