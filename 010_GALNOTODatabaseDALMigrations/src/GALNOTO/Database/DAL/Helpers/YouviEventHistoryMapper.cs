/*
 * Converts door-intercom event history, and its media items, between the stored entities and the
 * message-bus DTOs. Reading from storage builds the DTO and maps each item through MapEventItem.
 * Writing back builds a new entity graph in which each item points back to its parent event, so
 * Entity Framework can insert them together. Type ids and enums are cast directly, so their
 * numeric values must line up.
 */
using System;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.YouviEventHistory;

namespace GALNOTO.Database.DAL.Helpers
{
    public class YouviEventHistoryMapper
    {
        public static YouviEventHistoryDTO Map(Models.YouviEventHistory eventHistory)
        {
            YouviEventHistoryDTO eventHistoryDTO = new YouviEventHistoryDTO();
            eventHistoryDTO.UniqueEventId = eventHistory.UniqueEventId;
            eventHistoryDTO.YouviEventType = (EYouviEventType)eventHistory.YouviEventTypeId;
            // The DTO carries the device's Guid, not its key, so ShlDevice must be loaded. A null
            // navigation throws here. The reverse Map sets no device at all.
            eventHistoryDTO.DeviceId = eventHistory.ShlDevice.Guid;
            // A door-intercom sub-record is always built, so DoorintercomEvent must be loaded on
            // the entity.
            eventHistoryDTO.DoorintercomEvent = new MessageBus.Common.Models.YouviEventHistory.DoorintercomEvent
            {
                PanelId = eventHistory.DoorintercomEvent.PanelId,
                YouviDoorintercomEventType = (MessageBus.Common.Models.YouviEventHistory.EDoorintercomEventType)eventHistory.DoorintercomEvent.YouviDoorintercomEventTypeId
            };
            eventHistoryDTO.EventDateAndTime = eventHistory.EventDateAndTime;
            eventHistoryDTO.Active = eventHistory.Active;

            // The item collection is iterated without a null check, so it must be initialised. The
            // DTO's own item list must also exist for Add to work.
            foreach (var item in eventHistory.YouviEventHistoryItems)
            {
                eventHistoryDTO.YouviEventHistoryItems.Add(MapEventItem(item));
            }

            return eventHistoryDTO;
        }

        public static YouviEventHistory Map(YouviEventHistoryDTO eventHistoryDTO)
        {
            YouviEventHistory youviEvent = new YouviEventHistory();
            youviEvent.UniqueEventId = eventHistoryDTO.UniqueEventId;
            youviEvent.YouviEventTypeId = (int)eventHistoryDTO.YouviEventType;
            youviEvent.DoorintercomEvent = new YouviDoorintercomEvent
            {
                PanelId = eventHistoryDTO.DoorintercomEvent.PanelId,
                YouviDoorintercomEventTypeId = (int)eventHistoryDTO.DoorintercomEvent.YouviDoorintercomEventType
            };
            youviEvent.EventDateAndTime = eventHistoryDTO.EventDateAndTime;
            youviEvent.Active = eventHistoryDTO.Active;
            var eventItems = eventHistoryDTO.YouviEventHistoryItems;
            // A null DTO item list yields an event with no items rather than an error. An empty
            // list does the same.
            if (eventItems != null)
                eventItems.ForEach(eh => youviEvent.YouviEventHistoryItems.Add(
                    new YouviEventHistoryItem
                    {
                        Location = eh.Location,
                        ThumbnailLocation = eh.ThumbnailLocation,
                        ItemSize = (long)eh.ItemSize,
                        YouviEventItemTypeId = (int)eh.YouviEventItemType,
                        YouviEventHistory = youviEvent
                    }));

            return youviEvent;
        }


        /// <summary>
        /// Maps a stored media item, including its size, to the message-bus DTO.
        /// </summary>
        public static YouviEventHistoryItemDTO MapEventItem(YouviEventHistoryItem youviEventHistoryItem)
        {
            return new YouviEventHistoryItemDTO
            {
                Location = youviEventHistoryItem.Location,
                ThumbnailLocation = youviEventHistoryItem.ThumbnailLocation,               
                ItemSize = youviEventHistoryItem.ItemSize,
                YouviEventItemType = (EYouviEventItemType)youviEventHistoryItem.YouviEventItemTypeId
            };
        }
    }
}
