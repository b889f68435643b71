/*
 * Declares the events through which the message bus service hands IP filter rule updates,
 * connection changes and database load, import and settings results to subscribers, each typed
 * with the message it carries.
 */
using Microsoft.Extensions.Configuration;
using System;
using System.Net.Sockets;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Database;

using GALNOTO.REST.Service.Models;
using GALNOTO.MessageBus.Common.Message.IPFilteringRules;

namespace GALNOTO.REST.Service.Services.MessageBus
{
    public partial class MessageBusService : IMessageBusService, IDisposable
    {
        #region Events

        /// <summary>
        /// With no subscriber attached the delegate field is null, so code raising this event must
        /// null-check it first.
        /// </summary>
        public event System.EventHandler<SetIPFilterRulesMessage> UpdateRangeFiltersRequested;

        /// <summary>
        ///     Event raised when project database load is completed.
        /// </summary>
        public event EventHandler<GetAllProjectsFromDatabaseResponse> LoadProjectsCompleted;
        /// <summary>
        /// These connection events carry no payload, so handlers receive only the sender and
        /// EventArgs.
        /// </summary>
        public event EventHandler MessageBusConnected;
        public event EventHandler MessageBusDisconnected;
        /// <summary>
        ///     Event raised when project import is completed
        /// </summary>
        public event EventHandler<StoreProjectDataResponse> ProjectImportCompleted;
        public event EventHandler<LoadUserSettingsFromDatabaseResponse> LoadUserSettingsCompleted;

        #endregion
    }
}
