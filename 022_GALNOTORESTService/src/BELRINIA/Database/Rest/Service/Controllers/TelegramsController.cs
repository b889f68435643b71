/*
 * Serves admin-only endpoints for reading stored telegrams, exporting them as a zipped CSV file,
 * and filling the database with generated test telegrams. GetAll and GetZip both go through
 * GetData, which turns the request into a GetTelegramsRequest and passes it to the telegrams
 * service. GetZip then builds one CSV row per message in GetCsvFormatFromTelegrams, which calls
 * GetValue and GetPayloadData for each row, and hands the text to ZipTelegrams. The group address
 * list held by the group addresses service is the shared lookup for descriptions, datapoint types
 * and the address format. GetData and the CSV builder log and rethrow errors, while the per-field
 * helpers log and fall back to an empty string.
 */
namespace BELRINIA.Database.Rest.Service.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Text;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Mvc;
    using TaldaLor.API;
    using TaldaLor.Common.GroupAddress;
    using TaldaLor.Common.Utils.CommonLogging;

    using GALNOTO.MessageBus.Common;
    using GALNOTO.MessageBus.Common.Helpers;
    using GALNOTO.MessageBus.Common.Message.Database;
    using GALNOTO.MessageBus.Common.Models;
    using GALNOTO.REST.Service.Models.Telegrams;
    using GALNOTO.REST.Service.Services.Project;
    using GALNOTO.REST.Service.Services.Telegrams;
    using GALNOTO.REST.Service.Services.UserSettings;
    using Priority = TaldaLor.Interface.Driver.Priority;
    using Repeat = TaldaLor.Interface.Driver.Repeat;
    using TelegramCommandType = GALNOTO.MessageBus.Common.Models.ETelegramCommandType.TelegramCommandType;

    /// <summary>
    /// Every action here requires the "Admins" authorization policy, and each one turns an
    /// exception into a 500 response instead of letting it escape.
    /// </summary>
    [ApiController]
    public class TelegramsController : ControllerBase
    {
        /// <summary>
        /// Log instance.
        /// </summary>
        private static readonly LogManagerFactory m_log = LogManager.GetLogger<TelegramsController>();

        /// <summary>
        /// Stores telegram service information.
        /// </summary>
        private readonly ITelegramsService telegramsService;

        /// <summary>
        /// Stores group address service information.
        /// </summary>
        private readonly IGroupAddressesService groupAddressesService;

        /// <summary>
        /// Stores user settings service information.
        /// </summary>
        private readonly IUserSettingsService userSettingsService;

        /// <summary>
        /// Initializes a new instance of the <see cref="TelegramsController"/> class.
        /// </summary>
        /// <param name="telegramsService">Telegrams service instance.</param>
        /// <param name="groupAddressesService">GroupAddresses service instance.</param>
        /// <param name="userSettingsService">User settings service instance.</param>
        public TelegramsController(ITelegramsService telegramsService, IGroupAddressesService groupAddressesService, IUserSettingsService userSettingsService)
        {
            // The services are kept for the controller's lifetime; GroupAddresses and UserSettings
            // are read from them again on each lookup rather than copied here.
            this.telegramsService = telegramsService;
            this.groupAddressesService = groupAddressesService;
            this.userSettingsService = userSettingsService;
        }

        /// <summary>
        /// Gets the telegrams from database in json format.
        /// </summary>
        /// <param name="telegramMessagesRequest">Represents parameters to get called telegrams.</param>
        /// <returns>Returns the telegrams in json format.</returns>
        [Authorize(Policy = "Admins")]
        [HttpPost]
        [Route("~/api/v4/telegrams")]
        [ProducesResponseType(typeof(TelegramMessagesResponse), StatusCodes.Status200OK)]
        public IActionResult GetAll(TelegramMessagesRequest telegramMessagesRequest)
        {
            IActionResult result = null;

            try
            {
                // GetData logs and rethrows, so any query or parse failure reaches the catch below
                // and returns a 500 response whose body carries the exception message.
                result = this.Ok(this.GetData(telegramMessagesRequest));
            }
            catch (Exception exc)
            {
                string message = "Unhandled exception while getting Telegrams for module Telegrams: " + exc.Message;
                m_log.Error(message, exc);
                result = this.StatusCode(StatusCodes.Status500InternalServerError, message);
            }

            return result;
        }

        /// <summary>
        /// Gets the telegrams from database and converts the data to csv format.
        /// </summary>
        /// <param name="telegramMessagesRequest">Represents parameters to get called telegrams.</param>
        /// <returns>Returns csv data in zip format.</returns>
        [Authorize(Policy = "Admins")]
        [HttpPost]
        [Route("~/api/v4/zip-export")]
        public IActionResult GetZip(TelegramMessagesRequest telegramMessagesRequest)
        {
            IActionResult result = null;
            try
            {
                var data = this.GetData(telegramMessagesRequest);
                // The whole CSV is built in memory before zipping, so memory use grows with the
                // number of messages the request selects.
                result = this.ZipTelegrams(this.GetCsvFormatFromTelegrams(data));
            }
            catch (Exception exc)
            {
                string message = "Unhandled exception while preparing telegram zip data: " + exc.Message;
                m_log.Error(message, exc);
                // Unlike GetAll, this 500 response has no message body; the details go only to the
                // log.
                result = this.StatusCode(StatusCodes.Status500InternalServerError);
            }

            return result;
        }

        /// <summary>
        /// Gets the telegram value.
        /// </summary>
        /// <param name="groupaddress">Group address to find datapoint type.</param>
        /// <param name="payload">Defines to value to convert into type format.</param>
        /// <returns>Returns converted value.</returns>
        private string GetValue(string groupaddress, byte[] payload)
        {
            // Returns an empty string when the address is unknown, its datapoint type is not
            // supported, or decoding fails, so the CSV value column is blank rather than the
            // export failing.
            string valuedata = default;
            string value = groupaddress;
            try
            {
                // The match is an exact string comparison against the address text built by the
                // CSV code. SingleOrDefault throws if two group addresses share the same text, and
                // the catch below then gives an empty value.
                var groupAddresType = this.groupAddressesService.GroupAddresses.SingleOrDefault(x => x.Address == value)?.DatapointType;
                if (groupAddresType == null)
                {
                    return valuedata = string.Empty;
                }

                // The project's datapoint type is matched by ID against the library's supported
                // types; only a supported type can be turned into a decoder instance.
                var supportedType = TaldaLorAPI.GetSupportedDatapointTypes().SingleOrDefault(x => x.ID.Equals(groupAddresType.Id));

                if (supportedType == null)
                {
                    return valuedata = string.Empty;
                }

                // Because the instance is dynamic, LoadValues and Value are resolved at runtime; a
                // type without them raises a binder exception, which the catch turns into an empty
                // value.
                dynamic instance = TaldaLorAPI.CreateDPTInstance(supportedType.DPTType);
                instance.LoadValues(payload);
                var dptValue = instance.Value.ToString();
                return valuedata = dptValue;
            }
            catch (Exception exc)
            {
                string message = "Unhandled exception while getting value of Telegram for module Telegrams: " + exc.Message;
                m_log.Error(message, exc);
                valuedata = string.Empty;
            }

            return valuedata;
        }

        /// <summary>
        /// Gets the telegram payload data.
        /// </summary>
        /// <param name="payload">Defines the payload to convert it into string.</param>
        /// <returns>Returns the converted payload data.</returns>
        private string GetPayloadData(BelriniaTelegram payload)
        {
            var payloadBytes = new List<string>();
            string payloadData = default;
            int data;
            try
            {
                // Payloads that are null or empty, and telegrams whose command type is
                // GroupValueWrite, give an empty column. The command types are compared by their
                // names through ToString, not by numeric value.
                if (payload.Payload == null ||
                    payload.Payload.Length == 0 ||
                    payload.TelegramCommandType.ToString() == TelegramCommandType.GroupValueWrite.ToString())
                {
                    return payloadData = string.Empty;
                }

                var payloadArray = payload.Payload.ToArray();

                // A single byte keeps only its low six bits, e.g. 0x81 & 0x3F = 0x01, which is
                // written as "01".
                if (payloadArray.Length == 1)
                {
                    data = (payloadArray[0] & 0x3F);
                    payloadData = data.ToString("x2");
                    return payloadData;
                }

                // Longer payloads skip byte 0 and list the rest as lowercase hex pairs, e.g.
                // {0x00, 0x0C, 0x1A} gives "0c 1a".
                for (int i = 1; i < payloadArray.Length; i++)
                {
                    payloadBytes.Add(payloadArray[i].ToString("x2"));
                }

                payloadData = string.Join(" ", payloadBytes);
            }
            catch (Exception exc)
            {
                string message = "Unhandled exception while getting payload of Telegram for module Telegrams: " + exc.Message;
                m_log.Error(message, exc);
                payloadData = string.Empty;
            }

            return payloadData;
        }

        /// <summary>
        /// Gets the telegram data and generates stringbuilder to create csv file using Stringbuilder class.
        /// </summary>
        /// <param name="response">Represents telegram messages.</param>
        /// <returns>Returns built csv in string builder class.</returns>
        private StringBuilder GetCsvFormatFromTelegrams(TelegramMessagesResponse response)
        {
            var stringBuilder = new StringBuilder();

            try
            {
                // The header row is always written first, before any message rows.
                stringBuilder.AppendLine(Constants.TelegramCsvFormat);
                // The number of address levels is taken from the first group address, e.g. an
                // address made of three segments gives 3. It falls back to 1 when there are no
                // addresses or the first one has none. All destination addresses are then
                // formatted with that same level count.
                var totalCount = this.groupAddressesService.GroupAddresses?.Count() ?? 0;
                var splitLength = totalCount != 0 ?
                    this.groupAddressesService.GroupAddresses.First()?.Address?.Split(GroupAddressUtil.GroupAddressDelimiter)?.Length ?? 1 :
                    1;
                foreach (var item in response.Messages)
                {
                    var totalcsvItems = new List<string>();
                    // The destination is rendered in the same format as the stored group addresses
                    // so that the description and datapoint lookups can match it as a string.
                    string address = GroupAddressUtil.GroupAddressToString(item.DestinationAddress, splitLength);
                    var description = this.groupAddressesService.GroupAddresses
                        .SingleOrDefault(x => x.Address == address)?.Description.ToString();
                    string priority = default;
                    string timestamp = default;
                    Priority priorityEnum = item.Priority;
                    // The timestamp uses DateTime's default ToString, so its format follows the
                    // server's current culture.
                    timestamp = item.TimeStamp.ToString();
                    totalcsvItems.Add(timestamp);
                    // Each known priority maps to its display constant; any other value leaves the
                    // column empty.
                    switch (priorityEnum)
                    {
                        case Priority.System:
                            priority = Constants.Priority_System;
                            break;
                        case Priority.Urgent:
                            priority = Constants.Priority_Urgent;
                            break;
                        case Priority.High:
                            priority = Constants.Priority_High;
                            break;
                        case Priority.Low:
                            priority = Constants.Priority_Low;
                            break;
                        default:
                            priority = string.Empty;
                            break;
                    }

                    totalcsvItems.Add(priority);
                    // A message counts as outgoing when its source address, compared as text,
                    // equals the physical address in the user settings; any other source counts as
                    // incoming.
                    totalcsvItems.Add(this.userSettingsService.UserSettings.PhysicalAddress.ToString() == item.SourceAddress.ToString() ? Constants.Flow_Outgoing : Constants.Flow_Incoming);
                    totalcsvItems.Add($"{item.SourceAddress.Area}.{item.SourceAddress.Line}.{item.SourceAddress.DeviceAddress}");
                    totalcsvItems.Add(item.Repeat == Repeat.DoNotRepeat ? Constants.Repeated_Not : Constants.Repeated_Yes);
                    totalcsvItems.Add(item.RoutingCounter.ToString());
                    totalcsvItems.Add(address);
                    totalcsvItems.Add(description != null ? description : string.Empty);
                    // GetValue and GetPayloadData catch their own errors, so a bad payload blanks
                    // a field rather than aborting the export.
                    totalcsvItems.Add(this.GetValue(address, item.Payload));
                    totalcsvItems.Add(this.GetPayloadData(item));
                    // Columns are joined with Constants.Delimiter in the same order as the header
                    // row, one line per message.
                    stringBuilder.AppendLine(string.Join(Constants.Delimiter, totalcsvItems));
                }
            }
            catch (Exception exc)
            {
                string message = "Unhandled exception while generating CSV: " + exc.Message;
                m_log.Error(message, exc);
                // The error is rethrown after logging, so GetZip answers with a 500 status instead
                // of a partial file.
                throw;
            }

            return stringBuilder;
        }

        /// <summary>
        /// Generates the csv file content in zip format.
        /// </summary>
        /// <param name="stringBuilder">Represents csv content in string builder class.</param>
        /// <returns>Returns the zip file content with csv info.</returns>
        private FileContentResult ZipTelegrams(StringBuilder stringBuilder)
        {
            try
            {
                if (stringBuilder.Length > 0)
                {
                    // The same base name, stamped with the local time, is used for both the CSV
                    // entry inside the archive and the downloaded zip file.
                    string fileNameInZip = string.Format(Constants.FilenameTelegramMessagesFormat, DateTime.Now.ToString(Constants.DateTimeStandardFormat, CultureInfo.CurrentCulture));
                    byte[] zippedContent = Encoding.UTF8.GetBytes(stringBuilder.ToString());
                    using var memoryStream = new MemoryStream();
                    // leaveOpen keeps the memory stream usable after the archive is disposed.
                    // Disposing the archive writes the zip directory, so the bytes must be read
                    // only after this block ends.
                    using (var archive = new ZipArchive(memoryStream, ZipArchiveMode.Create, leaveOpen: true))
                    {
                        var zipFile = archive.CreateEntry(string.Format(Constants.Filename_CSV, fileNameInZip), CompressionLevel.Optimal);

                        using (var entryStream = zipFile.Open())
                        {
                            entryStream.Write(zippedContent, 0, zippedContent.Length);
                        }
                    }

                    memoryStream.Position = 0;

                    // The response carries the finished archive bytes with the zip content type
                    // and file name taken from Constants.
                    return this.File(memoryStream.ToArray(), Constants.Filename_Zip_CompressedFormat, string.Format(Constants.Filename_Zip, fileNameInZip));
                }
            }
            catch (Exception exc)
            {
                string message = "Unhandled exception while preparing data to zip: " + exc.Message;
                m_log.Error(message, exc);
            }

            // Reached when the builder is empty or zipping failed; GetZip passes this null back as
            // its result.
            return null;
        }

        /// <summary>
        /// Generates pre-defined BelriNia Telegram messages and saves into BelriNia database.
        /// </summary>
        /// <param name="groupAddress">Defines the GroupAddress to save the data in BelriNia database.</param>
        /// <param name="dataPointId">Defines the Datapoint ID to be saved.</param>
        /// <param name="numberOfYears">Defines number of years to save data in database.</param>
        /// <returns>Returns success after generating the data.</returns>
        [Authorize(Policy = "Admins")]
        [HttpPost]
        [Route("~/api/v4/telegrams/test/generate")]
        public IActionResult Generate(string groupAddress, string dataPointId, int numberOfYears)
        {
            IActionResult result = null;
            try
            {
                DateTime now = DateTime.Now;
                int year = now.Year;
                // Counts back from the current year: y = 0 is this year and y = 1 is last year. A
                // numberOfYears of zero or less sends nothing and still returns Ok.
                for (int y = 0; y < numberOfYears; y++)
                {
                    year = now.Year - y;

                    // Months 1 to 12 are used, including months of the current year that have not
                    // happened yet.
                    for (int month = 1; month < 13; month++)
                    {
                        DateTime newDate = new DateTime(year, month, 1);
                        // Only days 1 to 25 of each month are filled, which keeps every date valid
                        // even in February.
                        for (int i = 0; i < 25; i++)
                        {
                            var newDate2 = newDate.AddDays(i);
                            // One telegram is sent per hour, so each year gets 12 × 25 × 24 = 7200
                            // telegrams, e.g. numberOfYears = 2 sends 14400.
                            for (int j = 0; j < 24; j++)
                            {
                                var newDate3 = newDate2.AddHours(j);
                                Random random = new Random();
                                int max = 23;
                                int min = 0;
                                // Next has an exclusive upper bound, so the value is between 0 and
                                // 22.
                                int randomNumber = random.Next(min, max);
                                // Each value is sent as a Write command with its generated
                                // timestamp, one service call at a time, so large year counts make
                                // this request long-running.
                                this.telegramsService.SendGeneratedCommand(groupAddress, randomNumber.ToString(), dataPointId, KnxCommandType.Write, newDate3);
                            }
                        }
                    }
                }

                result = this.Ok();
            }
            catch (Exception exc)
            {
                m_log.Error(Constants.MsgException_Generating_Telegrams, exc);
                result = this.StatusCode(StatusCodes.Status500InternalServerError);
            }

            return result;
        }

        /// <summary>
        /// Gets the telegram messages from BelriNia database.
        /// </summary>
        /// <param name="telegramMessagesRequest">Reprents the required fields to filters the telegram data.</param>
        /// <returns>Returns retrieved telegram messages from BelriNia database.</returns>
        private TelegramMessagesResponse GetData(TelegramMessagesRequest telegramMessagesRequest)
        {
            TelegramMessagesResponse response = default;
            try
            {
                var service = this.telegramsService;
                // Count maps to NumberOfMessages and Route maps to RoutingCounter. A date is
                // parsed only when the text is not blank; otherwise that bound stays null.
                var requestObj = new GetTelegramsRequest
                {
                    Offset = telegramMessagesRequest.Offset,
                    NumberOfMessages = telegramMessagesRequest.Count,
                    DateFrom = !string.IsNullOrWhiteSpace(telegramMessagesRequest.DateFrom)
                        ? TelegramsServiceHelper.ParseStringToDateTime(telegramMessagesRequest.DateFrom)
                        : null,
                    DateTo = !string.IsNullOrWhiteSpace(telegramMessagesRequest.DateTo)
                        ? TelegramsServiceHelper.ParseStringToDateTime(telegramMessagesRequest.DateTo)
                        : null,
                    Priority = telegramMessagesRequest.Priority,
                    Repeat = telegramMessagesRequest.Repeat,
                    RoutingCounter = telegramMessagesRequest.Route,
                    PropertiesOrders = telegramMessagesRequest.PropertiesOrders,
                    Payload = telegramMessagesRequest.Payload,
                    DestinationAddressFilters = TelegramsServiceHelper.MapDestinationAddressFilters(telegramMessagesRequest.DestinationAddressFilters),
                    SourceAddressFilters = telegramMessagesRequest.SourceAddressFilters,
                };

                // The service result is returned as is, so its message list is what the JSON
                // response and the CSV rows are built from.
                var res = service.QueryTelegrams(requestObj);
                response = res;
            }
            catch (Exception exc)
            {
                string message = "Unhandled exception while getting data of Telegrams for module Telegrams: " + exc.Message;
                m_log.Error(message, exc);
                // The exception is rethrown after logging so that each calling action picks its
                // own error response.
                throw;
            }

            return response;
        }
    }
}
