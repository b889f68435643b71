/*
 * Queries stored telegrams and sends outgoing telegrams for the REST layer. A query goes to the
 * telegram data provider, whose received messages are reduced to their telegrams and returned with
 * the provider's pre-limit count. Each send method builds a telegram from its input and stamps it
 * with the user's configured physical address as the source. It then wraps the telegram in a
 * message marked as coming from the REST source and hands it to the message bus. Send failures are
 * caught and logged, so callers see only a false return and never an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Interface.Driver;
using TaldaLor.Interface.Util;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.MySqlDataProvider;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Message.Database;
using GALNOTO.MessageBus.Common.Message.Telegram;
using GALNOTO.MessageBus.Common.Models;
using IndividualAddress = TaldaLor.Interface.Driver.IndividualAddress;
using GALNOTO.REST.Service.Models.Telegrams;
using GALNOTO.REST.Service.Services.MessageBus;
using GALNOTO.REST.Service.Services.UserSettings;
using BelriniaTelegram = GALNOTO.MessageBus.Common.Models.BelriniaTelegram;

namespace GALNOTO.REST.Service.Services.Telegrams
{
    /// <summary>
    /// Service for handling queries around telegrams
    /// </summary>
    public class TelegramsService : ITelegramsService, ITelegramsSender
    {
        private readonly IMessageBusService _messageBusService;
        private readonly ITelegramsDataProvider _telegramDataProvider;
        private readonly IUserSettingsService _userSettingsService;
        /// <summary>
        /// One static logger is shared by every instance of the service.
        /// </summary>
        private static readonly LogManagerFactory Logger = LogManager.GetLogger<TelegramsService>();


        public TelegramsService(IMessageBusService messageBusService, IUserSettingsService userSettingsService)
        {
            _messageBusService = messageBusService;
            // The data provider is created here rather than passed in, so a caller of the
            // constructor cannot substitute another implementation.
            _telegramDataProvider = new TelegramsDataProvider();
            _userSettingsService = userSettingsService;
        }


        public TelegramMessagesResponse QueryTelegrams(GetTelegramsRequest request)
        {
            var result = new TelegramMessagesResponse();
            var dataQueryResult = _telegramDataProvider.GetAll(request);
            // Only the telegram of each received message is kept; any other data on the stored
            // message is dropped from the response.
            result.Messages.AddRange(dataQueryResult.TelegramReceivedMessages.Select(x => x.BelriniaTelegram).ToList());
            // The count is copied unchanged from the provider, so it can exceed the number of
            // messages returned.
            result.CountBeforeLimit = dataQueryResult.CountBeforeLimit;
            return result;
        }


        /// <summary>
        /// Sends command and encodes it to CEmi
        /// </summary>
        public bool SendCommand(string destinationAddress, string value, string datapointTypeNumber, KnxCommandType knxCommandType)
        {
            Logger.Debug("SendCommand called with parameters: {0}, {1}, {2}, {3}", destinationAddress, value, datapointTypeNumber, knxCommandType);

            try
            {
                // The helper does the address parsing and value encoding for this path; any
                // exception it throws on bad input is caught below and turned into false.
                BelriniaTelegramMessage belriniaTelegramMessage =
                    TelegramsServiceHelper.CreateTelegramMessage(destinationAddress, value, datapointTypeNumber,
                        knxCommandType, GetSourceAddress(), BelriniaTelegramSource.Rest);
                // True means only that Send returned without throwing.
                _messageBusService.Send(belriniaTelegramMessage);
                return true;
            }
            catch (Exception exception)
            {
                Logger.Error("Error at sending command: ", exception);
            }

            return false;
        }

        /// <summary>
        /// Sends command without any type lookups
        /// </summary>
        public bool SendRawCommand(string destinationAddress, byte[] data, KnxCommandType knxCommandType)
        {
            BelriniaTelegramMessage belriniaTelegramMessage;

            Logger.Debug("SendRawCommand called with parameters: {0}, {1}, {2}",
                destinationAddress, BitConverter.ToString(data), knxCommandType);
            try
            {
                // A null result means the destination string could not be turned into a group
                // address; the method then returns false with a warning instead of throwing.
                byte[]? groupAddress = GroupAddressUtil.GetGroupAddress(destinationAddress);
                if (groupAddress == null)
                {
                    Logger.Warn("Could not get groupaddress from: {0}", destinationAddress);
                    return false;
                }
                var telegramCommandType = TelegramsServiceHelper.GetTelegramCommandType(knxCommandType);
                // The caller's bytes become the payload as given, with no datapoint conversion or
                // length check here.
                belriniaTelegramMessage = new BelriniaTelegramMessage(new BelriniaTelegram(
                        TelegramsServiceHelper.CreateTelegram(groupAddress, telegramCommandType, data, GetSourceAddress())),
                    BelriniaTelegramSource.Rest);
                _messageBusService.Send(belriniaTelegramMessage);
                return true;
            }
            catch (Exception exception)
            {
                Logger.Error("Error at sending raw command: ", exception);
            }
            return false;
        }


        /// <summary>
        /// Sends command that is already in Cemi encoded format
        /// </summary>
        public bool SendCEmiEncodedTelegramCommand(byte[] cEmiEncodedTelegram)
        {
            BelriniaTelegramMessage belriniaTelegramMessage;
            Logger.Debug("SendCEmiEncodedTelegramCommand called with parameters: {0}", BitConverter.ToString(cEmiEncodedTelegram));
            try
            {
                // The cEMI bytes are decoded into an L_Data service and then into a telegram;
                // malformed input throws and ends in the catch below.
                Telegram belriniaTelegram = CEmiTelegramHandler.LDataServiceToTelegram(LDataService.Decode(cEmiEncodedTelegram));
                // Any source address carried in the encoded frame is replaced by the user's
                // configured one, so every telegram sent by this service shows the same sender.
                belriniaTelegram.SourceAddress = GetSourceAddress();

                belriniaTelegramMessage = new BelriniaTelegramMessage(new BelriniaTelegram(belriniaTelegram), BelriniaTelegramSource.Rest);
                _messageBusService.Send(belriniaTelegramMessage);
                return true;
            }
            catch (Exception exception)
            {
                Logger.Error("Error at sending raw Cemi encoded command: ", exception);
            }

            return false;
        }


        /// <summary>
        /// Returns the configured physical address of the user
        /// </summary>
        private IndividualAddress GetSourceAddress()
        {
            // The settings are read on every call and not cached in this class. A missing physical
            // address would throw here, and because every caller invokes this inside its try
            // block, the send returns false.
            TaldaLor.Interface.Driver.IndividualAddress sourceAddress = new IndividualAddress()
            {
                Area = _userSettingsService.UserSettings.PhysicalAddress.Area,
                Line = _userSettingsService.UserSettings.PhysicalAddress.Line,
                DeviceAddress = _userSettingsService.UserSettings.PhysicalAddress.DeviceAddress
            };
            return sourceAddress;
        }

        /// <summary>
        /// Sends a command with a <see cref="DateTime"/> as timestamp.
        /// </summary>
        public bool SendGeneratedCommand(string destinationAddress, string value, string datapointTypeNumber, KnxCommandType knxCommandType, DateTime? time = null)
        {
            Logger.Info("SendGeneratedCommand called with parameters[{0},{1},{2},{3}]", destinationAddress, value, datapointTypeNumber, knxCommandType);

            try
            {
                // Unlike SendCommand, this path checks the address and payload itself and logs a
                // warning for each failure.
                byte[]? groupAddress = GroupAddressUtil.GetGroupAddress(destinationAddress);
                if (groupAddress == null)
                {
                    Logger.Warn("Could not get groupaddress from: {0}", destinationAddress);
                    return false;
                }

                TelegramCommandType telegramCommandType = TelegramsServiceHelper.GetTelegramCommandType(knxCommandType);

                // The payload depends on both the datapoint type and the command type, and a null
                // result means the value could not be encoded for them.
                byte[]? payload = TelegramsServiceHelper.GetPayload(destinationAddress, datapointTypeNumber, value, knxCommandType);
                if (payload == null)
                {
                    Logger.Warn("Could not get payload from DestinationAddress: {0}, DatapointTypeNumber: {1}, Value: {2}",
                        destinationAddress, datapointTypeNumber, value);
                    return false;
                }

                // The optional time is passed into the telegram as its timestamp; this is the only
                // send path that supplies one.
                BelriniaTelegramMessage belriniaTelegramMessage = new BelriniaTelegramMessage(new BelriniaTelegram(
                        TelegramsServiceHelper.CreateTelegram(groupAddress, telegramCommandType, payload, GetSourceAddress())
                            , time),
                     BelriniaTelegramSource.Rest);
                _messageBusService.Send(belriniaTelegramMessage);
                return true;
            }
            catch (Exception exception)
            {
                Logger.Error("Error at sending command: ", exception);
            }

            return false;
        }
    }
}
