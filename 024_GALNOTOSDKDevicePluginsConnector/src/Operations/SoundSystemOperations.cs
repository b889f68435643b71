// Missing from the first commit: sound system discovery replies (same fields as the core's twins).
using GALNOTO.SDK.DevicePlugins.Common.Models.Operations;
using GALNOTO.SDK.DevicePlugins.Devices.SoundSystem;

namespace GALNOTO.SDK.DevicePlugins.Connector.Operations
{
    /// <summary>
    /// Reply to DiscoverySoundTracksRequest: the list constructor marks success and keeps the
    /// caller's list reference, while the string constructor marks failure and leaves Tracks null,
    /// so consumers check IsSuccess before iterating.
    /// </summary>
    public class DiscoverySoundTracksResponse : BaseResponse
    {
        public DiscoverySoundTracksResponse(List<SoundTrack> tracks)
        {
            IsSuccess = true;
            Tracks = tracks;
        }

        public DiscoverySoundTracksResponse(string error)
        {
            IsSuccess = false;
            Error = error;
        }

        public List<SoundTrack> Tracks { get; set; }
    }

    /// <summary>
    /// Play lists follow the same pattern: a failure reply has PlayLists null, not an empty list.
    /// </summary>
    public class DiscoverySoundPlayListResponse : BaseResponse
    {
        public DiscoverySoundPlayListResponse(List<PlayList> playLists)
        {
            IsSuccess = true;
            PlayLists = playLists;
        }

        public DiscoverySoundPlayListResponse(string error)
        {
            IsSuccess = false;
            Error = error;
        }

        public List<PlayList> PlayLists { get; set; }
    }
}
