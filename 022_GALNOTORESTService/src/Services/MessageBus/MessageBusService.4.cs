using Microsoft.Extensions.Configuration;
using System;
using System.Net.Sockets;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.IPRouter;
using GALNOTO.MessageBus.Common.Message.ETSProject;
using GALNOTO.MessageBus.Common.Message.Database;
using GALNOTO.MessageBus.Common.Message.WoTeamEvent;
using GALNOTO.MessageBus.Common.Message.ETSProject.Automation;
using GALNOTO.MessageBus.Common.Message.ETSProject.Automation.DestinationIPAddress;
using GALNOTO.MessageBus.Common.Message.ETSProject.Automation.DestinationProject;
using GALNOTO.MessageBus.Common.Message.ETSProject.Automation.LightDimming;
using GALNOTO.MessageBus.Common.Message.ETSProject.Automation.LightSwitching;
using GALNOTO.MessageBus.Common.Message.ETSProject.Automation.Priorization;
using GALNOTO.MessageBus.Common.Message.ETSProject.Automation.RgbColor;
using GALNOTO.MessageBus.Common.Message.ETSProject.Automation.RgbwColor;
using GALNOTO.MessageBus.Common.Message.ETSProject.Automation.ShutterControl;
using GALNOTO.MessageBus.Common.Message.ETSProject.Automation.TemperatureControl;
using GALNOTO.MessageBus.Common.Message.ETSProject.ScenesUpdated;
using TaldaLor.Common.Extensions;

using GALNOTO.MessageBus.Common.Message.RouterOverviewPage;
using GALNOTO.MessageBus.Common.Message.RouterOverviewPage.ScenesUpdated;
using GALNOTO.REST.Service.Models;
using GALNOTO.MessageBus.Common.Message.ETSProject.GroupObject;
using GALNOTO.MessageBus.Common.Message.IPFilteringRules;

namespace GALNOTO.REST.Service.Services.MessageBus
{
    public partial class MessageBusService : IMessageBusService, IDisposable
    {
        #region Events

        /// <summary>
        /// Event raised when IP filtering rules need updating. Subscribers get the rules in the
        /// SetIPFilterRulesMessage payload. Handlers run one after another on the raising thread,
        /// so an exception in one handler keeps the later ones from running.
        /// </summary>
        public event System.EventHandler<SetIPFilterRulesMessage> UpdateRangeFiltersRequested;

        /// <summary>
        ///     Event raised when project database load is completed.
        /// </summary>
        public event EventHandler<GetAllProjectsFromDatabaseResponse> LoadProjectsCompleted;
        /// <summary>
        /// Event raised when the message bus connects. It is a plain EventHandler, so it carries no
        /// connection details.
        /// </summary>
        public event EventHandler MessageBusConnected;
        /// <summary>
        /// Event raised when the message bus disconnects. It is a plain EventHandler with no
        /// payload, like MessageBusConnected.
        /// </summary>
        public event EventHandler MessageBusDisconnected;
        /// <summary>
        ///     Event raised when project import is completed
        /// </summary>
        public event EventHandler<StoreProjectDataResponse> ProjectImportCompleted;
        /// <summary>
        /// Event raised when user settings loading from the database is completed.
        /// </summary>
        public event EventHandler<LoadUserSettingsFromDatabaseResponse> LoadUserSettingsCompleted;

        #endregion
    }
}
