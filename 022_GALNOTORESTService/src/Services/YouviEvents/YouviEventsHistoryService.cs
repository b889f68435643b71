/*
 * Stores Youvi event history records along with their uploaded files, and runs cleanup every hour.
 * The timer created in the constructor fires right away and then once an hour: it deletes old
 * records through the provider, then frees memory if the provider reports it full. Add takes the
 * event time from the first file's name, or the current time when no files are sent. It writes
 * each non-empty file into the events folder with a 190x190 PNG thumbnail, then stores the record.
 * Get loads the records and fills each one's Thumbnail with the base64 of its first item's
 * thumbnail file.
 */
using Microsoft.AspNetCore.Http;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.IconRepository.Helpers;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Models.YouviEventHistory;

namespace GALNOTO.REST.Service.Services.YouviEvents
{
	public class YouviEventsHistoryService : IYouviEventsHistoryService
	{
		private readonly IYouviEventHistoryProvider _eventHistoryProvider;
		private Timer? _timer;
		private readonly string _youviEventsFolderLocation;
		private static readonly LogManagerFactory _logger = LogManager.GetLogger<YouviEventsHistoryService>();

		public YouviEventsHistoryService(IYouviEventHistoryProvider _eventHistoryProvider)
		{
			this._eventHistoryProvider = _eventHistoryProvider;
			// A due time of zero starts the first cleanup at once on a thread-pool thread,
			// possibly before the constructor finishes. OnTimer never reads the folder path
			// assigned below.
			_timer = new Timer(callback: new TimerCallback(OnTimer),
							   state: null,
							   dueTime: TimeSpan.Zero,
							   period: TimeSpan.FromHours(1));
			_youviEventsFolderLocation = GetEventHistoryFolderLocation();
		}

		private void OnTimer(object? state)
		{
			// Exceptions are caught here because an unhandled exception in a timer callback would
			// end the process. Because old records are deleted before the memory check, that check
			// sees the reduced data.
			try
			{
				CheckEventHistoryData();
				CheckMemory();
			}
			catch (Exception exception)
			{
				_logger.Error("Youvi event history cleanup error:", exception);
			}
		}

		private void CheckEventHistoryData()
		{
			_eventHistoryProvider.DeleteOldRecords();
		}

		private void CheckMemory()
		{
			_logger.Info($"Checking available memory space");
			if (_eventHistoryProvider.IsMemoryFull())
			{
				_eventHistoryProvider.ReleaseMemory();
			}
		}

		public List<YouviEventHistoryDTO>? Get(string panelId, string? deviceId, DateTime? eventDate = null)
		{
			var houseYouviEvents = _eventHistoryProvider.Get(panelId, deviceId, eventDate);
			LoadThumbnails(houseYouviEvents);
			return houseYouviEvents;
		}

		private void LoadThumbnails(List<YouviEventHistoryDTO>? houseYouviEvents)
		{
			// Events with no items keep their Thumbnail unset. If the first item's thumbnail file
			// is missing, File.ReadAllBytes throws and the whole Get fails.
			houseYouviEvents!.ForEach(x =>
			{
				if (x.YouviEventHistoryItems.Count > 0)
				{
					x.Thumbnail = Convert.ToBase64String(File.ReadAllBytes(x.YouviEventHistoryItems.FirstOrDefault()!.ThumbnailLocation));
				}
			});
		}

		public async Task Add(YouviEventHistoryDTO eventHistory, List<IFormFile>? items)
		{
			_logger.Info($"Add youvi event history:{eventHistory}");
			// Only the first file's name sets the time. For a name shaped
			// "dd.MM.yyyy_HH.mm.ss@anything", the part before '@' is parsed. A mismatch throws
			// before any file is saved.
			eventHistory.EventDateAndTime = (items.Count == 0) ? DateTime.Now :
				DateTime.ParseExact(GetDateFromItemName(items.FirstOrDefault()?.FileName!), "dd.MM.yyyy_HH.mm.ss", CultureInfo.CurrentCulture);
			var saveSuccessfuly = await SaveYouviEventHistoryItem(eventHistory, items);
			// SaveYouviEventHistoryItem returns false only for an empty list, so this stores the
			// record in both outcomes. Only an exception from saving prevents storing.
			if (saveSuccessfuly || items.Count == 0)
			{
				_eventHistoryProvider.Add(eventHistory);
			}
		}

		private string GetDateFromItemName(string fileName)
		{
			// Returns the text before the first '@'; that prefix must match "dd.MM.yyyy_HH.mm.ss"
			// for ParseExact in Add, which throws otherwise. Without '@', IndexOf gives -1 and
			// Substring throws.
			var stopPoint = fileName.IndexOf('@');
			return fileName.Substring(0, stopPoint);
		}

		public bool IsExist(string eventId)
		{
			return _eventHistoryProvider.IsExist(eventId);
		}

		private async Task<bool> SaveYouviEventHistoryItem(YouviEventHistoryDTO eventHistory, List<IFormFile>? images)
		{
			try
			{
				if (images?.Count > 0)
				{
					_logger.Info("Youvi event history Add - saving first images");
					if (!Directory.Exists(_youviEventsFolderLocation))
					{
						Directory.CreateDirectory(_youviEventsFolderLocation);
					}
					foreach (var image in images)
					{
						var fileName = image.FileName;
						var youviEventHistoryItemLocation = Path.Combine(_youviEventsFolderLocation, fileName);
						// Rejects names that resolve outside the folder, such as "../x.jpg". Files
						// already written earlier in the loop stay on disk when this throws.
						if (!IsInsideEventsFolder(youviEventHistoryItemLocation))
						{
							throw new ArgumentException($"Invalid item name: {fileName}");
						}
						// Zero-length files are skipped without an item, yet the method still
						// returns true.
						if (image.Length > 0)
						{
							using (var stream = new FileStream(youviEventHistoryItemLocation, FileMode.Create))
							{
								await image.CopyToAsync(stream);
							}
							// ItemSize is in megabytes rounded to two places, e.g. 1,572,864 bytes
							// gives 1.5.
							eventHistory.YouviEventHistoryItems.Add(
								new YouviEventHistoryItemDTO
								{
									Location = youviEventHistoryItemLocation,
									ThumbnailLocation = ImageHelper.MakeThumbnailChangeExtension(youviEventHistoryItemLocation, 190, 190, ".png"),
									ItemSize = Math.Round((double)image.Length / 1024 / 1024, 2),
								});
						}
					}
					return true;
				}
				return false;
			}
			catch (Exception exception)
			{
				_logger.Error("Youvi error:", exception);
				throw;
			}
		}

		public bool IsInsideEventsFolder(string path)
		{
			// The trailing separator stops a sibling such as "EventsHistoryOld" from passing the
			// prefix test. The ordinal comparison is case-sensitive.
			var basePath = Path.GetFullPath(_youviEventsFolderLocation);
			if (!Path.EndsInDirectorySeparator(basePath))
			{
				basePath += Path.DirectorySeparatorChar;
			}
			return Path.GetFullPath(path).StartsWith(basePath, StringComparison.Ordinal);
		}

		private string GetEventHistoryFolderLocation()
		{
			var exeLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			// On Linux the folder sits under the configured data folder, otherwise beside the
			// executing assembly.
			return Path.Combine((RuntimeInformation.IsOSPlatform(OSPlatform.Linux)) ? $"{Constants.LinuxYouviDataFolder}" : $"{exeLocation}", "EventsHistory");
		}
	}
}
