/*
 * Media source kinds: None is 0; Tuner through MusicService are 1 to 4.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices;

public enum ESourceType
{
    None = 0,
    Tuner,
    TuneIn,
    PlayList,
    MusicService
}
