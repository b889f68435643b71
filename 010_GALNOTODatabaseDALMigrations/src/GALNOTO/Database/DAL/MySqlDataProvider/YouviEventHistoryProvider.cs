/*
 * Stores and reads event history records through Entity Framework, with each public method opening
 * and disposing its own YouviEntities context, so no tracked state carries over between calls.
 * Reads map entities to DTOs through YouviEventHistoryMapper, and Add maps a DTO back before
 * saving it. Storage is bounded in two ways: IsMemoryFull compares the summed item sizes with
 * MEMORY_LIMIT so a caller can then run ReleaseMemory, which removes the oldest events in batches,
 * and DeleteOldRecords removes everything older than 60 days. Both removals also delete the image
 * and thumbnail files that the items point to.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Query.Internal;
using MySqlConnector;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Threading.Tasks;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.YouviEventHistory;

namespace GALNOTO.Database.DAL.MySqlDataProvider;

public class YouviEventHistoryProvider : IYouviEventHistoryProvider
{
    private static readonly LogManagerFactory log = LogManager.GetLogger<YouviEventHistoryProvider>();
    /// <summary>
    /// Compared with the sum of every item's ItemSize; the unit is whatever ItemSize holds.
    /// </summary>
    private static readonly int MEMORY_LIMIT = 5000;
    /// <summary>
    /// Batch size for one ReleaseMemory call: at most this many of the oldest events are removed.
    /// </summary>
    private static readonly int NUM_OF_EVENTS_TO_DEL_PER_DAY = 100;

    public bool IsExist(string eventId)
    {
        using var youviEntities = new YouviEntities();
        // True for one or more matching UniqueEventId rows, so duplicates also give true.
        return youviEntities.YouviEventHistory.Where(x => x.UniqueEventId == eventId).Count() > 0;
    }

    public YouviEventHistoryDTO Get(string eventId)
    {
        try
        {
            using var youviEntities = new YouviEntities();
            var eventHistory = youviEntities.YouviEventHistory
                .Include(x => x.YouviEventHistoryItems)
                .Include(x => x.ShlDevice)
                .Include(x => x.DoorintercomEvent)
                .FirstOrDefault(x => x.UniqueEventId == eventId);
            // When nothing matches, callers get an empty DTO rather than null, so a miss must be
            // told apart by its contents.
            YouviEventHistoryDTO eventHistoryDto = new YouviEventHistoryDTO();
            if (eventHistory != null)
            {
                eventHistoryDto = YouviEventHistoryMapper.Map(eventHistory);
            }

            return eventHistoryDto;

        }
        catch (Exception ex)
        {
            log.Error("Eexeption getting Youvi Event History.", ex);
            throw;
        }

    }

    public List<YouviEventHistoryDTO> Get(string panelId,
        string deviceId, 
        DateTime? eventDateAndTime = null)
    {
        try
        {
            using var youviEntities = new YouviEntities();
            var eventHistoryDto = new List<YouviEventHistoryDTO>();

            // The filter reads through DoorintercomEvent and ShlDevice, so a row lacking either
            // related record cannot match.
            var eventHistory = youviEntities.YouviEventHistory
                .Include(x => x.YouviEventHistoryItems)
                .Include(x => x.ShlDevice)
                .Include(x => x.DoorintercomEvent)
                .Where(x => x.DoorintercomEvent.PanelId == panelId &&
                 x.ShlDevice.Guid == deviceId);

            if (eventDateAndTime.HasValue)
            {
                //Only get the events on selected date
                eventHistory = eventHistory.Where(x => x.EventDateAndTime.Date == eventDateAndTime.Value.Date);
            }

            // Newest events come first in the returned list; with no match the list is empty.
            var doorintercomEventHistoryList = eventHistory.OrderByDescending(x => x.EventDateAndTime)
                .ToList();

            foreach (var doorintercomEventHistory in doorintercomEventHistoryList)
            {
                eventHistoryDto.Add(YouviEventHistoryMapper.Map(doorintercomEventHistory));
            }

            return eventHistoryDto;

        }
        catch (Exception ex)
        {
            log.Error("Eexeption getting Youvi Event History.", ex);
            throw;
        }

    }

    public async Task Add(YouviEventHistoryDTO youviEventDTO)
    {
        try
        {
            using var youviEntities = new YouviEntities();
            var youviEvent = YouviEventHistoryMapper.Map(youviEventDTO);
            youviEntities.YouviEventHistory.Add(youviEvent);

            //To get the data only from the database, otherwise an "A second operation was started on this context instance" is issued.
            youviEvent.ShlDevice = youviEntities.ShlDevices
                .FirstOrDefault(x => x.Guid == youviEventDTO.DeviceId);
            // If no device has the DTO's DeviceId, ShlDevice stays null and the event is saved
            // without one; the saved count is not used.
            var savedDataCount = await youviEntities.SaveChangesAsync();
        }
        catch (Exception ex)
        {
            log.Error("Eexeption Adding Youvi Event History.", ex);
            throw;
        }
    }

    public bool IsMemoryFull()
    {
        using var youviEntities = new YouviEntities();
        // Sums ItemSize over all items of all events; for example, items of 3000 and 2000 reach
        // the 5000 limit and return true.
        double TotalFileSize = youviEntities.YouviEventHistoryItem.Sum(x => x.ItemSize);
        return TotalFileSize >= MEMORY_LIMIT;
    }
    public void ReleaseMemory()
    {
        try
        {
            using var youviEntities = new YouviEntities();
            // Oldest events first, so each call removes the earliest NUM_OF_EVENTS_TO_DEL_PER_DAY
            // events together with their items.
            var youviEvents = youviEntities.YouviEventHistory
                .Include(x => x.YouviEventHistoryItems)
                .OrderBy(x => x.EventDateAndTime)
                .Take(NUM_OF_EVENTS_TO_DEL_PER_DAY);

            youviEvents.ToList().ForEach(e =>
            {
                e.YouviEventHistoryItems.ToList().ForEach(i =>
                {
                    // File deletions are started without being awaited, so they can still be
                    // running after SaveChanges, and their exceptions never reach the catch below.
                    Task.Run(() =>
                    {
                        DeleteImageFromDisc(i.Location);
                    });
                    Task.Run(() =>
                    {
                        DeleteImageFromDisc(i.ThumbnailLocation);
                    });
                });
            });

            // youviEvents is still a query, so passing it here runs it against the database again
            // before the rows are marked deleted.
            youviEntities.YouviEventHistory.RemoveRange(youviEvents);
            youviEntities.SaveChanges();

        }
        catch (Exception ex)
        {
            // Failures are logged and swallowed, so callers cannot tell whether anything was
            // released.
            log.Error("Eexeption limiting Youvi Event History size.", ex);
            return;
        }
    }

    private void DeleteImageFromDisc(string path)
    {
        // A path with no existing file is skipped without error.
        if (File.Exists(path))
            File.Delete(path);
    }
    public void DeleteOldRecords()
    {
        try
        {
            var currentDateTime = DateTime.Now;
            // The cutoff is 60 days before local now; an event 61 days old is deleted and one 59
            // days old is kept.
            var deleteOldRecords = currentDateTime.AddDays(-60);

            using var youviEntities = new YouviEntities();
            var youviEvents = youviEntities.YouviEventHistory
                .Where(x=>x.EventDateAndTime < deleteOldRecords)
                .Include(x=>x.YouviEventHistoryItems)
                .ToList();

            // Items are loaded and removed explicitly as well, in the same SaveChanges as their
            // events.
            var youviEventItems = youviEntities.YouviEventHistoryItem
                .Where(x => x.YouviEventHistory.EventDateAndTime < deleteOldRecords)
                .ToList();

            youviEvents.ForEach( e => 
                {
                    e.YouviEventHistoryItems.ToList().ForEach(i => {
                        // As in ReleaseMemory, these deletions are not awaited, and errors in them
                        // do not reach the catch.
                        Task.Run(()=> {  DeleteImageFromDisc(i.Location);  });
                        Task.Run(()=> { DeleteImageFromDisc(i.ThumbnailLocation);  });
                    });
            });

            youviEntities.YouviEventHistoryItem.RemoveRange(youviEventItems);
            youviEntities.YouviEventHistory.RemoveRange(youviEvents);
            youviEntities.SaveChanges(); 
        }
        catch (Exception ex)
        {
            // As with ReleaseMemory, errors are only logged, and nothing tells the caller whether
            // old records were removed.
            log.Error("Eexeption limiting Youvi Event History size.", ex);
            return;
        }
    }
}
