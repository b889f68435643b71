/*
 * Declares event history storage: asynchronous adds, lookups by event id or by panel and device
 * with an optional timestamp, an existence check, and operations for checking and releasing
 * capacity.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models.YouviEventHistory;

namespace GALNOTO.Database.DAL.Interfaces
{
    public interface IYouviEventHistoryProvider
    {
        Task Add(YouviEventHistoryDTO youviEvent);
        YouviEventHistoryDTO Get(string eventId);
        List<YouviEventHistoryDTO> Get(string panelId, string deviceId, DateTime? eventDateAndTime = null);
        bool IsExist(string eventId);

        bool IsMemoryFull();
        void ReleaseMemory();
        void DeleteOldRecords();
    }
}
