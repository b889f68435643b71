/*
 * Models a delayed KNX telegram as an activity that holds a destination address, a value and a
 * datapoint type number, all as strings. Execute logs the activity, waits its Delay, then hands
 * the activity itself to the injected executor.
 */
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Logic.Domain.Interfaces;

namespace GALNOTO.Logic.Domain.Model.Activities.KNXTelegram
{
    public class KNXTelegramCommandActivity : Activity
    {
        private static readonly LogManagerFactory logger = LogManager.GetLogger<DeviceActivity>();

        private readonly IActivityExecutor<KNXTelegramCommandActivity> _executor;
        /// <summary>
        /// These three properties are public and settable, so they can change after construction,
        /// up until the executor reads them in Execute.
        /// </summary>
        public string DestinationAddress { get; set; }
        public string Value { get; set; }
        public string DatapointTypeNumber { get; set; }

        public KNXTelegramCommandActivity(string destinationAddress, string value, string datapointTypeNumber, TimeSpan delay, IActivityExecutor<KNXTelegramCommandActivity> executor) : base(delay)
        {
            _executor = executor;
            DestinationAddress = destinationAddress;
            Value = value;
            DatapointTypeNumber = datapointTypeNumber;
            Type = EActivityType.KNXTelegram;
        }

        public override async Task Execute()
        {
            logger.Info(this);
            await Task.Delay(Delay);
            await _executor.Execute(this);
        }

        public override string ToString()
        {
            return base.ToString() + $" - {DestinationAddress}: {Value} - {DatapointTypeNumber}";
        }

    }
}
