/*
 * Builds outgoing group telegrams from text input, and converts timestamp strings and address
 * filter records. CreateTelegramMessage checks the text group address, maps the command kind to a
 * telegram command type, and asks GetPayload for the encoded bytes. GetPayload looks up a
 * datapoint type by its number, creates an instance, parses the value to that type's value type
 * and reads back the payload. CreateTelegram then wraps the payload in a fixed-header frame, which
 * is put into a message with its source. Errors are logged and rethrown; the only state shared is
 * the static logger.
 */
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Interface.Driver;
using TaldaLor.Interface.Util;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GALNOTO.MessageBus.Common.Converters;
using GALNOTO.MessageBus.Common.Message.Telegram;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.MessageBus.Common.Helpers
{
    public class TelegramsServiceHelper
    {
        /// <summary>
        /// The log
        /// </summary>
        private static readonly LogManagerFactory log = LogManager.GetLogger<TelegramsServiceHelper>();

        /// <summary>
        /// Parsings the string to date time.
        /// </summary>
        /// <param name="stringDateTime">The string date time.</param>
        /// <returns></returns>
        public static DateTime? ParseStringToDateTime(string stringDateTime)
        {
            try
            {
                // The text must hold two space-separated parts: a dot-separated date read as year,
                // month and day, and a colon-separated time read as hour, minute and second. A
                // missing part, non-numeric text or an out-of-range field throws, and the
                // exception is logged and rethrown. When the method returns, the value is never
                // null, even though the return type allows it.
                string[] dateTimeParts = stringDateTime.Split(new[] { ' ' });
                DateTime? telegramTimestamp = null;

                string[] date = dateTimeParts[0].Split(new char[] { '.' });
                string[] time = dateTimeParts[1].Split(new char[] { ':' });

                telegramTimestamp = new DateTime(
                    int.Parse(date[0]), int.Parse(date[1]), int.Parse(date[2]),
                    int.Parse(time[0]), int.Parse(time[1]), int.Parse(time[2])
                    );

                return telegramTimestamp;
            }
            catch (Exception ex)
            {
                log.Error("Error while converting datetimestring to DateTime", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Maps the destination address filters.
        /// </summary>
        /// <param name="destinationAddressFiltersDTO">The destination address filters dto.</param>
        /// <returns></returns>
        public static List<DestinationAddress> MapDestinationAddressFilters(List<DestinationAddressFilter> destinationAddressFiltersDTO)
        {
            try
            {
                // A null list gives null, not an empty list. An empty list gives an empty list.
                if (destinationAddressFiltersDTO == null)
                {
                    return null;
                }

                List<DestinationAddress> destinationAddressFilters = destinationAddressFiltersDTO.Select((DestinationAddressFilter destinationAddressFilter) =>
                {
                    var destinationAddress = new DestinationAddress();

                    destinationAddress.MiddleGroup = destinationAddressFilter.MiddleGroup;

                    destinationAddress.MainGroup = destinationAddressFilter.MainGroup;

                    destinationAddress.SubGroup = destinationAddressFilter.SubGroup;

                    // A filter with no address style is treated as a three-level address.
                    destinationAddress.AddressStyle = destinationAddressFilter.AddressStyle == null ? EAddressStyle.AddressStyle.ThreeLevel : destinationAddressFilter.AddressStyle.Value;
                    // Only the first two entries of the full address are copied, each cast to
                    // byte. A shorter array throws, and that exception is logged and rethrown
                    // below.
                    destinationAddress.FullAddress = destinationAddressFilter.FullAddress == null ? null : new byte[] { (byte)destinationAddressFilter.FullAddress[0], (byte)destinationAddressFilter.FullAddress[1] };

                    return destinationAddress;
                })
                .ToList();
                return destinationAddressFilters;
            }
            catch (Exception ex)
            {
                log.Error("Error while mapping destinatonaddressfilters", ex);
                throw;
            }
        }

        /// <summary>
        /// Creates a telegram message.
        /// </summary>
        /// <param name="destinationAddress">The destination address in the format "1/2/3".</param>
        /// <param name="value">The value.</param>
        /// <param name="datapointTypeNumber">The datapoint type.</param>
        /// <param name="knxCommandType">Type of knx command to be sent.</param>
        /// <returns></returns>
        /// <exception cref="System.Exception">DestinationAddress not valid!
        /// </exception>
        public static BelriniaTelegramMessage CreateTelegramMessage(string destinationAddress, string value, string datapointTypeNumber, KnxCommandType knxCommandType, IndividualAddress induvidualAddress, BelriniaTelegramSource telegramSource)
        {
            try
            {
                // Null here means the text could not be read as a group address. GetPayload parses
                // the same string again for the datapoint instance.
                var groupAddress = GroupAddressUtil.GetGroupAddress(destinationAddress);

                if (groupAddress == null)
                {
                    var errorMsg = "DestinationAddress not valid!";
                    log.Warn(errorMsg);
                    throw new Exception(errorMsg);
                }

                // The command type is resolved before the payload is built, so an unsupported
                // command kind fails before any datapoint work is done.
                var telegramCommandType = GetTelegramCommandType(knxCommandType);
                var payload = GetPayload(destinationAddress, datapointTypeNumber, value, knxCommandType);

                // GetPayload returns null only for an unsupported datapoint type, and that case is
                // turned into an exception here.
                if (payload == null)
                {
                    var errorMsg = "Creating payload failed";
                    log.Warn(errorMsg);
                    throw new Exception(errorMsg);
                }

                var telegram = CreateTelegram(groupAddress, telegramCommandType, payload, induvidualAddress);
                var belriniaTelegram = new BelriniaTelegram(telegram, null);

                return new BelriniaTelegramMessage(belriniaTelegram, telegramSource);
            }
            catch (Exception ex)
            {
                log.Error("Error while creating telegram message", ex);
                throw;
            }
        }

        /// <summary>
        /// Gets the type of the telegram command.
        /// </summary>
        /// <param name="knxCommandType">Type of the knx command.</param>
        /// <exception cref="System.ArgumentException">Could not determine telegram command type.</exception>
        public static TelegramCommandType GetTelegramCommandType(KnxCommandType knxCommandType)
        {
            // Only the three command kinds below are mapped. Any other value throws
            // ArgumentException; when called from CreateTelegramMessage, that exception is logged
            // a second time and rethrown.
            switch (knxCommandType)
            {
                case KnxCommandType.Read:
                    return TelegramCommandType.GroupValueRead;

                case KnxCommandType.Response:
                    return TelegramCommandType.GroupValueResponse;

                case KnxCommandType.Write:
                    return TelegramCommandType.GroupValueWrite;

                default:
                    var errorMsg = $"Could not determine telegram command type: {knxCommandType}";
                    log.Warn(errorMsg);
                    throw new ArgumentException(errorMsg);
            }
        }

        /// <summary>
        /// Gets the payload.
        /// </summary>
        /// <param name="datapointTypeNumber">The datapoint type.</param>
        /// <param name="value">The value.</param>
        public static byte[] GetPayload(string destinationAddress, string datapointTypeNumber, string value, KnxCommandType knxCommandType)
        {
            // A read request carries a single zero byte. The datapoint type number and the value
            // are not consulted.
            if (knxCommandType == KnxCommandType.Read)
            {
                return new byte[1];
            }

            var dptType = FindDataPointType(datapointTypeNumber);
            // A type that cannot be found is logged at info level only, and the caller receives
            // null.
            if (dptType == null)
            {
                log.Info("Failed to create telegram, since DPT is not supported (datapointType: {0})", datapointTypeNumber);
                return null;
            }

            var dptInstance = TaldaLor.API.TaldaLorAPI.CreateDPTInstance(dptType);
            // The three members called below are bound at run time, so a datapoint instance that
            // lacks them fails only when the call is made. The address and the value must be set
            // before GetPayload reads the encoded bytes.
            dynamic dptTyped = dptInstance;

            dptTyped.SetGroupAddress(GroupAddressUtil.GetGroupAddress(destinationAddress));

            // The class found here is the one that derives directly from DatapointType. Its
            // generic argument tells GetDeserializedValue how to parse the text.
            var typedValue = GetBaseType(dptType);

            var deserializedValue = GetDeserializedValue(value, typedValue);
            dptTyped.SetValue(deserializedValue);

            byte[] payload = dptTyped.GetPayload();
            return payload;
        }

        /// <summary>
        /// Finds the data point type.
        /// </summary>
        /// <param name="datapointTypeNumber">The datapoint type number.</param>
        /// <returns></returns>
        private static Type FindDataPointType(string datapointTypeNumber)
        {
            return DTOExtensions.GetSupportedDTP(datapointTypeNumber).DPTType;
        }

        /// <summary>
        /// Gets the type of the base.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        private static Type GetBaseType(Type type)
        {
            var baseType = type;

            // The walk goes up the inheritance chain and stops one level below DatapointType. For
            // example, if D derives from G<int> and G<int> derives from DatapointType, the result
            // is G<int>.
            while (baseType.BaseType != typeof(TaldaLor.API.Model.DatapointType))
            {
                baseType = baseType.BaseType;
            }

            if (baseType == typeof(object))
            {
                return null;
            }

            return baseType;
        }

        /// <summary>
        /// Gets the deserialized value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        private static object GetDeserializedValue(string value, Type type)
        {
            // if the value type is generic
            if (type.IsGenericType)
            {
                // The first generic argument decides how the text is parsed: an enum is parsed by
                // member name, a string is passed through, and any other type is read as JSON.
                var innerType = type.GenericTypeArguments.First();

                if (innerType.IsEnum)
                {
                    // Enum.Parse is case-sensitive here. It also accepts a numeric string, and an
                    // unknown name throws ArgumentException.
                    return Enum.Parse(innerType, value);
                }

                if (innerType.Equals(typeof(string)))
                {
                    // A null value becomes an empty string, so the datapoint never receives null
                    // text.
                    return value ?? string.Empty;
                }

                var settings = new JsonSerializerSettings();
                // The byte array converter lets byte array values be read through the JSON path.
                settings.Converters.Add(new ByteArrayConverter());

                return JsonConvert.DeserializeObject(value, innerType, settings);
            }

            // A comma is read as the decimal separator, like a dot, and the text is parsed with
            // the invariant culture. Text that is not a number throws FormatException.
            var valueAsDouble = double.Parse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);

            // Convert.ToInt32 rounds to the nearest integer, with ties going to the even number:
            // "2,5" becomes 2.5 and then 2, while "3.5" becomes 4. A result outside the int range
            // throws OverflowException.
            return Convert.ToInt32(valueAsDouble);
        }

        /// <summary>
        /// Creates the telegram.
        /// </summary>
        /// <param name="groupAddress">The group address.</param>
        /// <param name="telegramCommandType">Type of the telegram command.</param>
        /// <param name="payload">The payload.</param>
        /// <param name="induvidualAddress">The individual address</param>
        /// <returns></returns>
        public static Telegram CreateTelegram(byte[] groupAddress, TelegramCommandType telegramCommandType, byte[] payload, IndividualAddress induvidualAddress)
        {
            // Every telegram gets the same header: a standard frame, no repeat, low priority, a
            // group destination, routing counter 6 and sequence counter 0. PayloadLength is taken
            // from the array, so a null payload throws here.
            return new Telegram
            {
                FrameType = TelegramFrameType.StandardFrame,
                Repeat = Repeat.DoNotRepeat,
                Priority = Priority.Low,
                SourceAddress = induvidualAddress,
                DestinationAddress = groupAddress,
                DestinationAddressType = DestinationAddressType.GroupAddress,
                RoutingCounter = 6,
                SequenceCounter = 0,
                TelegramCommunicationType = default(TelegramCommunicationType),
                TelegramCommandType = telegramCommandType,
                PayloadLength = payload.Length,
                Payload = payload,
            };
        }
    }
}
