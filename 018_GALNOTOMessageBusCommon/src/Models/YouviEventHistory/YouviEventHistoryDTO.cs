// An event of the YOUVI event history (door intercom calls and their recordings), as 010 stores it in
// youvi$event_history with its items and door intercom details. Enum values are the ids seeded in 010's
// Configurations/YouviEvent*TypeConfig.
using System;
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.YouviEventHistory
{
    public class YouviEventHistoryDTO
    {
        public string UniqueEventId { get; set; }
        public EYouviEventType YouviEventType { get; set; }
        public string DeviceId { get; set; }
        public DoorintercomEvent DoorintercomEvent { get; set; } = new DoorintercomEvent();
        public DateTime EventDateAndTime { get; set; }
        public bool Active { get; set; }
        public string Thumbnail { get; set; }
        public List<YouviEventHistoryItemDTO> YouviEventHistoryItems { get; set; } = new List<YouviEventHistoryItemDTO>();
    }

    public class YouviEventHistoryItemDTO
    {
        public string Location { get; set; }
        public string ThumbnailLocation { get; set; }
        public double ItemSize { get; set; }
        public EYouviEventItemType YouviEventItemType { get; set; }
    }

    public class DoorintercomEvent
    {
        public string PanelId { get; set; }
        public EDoorintercomEventType YouviDoorintercomEventType { get; set; }
    }

    public enum EYouviEventType
    {
        Test = 0
    }

    public enum EYouviEventItemType
    {
        Title = 0,
        CustomMessage = 1
    }

    public enum EDoorintercomEventType
    {
        RoomMemberCalled = 0
    }
}
