using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models.YouviEventHistory;

namespace GALNOTO.REST.Service.Services.YouviEvents
{
    /// <summary>
    /// Event history contract with attached files.
    /// </summary>
    public interface IYouviEventsHistoryService
    {
        /// <summary>
        /// eventDate is optional, so a null leaves out any date filter.
        /// </summary>
        List<YouviEventHistoryDTO> Get(string panelId, string deviceId, DateTime? eventDate = null);
        /// <summary>
        /// Attachments arrive as uploaded form files alongside the event.
        /// </summary>
        Task Add(YouviEventHistoryDTO eventHistory, List<IFormFile> items);
        bool IsExist(string eventId);
        /// <summary>
        /// Whether the path lies inside the folder the event pictures are stored in.
        /// </summary>
        bool IsInsideEventsFolder(string path);
    }
}
