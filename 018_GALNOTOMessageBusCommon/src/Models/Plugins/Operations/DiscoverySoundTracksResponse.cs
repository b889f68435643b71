/*
 * Returns the discovered sound tracks. The only constructor builds a failed response with an error
 * message and leaves Tracks null.
 */
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class DiscoverySoundTracksResponse : BaseResponse
    {
        public DiscoverySoundTracksResponse(string error)
        {
            IsSuccess = false;
            Error = error;
        }

        public List<SoundTrack> Tracks { get; set; }

    }
}
