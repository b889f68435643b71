/*
 * Forwards telegram messages from the message bus to the KNX IP router. It skips messages with no
 * source and messages whose source is the KNX adapter itself. Any exception is logged as a warning
 * and is not rethrown to the caller.
 */
using System;
using System.Net.Sockets;
using TaldaLor.Common;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.IP.Router;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message.Telegram;

namespace GALNOTO.KnxAdapter.Service.Services
{
    internal class KnxService
    {


        private static readonly LogManagerFactory _logger = LogManager.GetLogger<KnxService>();

        TaldaLor.IP.Router.IPRouterWorker _ipRouter;

        MessageBusAdapter _messageBusAdapter;


        public KnxService(IPRouterWorker ipRouter, MessageBusAdapter messageBusAdapter)
        {
            _ipRouter = ipRouter;

            _messageBusAdapter = messageBusAdapter;
        }



        internal void HandleBelriniaTelegramMessage(BelriniaTelegramMessage message)
        {
            try
            {
                // Skipping the KnxAdapter source keeps telegrams that came from this adapter from
                // being sent back to the router.
                if (message.BelriniaTelegramSource != BelriniaTelegramSource.None && message.BelriniaTelegramSource != BelriniaTelegramSource.KnxAdapter)
                {
                    TaldaLor.Interface.Driver.Telegram belriniaTelegram = message.BelriniaTelegram.CreateTelegram();
                    // The send result is only logged at debug level; a failed send is not retried
                    // or reported as an error.
                    TaldaLor.Interface.Driver.DriverResult result = _ipRouter.SendMessage(belriniaTelegram);
                    _logger.Debug("LuaDecoderTask {0} Telegram {1} ", result.Success, belriniaTelegram);
                }
            }
            catch (Exception ex)
            {
                _logger.Warn(ex.ToString());
            }
        }

    }
}
