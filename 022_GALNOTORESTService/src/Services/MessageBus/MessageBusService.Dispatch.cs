/*
 * Routes incoming message-bus messages by topic to the service's C# events, and publishes user
 * settings and project queries back onto the bus. Incoming messages enter at
 * MessageBusAdapter_MessageReceived. It walks one if/else chain on the topic and casts the message
 * to its concrete type. It then either calls a Do helper or raises the event directly, and in both
 * cases it returns quietly when nobody has subscribed. Device-state messages also update the
 * shared ConnectionState property before their events fire. Bus connection changes arrive through
 * a second handler that reduces them to a connected event or a disconnected event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Database;
using GALNOTO.MessageBus.Common.Message.IoTBridge;
using GALNOTO.MessageBus.Common.Message.IPFilteringRules;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.Licensing;
using GALNOTO.MessageBus.Common.Message.Project;
using GALNOTO.MessageBus.Common.Message.Settings;
using GALNOTO.MessageBus.Common.Message.Telegram;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.UserSettings;
using GALNOTO.REST.Service.Services.Project;

namespace GALNOTO.REST.Service.Services.MessageBus
{
    public partial class MessageBusService : IMessageBusService, IDisposable
    {
        /// <summary>
        /// Only the first matching topic branch runs, and a topic that matches no branch is ignored
        /// without logging. Subscribers run synchronously inside this call on the thread that
        /// raised MessageReceived, so a slow handler delays processing of the message that raised
        /// it.
        /// </summary>
        private void MessageBusAdapter_MessageReceived(object? sender, BaseMessage message)
        {
            // The _observedTelegramTypes set controls only debug logging; every message is
            // dispatched below whether or not its topic is in the set.
            if (_observedTelegramTypes.Contains(message.Topic))
            {
                // Newlines from the message's ToString are removed so that a multi-line message
                // produces a single log entry.
                _log.Debug("new message from MessageBus => {message}", message.ToString().Replace(Environment.NewLine, string.Empty));
            }

            // Any exception thrown by a cast, a null dereference or a subscriber is caught and
            // logged below and is not rethrown, so the adapter keeps delivering later messages.
            try
            {
                if (message.Topic == YOUVIMessageTopic.TELEGRAM_RECEIVED)
                {
                    // If the message is not a BelriniaTelegramMessage, TelegramReceived is still
                    // raised, but with a null telegram.
                    DoTelegramReceived((message as BelriniaTelegramMessage)?.BelriniaTelegram);
                }
                else if (message.Topic == YOUVIMessageTopic.USERSETTINGS_REQUESTED)
                {
                    // Unlike the other request topics, this one is always logged at Info level,
                    // independent of the observed-topics set.
                    _log.Info("User Settings requested");
                    DoUserSettingsRequested();
                }
                else if (message.Topic == YOUVIMessageTopic.OPEN_USBDEVICE_CONNECTION_REQUESTED)
                {
                    // With "as", a message of the wrong type reaches the subscriber as null rather
                    // than throwing here.
                    DoOpenUsbConnectionReceived(message as OpenKnxConnectionUSBMessage);
                }
                else if (message.Topic == YOUVIMessageTopic.PROJECTS_REQUESTED)
                {
                    DoGetAllProjectsReceived();
                }
                else if (message.Topic == YOUVIMessageTopic.CURRENTPROJECT_REQUEST)
                {
                    DoGetCurrentProject();
                }
                else if (message.Topic == YOUVIMessageTopic.CURRENTPROJECT_SET)
                {
                    // The "!" only silences the nullable warning. If a message of another type
                    // arrives on this topic, setCurrentProject is null, ID throws a
                    // NullReferenceException, the catch block logs it, and SetCurrentProject is
                    // not raised.
                    var setCurrentProject = message as SetCurrentProjectMessage;
                    DoSetCurrentProject(setCurrentProject!.ID);
                }
                else if (message.Topic == YOUVIMessageTopic.PROJECT_DELETE)
                {
                    var deleteProject = message as DeleteProjectMessage;
                    // The request id travels with the project id so the subscriber can tie its
                    // eventual reply to the request that caused it.
                    DoDeleteProjectRequested(deleteProject!.ProjectId, deleteProject.RequestId);
                }
                else if (message.Topic == YOUVIMessageTopic.PROJECT_UPDATE)
                {
                    var updateProject = message as UpdateProjectMessage;
                    // The same "as" plus "!" pattern applies: a wrongly typed message is logged by
                    // the catch block and no update is raised.
                    DoUpdateProjectRequest(updateProject!.Project, updateProject.RequestID);
                }
                else if (message.Topic == YOUVIMessageTopic.GENERALSETTINGS_UPDATE)
                {
                    // The message may be null here, and the null is forwarded unchanged to the
                    // handler.
                    DoUpdateGeneralSettingsRequested(message as UpdateGeneralSettingsMessage);
                }
                else if (message.Topic == YOUVIMessageTopic.DEVICESTATE_REQUESTED)
                {
                    // ConnectionState must be compared before it is overwritten.
                    // _connectionStateReceived fires on every report, while _connectionStateChanged
                    // fires only when the value actually differs. For example, Connected followed
                    // by Connected raises only the first event, and Connected followed by
                    // Disconnected raises both.
                    var connectionStateMessage = message as ConnectionStateMessage;

                    bool stateHasChanged = ConnectionState != connectionStateMessage!.ConnectionState;
                    // The property is assigned before either event fires, so handlers that read
                    // ConnectionState inside their callback already see the new value.
                    ConnectionState = connectionStateMessage.ConnectionState;
                    DoConnectionStateReceived(connectionStateMessage.ConnectionState);

                    if (stateHasChanged)
                    {
                        DoConnectionStateChanged(ConnectionState);
                    }
                }
                else if (message.Topic == YOUVIMessageTopic.KNXCONNECTION_OPEN_USB_REQUESTED)
                {
                    // This return leaves the whole method, not just the branch. It behaves like a
                    // skip only because no code follows the if chain; anything added after the
                    // chain would be skipped for this topic.
                    if (ConnectionOpenToUsbDeviceRequest is null)
                        return;

                    // This branch raises the event directly instead of going through a Do helper,
                    // but it uses the same null check. The argument is null if the message is not
                    // a ConnectionOpenToUsbDeviceMessage.
                    ConnectionOpenToUsbDeviceRequest(this, message as ConnectionOpenToUsbDeviceMessage);
                }
                else if (message.Topic == YOUVIMessageTopic.KNXCONNECTION_OPEN_TP_REQUESTED)
                {
                    if (ConnectionOpenToTpDeviceReceived is null)
                        return;

                    ConnectionOpenToTpDeviceReceived(this, message as ConnectionOpenToTpDeviceMessage);
                }
                else if (message.Topic == YOUVIMessageTopic.OPEN_TPDEVICE_CONNECTION_REQUESTED)
                {
                    if (OpenTpConnectionReceived is null)
                        return;

                    OpenTpConnectionReceived(this, message as OpenKnxConnectionTPMessage);
                }
                else if (message.Topic== YOUVIMessageTopic.PHYSICALADDRESS_RECEIVED)
                {
                    // Only the PhysicalAddress value is unwrapped and passed on; a wrongly typed
                    // message throws here and is logged instead.
                    DoPhysicalAddress((message as PhysicalAddressMessage)!.PhysicalAddress);
                }
                else if (message.Topic == YOUVIMessageTopic.AVAILABLETPUARTPORTS_RECEIVED)
                {
                    // Subscribers get the Ports collection itself, not the message that carries
                    // it.
                    DoAvailableTpUartPorts((message as AvailableTpPortsMessage)!.Ports);
                }
                else if (message.Topic == YOUVIMessageTopic.GETIPFILTERRULES_REQUESTED)
                {
                    DoGetIPFilterRulesRequested();
                }
                else if (message.Topic == YOUVIMessageTopic.SETIPFILTERRULES_REQUESTED)
                {
                    DoUpdateRangeFiltersRequested(message as SetIPFilterRulesMessage);
                }
                else if(message.Topic == YOUVIMessageTopic.DATABASE_IMPORTPROJECT_COMPLETED)
                {
                    DoProjectImportCompleted(message as StoreProjectDataResponse);
                }
                else if (message.Topic == YOUVIMessageTopic.DATABASE_LOADUSERSETTINGS_COMPLETED)
                {
                    DoLoadUserSettingsCompleted(message as LoadUserSettingsFromDatabaseResponse);
                }
                else if (message.Topic == YOUVIMessageTopic.DATABASE_IMPORTUSERSETTINGS_COMPLETED)
                {
                    DoUserSettingsImportCompleted(message as StoreUserSettingsInDatabaseResponse);
                }
                else if (message.Topic == YOUVIMessageTopic.DATABASE_LOADFILTERSETTINGS_COMPLETED)
                {
                    DoLoadFiltersSettingsCompleted(message as LoadFilterSettingsFromDatabaseResponse);
                }
                else if (message.Topic == YOUVIMessageTopic.DATABASE_IMPORTFILTERSETTINGS_COMPLETED)
                {
                    DoFilterSettingsImportCompleted(message as StoreFilterSettingsInDatabaseResponse);
                }
                else if (message.Topic == YOUVIMessageTopic.DATABASE_LOADPROJECTS_COMPLETED)
                {
                    // The response type is written fully qualified as the Database namespace's
                    // GetAllProjectsFromDatabaseResponse.
                    DoLoadProjectsCompleted(message as GALNOTO.MessageBus.Common.Message.Database.GetAllProjectsFromDatabaseResponse);
                }
                else if (message.Topic == YOUVIMessageTopic.DATABASE_LOADTELEGRAMS_COMPLETED)
                {
                    // This is a hard cast, unlike the "as" branches. A wrongly typed message
                    // throws InvalidCastException, which the catch block logs, so the subscriber
                    // never receives null.
                    DoTelegramsQueryCompleted((GetTelegramsResponse)message);
                }
                else if (message.Topic == YOUVIMessageTopic.DATABASE_QUERY_COMPLETED)
                {
                    // Again a hard cast, so a type mismatch is logged rather than forwarded as
                    // null.
                    DoDatabaseQueryCompleted((DatabaseQueryCompletedResponse)message);
                }
                else if (message.Topic == YOUVIMessageTopic.ACTIVATE_LICENSE_REQUESTED)
                {
                    if (ActivateLicenseRequested is null)
                        return;

                    ActivateLicenseRequested(this, message as ActivateLicenseRequestMessage);
                }
                else if (message.Topic == YOUVIMessageTopic.LICENSE_STATUS_REQUESTED)
                {
                    if (LicenseInfoRequestedHandler is null)
                        return;

                    LicenseInfoRequestedHandler(this, message as LicenseInfoRequestMessage);
                }
                else if (message.Topic == YOUVIMessageTopic.USBDEVICES_RECEIVED)
                {
                    if (AvailableUsbDevicesReceived == null)
                        return;

                    // The UsbInterfaces collection is unwrapped from the message, so subscribers
                    // never see the message object.
                    AvailableUsbDevicesReceived(this, (message as AvailableUsbInterfacesMessage)!.UsbInterfaces);
                }
                else if (message.Topic == YOUVIMessageTopic.SMARTHOMEDEVICE_REQUESTED)
                {
                    if (DevicesRequested is null)
                        return;

                    DevicesRequested(this, message as GetSmartHomeDevicesRequestMessage);
                }
                else if (message.Topic == YOUVIMessageTopic.SMARTHOMEDEVICE_ACTIONREQUEST)
                {
                    if (ExecuteActionRequested is null)
                        return;

                    ExecuteActionRequested(this, message as ExecuteDeviceActionMessage);
                }
                else if (message.Topic == YOUVIMessageTopic.SMARTHOMEDEVICE_CONTEXTREQUEST)
                {
                    if (DeviceRequested is null)
                        return;

                    DeviceRequested(this, message as SmartHomeDeviceRequestMessage);
                }
                else if (message.Topic == YOUVIMessageTopic.PROJECT_REQUEST)
                {
                    if (RequestCurrentActiveProject is null)
                        return;

                    RequestCurrentActiveProject(this, message as RequestCurrentProjectMessage);
                }
                else if (message.Topic == YOUVIMessageTopic.LICENSERSTATE_UPDATE)
                {
                    if (LicenseStateUpdateHandler is null)
                        return;

                    // Invoke behaves the same as the direct delegate calls used in the other
                    // branches.
                    LicenseStateUpdateHandler.Invoke(this, message as IoTBridgeLicenseStatusMessage);
                }
                else if (message.Topic == YOUVIMessageTopic.FILTERSSETTINGS_RESPONSE)
                {
                    if (ApplyFilterSettingsHandler is null)
                        return;

                    ApplyFilterSettingsHandler.Invoke(this, message as IPFilteringRulesResponseMessage);
                }
                else if (message.Topic == YOUVIMessageTopic.USERSETTINGS_RESPONSE)
                {
                    if (ApplyUserSettingsHandler is null)
                        return;

                    ApplyUserSettingsHandler.Invoke(this, message as BelriniaOsSettingsResponseMessage);
                }
                else if (message.Topic == YOUVIMessageTopic.IPINTERFACES_RESPONSE)
                {
                    if (IpInterfacesResponseHandler is null)
                        return;

                    IpInterfacesResponseHandler.Invoke(this, message as IPInterfacesResponseMessage);
                }
            }
            catch (Exception ex)
            {
                // Only the exception is logged, not the message that caused it, so the topic of
                // the failing message does not appear in this entry.
                _log.Error("Error while processing MessageBus Message", ex);
            }
        }

        /// <summary>
        /// Builds a BelriniaOsSettingsResponseMessage from the model and publishes it on the bus. The
        /// argument order must match the message constructor's parameter order. Several of these
        /// fields share a type, so swapping two of them still compiles but sends wrong values.
        /// </summary>
        public void SendUserSettings(UserSettingsModel userSettings)
        {
            _messageBus.SendMessage(new BelriniaOsSettingsResponseMessage(
                userSettings.Language,
                userSettings.YouviId,
                userSettings.YouviName,
                userSettings.IPAddress,
                userSettings.TpUartSettings,
                userSettings.ConnectionType,
                userSettings.IpSettings,
                userSettings.UsbSettings,
                userSettings.PhysicalAddress,
                userSettings.MulticastAddress,
                userSettings.MinimalTemperature,
                userSettings.MaximalTemperature,
                userSettings.IsIPRouterEnabled,
                userSettings.ReleaseKey
                ));
        }

        /// <summary>
        /// Every Do helper below has the same shape: it returns when the event has no subscribers
        /// and otherwise raises it with this service as the sender.
        /// </summary>
        private void DoTelegramReceived(BelriniaTelegram? belriniaTelegram)
        {
            if (TelegramReceived is null)
                return;

            // The telegram may be null when the message carried no BelriniaTelegram, and
            // subscribers receive that null.
            TelegramReceived(this, belriniaTelegram);
        }

        private void DoOpenUsbConnectionReceived(OpenKnxConnectionUSBMessage? message)
        {
            if (OpenUsbConnectionReceived is null)
                return;

            OpenUsbConnectionReceived(this, message);
        }

        private void DoGetAllProjectsReceived()
        {
            if (GetAllProjectsReceived is null)
            {
                return;
            }

            // The request carries no payload, so subscribers get EventArgs.Empty and must work out
            // the answer themselves.
            GetAllProjectsReceived(this, EventArgs.Empty);
        }

        private void DoGetCurrentProject()
        {
            if (CurrentProjectRequested is null)
            {
                return;
            }

            CurrentProjectRequested(this, EventArgs.Empty);
        }

        private void DoSetCurrentProject(long id)
        {
            if (SetCurrentProject is null)
            {
                return;
            }
            // The project id is passed as a bare long event argument with no request id, unlike
            // delete and update.
            SetCurrentProject(this, id);
        }

        private void DoDeleteProjectRequested(long id, Guid requestID)
        {
            if (DeleteProjectRequested is null)
            {
                return;
            }

            // The project id and request id are packaged into DeleteProjectEventArgs so a single
            // argument carries both.
            DeleteProjectRequested(this, new DeleteProjectEventArgs
            {
                ProjectID = id,
                RequestID = requestID
            });
        }

        private void DoUpdateProjectRequest(KnxProject project, Guid requestID)
        {
            if (UpdateProjectRequest is null)
            {
                return;
            }

            // PojectRequestEventArgs pairs the project with the request id taken from the update
            // message.
            UpdateProjectRequest(this, new PojectRequestEventArgs
            {
                Project = project,
                RequestID = requestID
            });
        }

        private void DoUpdateGeneralSettingsRequested(UpdateGeneralSettingsMessage? message)
        {
            if (_updateGeneralSettingsRequested is null)
            {
                return;
            }

            // This raises the private delegate field _updateGeneralSettingsRequested rather than a
            // public event name, with a message that may be null.
            _updateGeneralSettingsRequested(this, message);

        }

        private void DoConnectionStateReceived(KNXConnectionState connectionState)
        {
            if (_connectionStateReceived is null)
            {
                return;
            }

            // This fires on every device-state message, including repeats of the same state.
            _connectionStateReceived(this, connectionState);
        }

        private void DoConnectionStateChanged(KNXConnectionState connectionState)
        {
            if (_connectionStateChanged is null)
                return;

            // This fires only when the dispatcher found that the new state differs from the
            // previous ConnectionState.
            _connectionStateChanged(this, connectionState);
        }

        private void DoPhysicalAddress(PhysicalAddress physicalAddress)
        {
            if (PhysicalAddressReceived is null)
            {
                return;
            }

            PhysicalAddressReceived(this, physicalAddress);
        }

        private void DoAvailableTpUartPorts(IEnumerable<string> ports)
        {
            if (AvailableTpUartPortsReceived is null)
            {
                return;
            }

            // The enumerable from the message is passed on as the same reference, without copying
            // it into a new collection here.
            AvailableTpUartPortsReceived(this, ports);
        }

        private void DoGetIPFilterRulesRequested()
        {
            if (GetIPRouterFilterRulesRequested is null)
            {
                return;
            }

            GetIPRouterFilterRulesRequested(this, EventArgs.Empty);
        }

        private void DoUpdateRangeFiltersRequested(SetIPFilterRulesMessage? message)
        {
            if (UpdateRangeFiltersRequested is null)
            {
                return;
            }

            UpdateRangeFiltersRequested(this, message);
        }

        /// <summary>
        /// This is a second entry point, for the bus's own connection status rather than for
        /// message traffic.
        /// </summary>
        private void MessageBusAdapter_MessageBusConnectionStateChanged(object? sender, MessageBusConnectionState e)
        {
            // During start-up this event can arrive before _messageBus is assigned. The state is
            // logged and dropped, so neither MessageBusConnected nor MessageBusDisconnected fires
            // for it.
            if (_messageBus == null)
            {
                _log.Info("MessageBus has not finished its start up phase yet, its connection state cannot be checked yet.");
                return;
            }

            // Only Connected counts as connected; every other MessageBusConnectionState value is
            // reported as a disconnect.
            if (e == MessageBusConnectionState.Connected)
            {
                DoMessageBusConnected();
            }
            else
            {
                DoMessageBusDisconnected();
            }
        }

        private void DoMessageBusConnected()
        {
            if (MessageBusConnected is null)
            {
                return;
            }

            MessageBusConnected(this, EventArgs.Empty);
        }

        private void DoMessageBusDisconnected()
        {
            if (MessageBusDisconnected is null)
            {
                return;
            }

            MessageBusDisconnected(this, EventArgs.Empty);
        }

        private void DoProjectImportCompleted(StoreProjectDataResponse? message)
        {
            if (ProjectImportCompleted is null)
            {
                return;
            }

            // Database completion responses, starting with this one, are forwarded unchanged and
            // may be null when the message had an unexpected type.
            ProjectImportCompleted(this, message);
        }

        private void DoLoadUserSettingsCompleted(LoadUserSettingsFromDatabaseResponse? message)
        {
            if (LoadUserSettingsCompleted is null)
            {
                return;
            }

            // This is the completion of a user-settings load; subscribers read the loaded data
            // from the response object.
            LoadUserSettingsCompleted(this, message);
        }

        private void DoUserSettingsImportCompleted(StoreUserSettingsInDatabaseResponse? message)
        {
            if (StoreUserSettingsInDatabaseCompleted is null)
            {
                return;
            }

            // This helper raises StoreUserSettingsInDatabaseCompleted, an event whose name differs
            // from the helper's own, for the DATABASE_IMPORTUSERSETTINGS_COMPLETED topic.
            StoreUserSettingsInDatabaseCompleted(this, message);
        }

        private void DoLoadFiltersSettingsCompleted(LoadFilterSettingsFromDatabaseResponse? message)
        {
            if (LoadFilterSettingsCompleted is null)
            {
                return;
            }

            LoadFilterSettingsCompleted(this, message);
        }

        private void DoFilterSettingsImportCompleted(StoreFilterSettingsInDatabaseResponse? message)
        {
            if (StoreFilterSettingsInDatabaseCompleted is null)
            {
                return;
            }

            // This raises StoreFilterSettingsInDatabaseCompleted for the
            // DATABASE_IMPORTFILTERSETTINGS_COMPLETED topic.
            StoreFilterSettingsInDatabaseCompleted(this, message);
        }

        private void DoLoadProjectsCompleted(GALNOTO.MessageBus.Common.Message.Database.GetAllProjectsFromDatabaseResponse? message)
        {
            if (LoadProjectsCompleted is null)
            {
                return;
            }

            // LoadProjectsCompleted is where the results of a GetAllProjectsQuery arrive.
            LoadProjectsCompleted(this, message);
        }

        /// <summary>
        /// Sends the query over the bus. The results come back separately as a
        /// DATABASE_LOADPROJECTS_COMPLETED message, which raises LoadProjectsCompleted. The "!"
        /// assumes start-up has already assigned _messageBus. If it has not, this call throws a
        /// NullReferenceException, and unlike the receive path, nothing here catches it.
        /// </summary>
        public void GetAllProjectsQuery(GALNOTO.MessageBus.Common.Message.Database.GetAllProjectsFromDatabaseMessage message)
        {
            _messageBus!.SendMessage(message);
        }
    }
}
