/*
 * Declares the events that hand KNX connection messages, port lists, physical addresses and filter
 * rule requests from this part of the message bus service to subscribers, each passing its payload
 * as the event argument.
 */
using System;
using System.Collections.Generic;
using GALNOTO.IconRepository;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.KnxConnection;

namespace GALNOTO.REST.Service.Services.MessageBus
{
    public partial class MessageBusService : IMessageBusService, IDisposable
    {
        public event EventHandler<ConnectionOpenToTpDeviceMessage> ConnectionOpenToTpDeviceReceived;
        public event EventHandler<OpenKnxConnectionUSBMessage> OpenUsbConnectionReceived;
        public event EventHandler<OpenKnxConnectionTPMessage> OpenTpConnectionReceived;

        /// <summary>
        /// Subscribers receive the ports as a sequence of name strings.
        /// </summary>
        public event EventHandler<IEnumerable<string>> AvailableTpUartPortsReceived;

        public event EventHandler<PhysicalAddress> PhysicalAddressReceived;

        /// <summary>
        /// The non-generic handler passes no request data, only EventArgs.
        /// </summary>
        public event EventHandler GetIPRouterFilterRulesRequested;

    }
}
