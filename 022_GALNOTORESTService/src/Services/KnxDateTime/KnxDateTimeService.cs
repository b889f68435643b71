/*
 * Periodically writes the current local date and/or time to KNX group addresses through the
 * telegram sender. A System.Threading.Timer drives this, and its schedule follows the settings
 * held by the date-time provider. The constructor reads the stored settings and either starts the
 * timer at the configured interval or creates it idle. UpdateSettings validates new settings,
 * makes sure the target group addresses exist with a 24-bit length, reschedules or stops the
 * timer, and only then stores the settings. Each tick re-reads the stored settings, and Dispose
 * releases the timer once.
 */
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Models.DTO;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.Telegrams;

namespace GALNOTO.REST.Service.Services.KnxDateTime
{
    public class KnxDateTimeService : IKnxDateTimeService, IDisposable
    {
        private static readonly LogManagerFactory logger = LogManager.GetLogger<KnxDateTimeService>();

        private readonly IKnxDateTimeProvider dateTimeProvider;
        private readonly ITelegramsSender telegramsSender;
        private readonly IGroupAddressesService groupAddressesService;
        /// <summary>
        /// Nullable only so Dispose can clear it; every other member assumes it exists, because the
        /// constructor always assigns it.
        /// </summary>
        private System.Threading.Timer? timer;

        /// <summary>
        /// Set after the first Dispose so later calls skip releasing the timer again.
        /// </summary>
        private bool disposedValue;

        public KnxDateTimeService(IKnxDateTimeProvider provider, ITelegramsService telegramsSender, IGroupAddressesService groupAddressesService)
        {
            this.dateTimeProvider = provider;
            this.telegramsSender = telegramsSender;
            this.groupAddressesService = groupAddressesService;
            GALNOTO.MessageBus.Common.Models.KnxDateTimeSettingsDTO settings = provider.GetSettings();

            if (settings.ShouldSendTime || settings.ShouldSendDate)
            {
                // Interval serves as both due time and period, so the first send happens one
                // interval after construction, not immediately.
                timer = new System.Threading.Timer(SendDateTimeToKnx!, null!, settings.Interval, settings.Interval);
                return;
            }

            // Created without a schedule so UpdateSettings can start it later with Change instead
            // of building a new timer.
            timer = new System.Threading.Timer(SendDateTimeToKnx!);
        }

        public GALNOTO.MessageBus.Common.Models.KnxDateTimeSettingsDTO GetSettings() => dateTimeProvider.GetSettings();

        public EUpdateKnxDateTimeResult UpdateSettings(GALNOTO.MessageBus.Common.Models.KnxDateTimeSettingsDTO settings)
        {
            // Checks run in a fixed order and the first failure is returned. Neither the timer nor
            // the stored settings change unless every check passes.
            EUpdateKnxDateTimeResult validationResult = Validate(settings);
            if (validationResult != EUpdateKnxDateTimeResult.NONE)
            {
                return validationResult;
            }

            // This step can create group addresses through the group address service. Those
            // addresses remain even if the later time check fails and the settings are not stored.
            EUpdateKnxDateTimeResult groupAddressCheckResult = CheckGroupAddresses(settings);
            if (groupAddressCheckResult != EUpdateKnxDateTimeResult.NONE)
            {
                return groupAddressCheckResult;
            }

            if (!settings.ShouldSendDate && !settings.ShouldSendTime)
            {
                // A due time and period of -1 (infinite) stop further ticks without disposing the
                // timer.
                timer!.Change(-1, -1);
            }
            else
            {
                timer!.Change(settings.Interval, settings.Interval);
            }

            // Stored after the timer is rescheduled. The tick callback reads settings from the
            // provider, not from this argument.
            dateTimeProvider.UpdateSettings(settings);
            return EUpdateKnxDateTimeResult.NONE;
        }

        private void SendDateTimeToKnx(object? state)
        {
            logger.Info("Triggered Timer: SendDateTimeToKnx");

            // Read on every tick, so stored settings take effect without recreating the timer.
            GALNOTO.MessageBus.Common.Models.KnxDateTimeSettingsDTO settings = GetSettings();
            if (settings.ShouldSendDate)
            {
                DateDTO date = new DateDTO()
                {
                    Day = System.DateTime.Now.Day,
                    Month = System.DateTime.Now.Month,
                    Year = System.DateTime.Now.Year
                };
                // The date goes out as a JSON object with Day, Month and Year, sent as a value
                // write to the stored date address.
                telegramsSender.SendCommand(settings.DateAddress, JsonConvert.SerializeObject(date), "Triggered_via_Sync_Timer_with_Interval", GALNOTO.MessageBus.Common.Models.KnxCommandType.VALUE_WRITE);
            }
            if (settings.ShouldSendTime)
            {
                TimeDTO time = new TimeDTO()
                {
                    Hour = System.DateTime.Now.Hour,
                    Minutes = System.DateTime.Now.Minute,
                    Seconds = System.DateTime.Now.Second
                };
                telegramsSender.SendCommand(settings.TimeAddress, JsonConvert.SerializeObject(time), "Triggered_via_Sync_Timer_with_Interval", GALNOTO.MessageBus.Common.Models.KnxCommandType.VALUE_WRITE);
            }
        }

