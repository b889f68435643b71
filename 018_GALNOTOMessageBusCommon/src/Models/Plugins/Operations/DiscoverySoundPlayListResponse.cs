/*
 * Returns the discovered playlists. The only constructor marks the response failed with the given
 * error and leaves PlayLists null until it is assigned.
 */
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class DiscoverySoundPlayListResponse: BaseResponse
    {
        public DiscoverySoundPlayListResponse(string error)
        {
            IsSuccess = false;
            Error = error;
        }

        public List<PlayList> PlayLists { get; set; }
    }
}