        private EUpdateKnxDateTimeResult CheckGroupAddresses(GALNOTO.MessageBus.Common.Models.KnxDateTimeSettingsDTO settings)
        {
            if (settings.ShouldSendDate)
            {
                // SingleOrDefault throws if the project holds more than one entry with this
                // address.
                GALNOTO.MessageBus.Common.Models.Project.GroupAddressDTO? dateGroupAddress = groupAddressesService.GroupAddresses.SingleOrDefault((ga) => ga.Address == settings.DateAddress);
                if (dateGroupAddress == null)
                {
                    GALNOTO.MessageBus.Common.Models.Project.GroupAddressDTO createDateGroupAddress = CreateMissingDateAddress(settings.DateAddress, "5.010", "DPT_Date");
                    dateGroupAddress = groupAddressesService.CreateGroupAddress(createDateGroupAddress);
                }

                // Date and time values are expected on 24-bit group addresses. An existing address
                // of any other length rejects the settings.
                if (dateGroupAddress.Length != 24)
                {
                    return EUpdateKnxDateTimeResult.GROUP_ADDRESS_DATE_MISMATCH_METRIC_LENGTH;
                }
            }

            if (settings.ShouldSendTime)
            {
                GALNOTO.MessageBus.Common.Models.Project.GroupAddressDTO? timeGroupAddress = groupAddressesService.GroupAddresses.SingleOrDefault((ga) => ga.Address == settings.TimeAddress);
                if (timeGroupAddress == null)
                {
                    // The same helper builds the time address, here with datapoint type 5.001 and
                    // description DPT_Time.
                    GALNOTO.MessageBus.Common.Models.Project.GroupAddressDTO createTimeGroupAddress = CreateMissingDateAddress(settings.TimeAddress, "5.001", "DPT_Time");
                    timeGroupAddress = groupAddressesService.CreateGroupAddress(createTimeGroupAddress);
                }

                if (timeGroupAddress.Length != 24)
                {
                    return EUpdateKnxDateTimeResult.GROUP_ADDRESS_TIME_MISMATCH_METRIC_LENGTH;
                }
            }


            return EUpdateKnxDateTimeResult.NONE;
        }

        private EUpdateKnxDateTimeResult Validate(GALNOTO.MessageBus.Common.Models.KnxDateTimeSettingsDTO settings)
        {
            // With both sends off, no interval or address is required, so these settings are
            // always accepted.
            if (!settings.ShouldSendDate &&
                !settings.ShouldSendTime)
            {
                return EUpdateKnxDateTimeResult.NONE;
            }


            // Intervals shorter than one second are rejected. A zero or negative TimeSpan also
            // fails here.
            if ((settings.ShouldSendDate || settings.ShouldSendTime) &&
                settings.Interval < new TimeSpan(0,0,1))
            {
                return EUpdateKnxDateTimeResult.INTERVAL_TO_SHORT;
            }

            if (settings.ShouldSendDate &&
                string.IsNullOrEmpty(settings.DateAddress))
            {
                return EUpdateKnxDateTimeResult.MISSING_DATE_GROUP_ADDRESS;
            }
            if (settings.ShouldSendTime &&
                string.IsNullOrEmpty(settings.TimeAddress))
            {
                return EUpdateKnxDateTimeResult.MISSING_TIME_GROUP_ADDRESS;
            }

            // This comparison runs whichever flags are set. Two equal addresses, including two
            // empty ones, return this result even when only one kind of value is sent.
            if (settings.TimeAddress == settings.DateAddress)
            {
                return EUpdateKnxDateTimeResult.GROUP_ADDRESS_TIME_IS_EQUAL_TO_DATE;
            }

            return EUpdateKnxDateTimeResult.NONE;
        }

        /// <summary>
        /// Builds a 24-bit group address with a matching datapoint type, but does not persist it.
        /// For "1/2/3" the split gives three parts, so AdditionalAddressInfo holds two empty
        /// strings, one per separator.
        /// </summary>
        private GALNOTO.MessageBus.Common.Models.Project.GroupAddressDTO CreateMissingDateAddress(string address, string datapointTypeId, string description)
        {
            GALNOTO.MessageBus.Common.Models.Project.DatapointTypeDTO datapointType = new GALNOTO.MessageBus.Common.Models.Project.DatapointTypeDTO() { Id = datapointTypeId, Size = 24 };

            GALNOTO.MessageBus.Common.Models.Project.GroupAddressDTO dateGroupAddress = new GALNOTO.MessageBus.Common.Models.Project.GroupAddressDTO()
            {
                Address = address,
                Description = description,
                DatapointType = datapointType,
                Length = 24,
                AdditionalAddressInfo = Enumerable.Repeat("", address.Split('/', StringSplitOptions.None).Count() - 1).ToList(),
            };

            return dateGroupAddress;
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Logs on every call, but releases the timer only on the first call made with disposing
        /// true.
        /// </summary>
        private void Dispose(bool disposing)
        {
            logger.Info("Disposing");
            if (disposedValue)
            {
                return;
            }

            if (disposing)
            {
                timer!.Dispose();
                timer = null;
            }

            disposedValue = true;
        }
    }
}
