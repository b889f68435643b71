/*
 * Turns bus traffic into typed message objects and back. TryParse maps a topic string to one
 * concrete BaseMessage subtype and hands the serialized text to ObjectSerializer for that type.
 * EncodeMessage and DecodeMessage form a separate binary framing that covers only the four license
 * message kinds: one leading byte taken from ELicenseMessageType, followed by the ASCII bytes of
 * the serialized text. DecodeMessage reverses EncodeMessage by reading that first byte to choose
 * the target type. All three methods are static and share nothing but the logger, and each returns
 * null instead of a message when it can't classify its input.
 */
using System;
using System.Linq;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Message.Database;
using GALNOTO.MessageBus.Common.Message.Internal;
using GALNOTO.MessageBus.Common.Message.IoTBridge;
using GALNOTO.MessageBus.Common.Message.IPFilteringRules;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.KnxConnection.Debug;
using GALNOTO.MessageBus.Common.Message.KnxConnection.IPRouterSettings;
using GALNOTO.MessageBus.Common.Message.Licensing;
using GALNOTO.MessageBus.Common.Message.Project;
using GALNOTO.MessageBus.Common.Message.Settings;
using GALNOTO.MessageBus.Common.Message.Telegram;

namespace GALNOTO.MessageBus.Common.Message
{
    /// <summary>
    /// Has no instance members; every method and the logger are static, so the class is only
    /// reached through its type name. Internal visibility keeps the topic-to-type mapping inside
    /// this assembly.
    /// </summary>
    internal class MessageFactory
    {
        /// <summary>
        /// Chooses the target type from topic alone and never inspects the text first, so a payload
        /// sent under the wrong topic is deserialized into whatever type that topic names. The
        /// result is typed as BaseMessage, so callers must downcast or check the runtime type to
        /// reach fields of the concrete message. An unmatched topic returns null, and so does a
        /// null topic, because a null string matches no constant case label.
        /// </summary>
        internal static BaseMessage TryParse(string topic, string serializedMessage)
        {
            // Logged at debug level on every call, before any matching, so unknown topics show up
            // here as well as in the warning after the switch.
            log.Debug("Received Type: {0}", topic);

            // A switch over strings needs compile-time constant labels, so each BelriniaBusTopics
            // member used here must be a const string, and two members with the same value would
            // stop the switch from compiling. Matching is ordinal and case-sensitive. Each case
            // returns directly, so there is no fall-through, and control reaches the code after
            // the switch only when no label matched.
            switch (topic)
            {
                // Common
                case (BelriniaBusTopics.DISCONNECT_PLUGIN_REQUEST): return ObjectSerializer.DeserializeObject<DisconnectPluginMessage>(serializedMessage);

                // INTERNAL TOPICS
                case (BelriniaBusTopics.INTERNAL_HANDSHAKE_REQUEST): return ObjectSerializer.DeserializeObject<HandshakeRequestMessage>(serializedMessage);
                case (BelriniaBusTopics.INTERNAL_HANDSHAKE_RESPONSE): return ObjectSerializer.DeserializeObject<HandshakeResponseMessage>(serializedMessage);
                case (BelriniaBusTopics.INTERNAL_HEARTBEAT): return ObjectSerializer.DeserializeObject<HeartbeatMessage>(serializedMessage);

                //KNX CONNECTION
                case (BelriniaBusTopics.KNX_CONNECTION_REQUEST): return ObjectSerializer.DeserializeObject<GetConnectionStateMessage>(serializedMessage);
                case (BelriniaBusTopics.KNX_CONNECTION_RESPONSE): return ObjectSerializer.DeserializeObject<ConnectionStateMessage>(serializedMessage);

                case (BelriniaBusTopics.KNX_CONNECTION_DEBUG): return ObjectSerializer.DeserializeObject<KnxConnectionDebugMessage>(serializedMessage);

                case (BelriniaBusTopics.KNX_CONNECTION_USB): return ObjectSerializer.DeserializeObject<ConnectionOpenToUsbDeviceMessage>(serializedMessage);
                case (BelriniaBusTopics.KNX_CONNECTION_TP): return ObjectSerializer.DeserializeObject<ConnectionOpenToTpDeviceMessage>(serializedMessage);
                case (BelriniaBusTopics.KNX_CONNECTION_CLOSE_CONNECTION): return ObjectSerializer.DeserializeObject<CloseConnectionMessage>(serializedMessage);

                case (BelriniaBusTopics.KNX_CONNECTION_GET_TP_PORTS_REQUEST): return ObjectSerializer.DeserializeObject<GetAvailableTpPortsMessage>(serializedMessage);
                case (BelriniaBusTopics.KNX_CONNECTION_GET_TP_PORTS_RESPONSE): return ObjectSerializer.DeserializeObject<AvailableTpPortsMessage>(serializedMessage);

                case (BelriniaBusTopics.KNX_CONNECTION_GET_IP_INTERFACES_REQUEST): return ObjectSerializer.DeserializeObject<GetAvailableIpInterfacesMessage>(serializedMessage);
                case (BelriniaBusTopics.KNX_CONNECTION_GET_IP_INTERFACES_RESPONSE): return ObjectSerializer.DeserializeObject<AvailableIpInterfacesMessage>(serializedMessage);

                case (BelriniaBusTopics.KNX_CONNECTION_GET_USB_INTERFACES_REQUEST): return ObjectSerializer.DeserializeObject<GetAvailableUsbInterfacesMessage>(serializedMessage);
                case (BelriniaBusTopics.KNX_CONNECTION_GET_USB_INTERFACES_RESPONSE): return ObjectSerializer.DeserializeObject<AvailableUsbInterfacesMessage>(serializedMessage);

                case (BelriniaBusTopics.KNX_CONNECTION_USB_ADDED): return ObjectSerializer.DeserializeObject<UsbAddedMessage>(serializedMessage);
                case (BelriniaBusTopics.KNX_CONNECTION_USB_REMOVED): return ObjectSerializer.DeserializeObject<UsbRemovedMessage>(serializedMessage);

                // These three labels leave out the parentheses used elsewhere. Parentheses around
                // a constant label change nothing, so both forms match in the same way.
                case BelriniaBusTopics.KNX_CONNECTION_GET_PHYSICAL_ADDRESS: return ObjectSerializer.DeserializeObject<GetPhysicalAddressMessage>(serializedMessage);
                case BelriniaBusTopics.KNX_CONNECTION_SET_PHYSICAL_ADDRESS: return ObjectSerializer.DeserializeObject<SetPhysicalAddressMessage>(serializedMessage);
                case BelriniaBusTopics.KNX_CONNECTION_PHYSICAL_ADDRESS: return ObjectSerializer.DeserializeObject<PhysicalAddressMessage>(serializedMessage);

                case (BelriniaBusTopics.KNXCONNECTION_GET_IP_ROUTER_SETTINGS_REQUEST): return ObjectSerializer.DeserializeObject<GetIpRouterSettingsMessage>(serializedMessage);
                case (BelriniaBusTopics.KNXCONNECTION_GET_IP_ROUTER_SETTINGS_RESPONSE): return ObjectSerializer.DeserializeObject<IpRouterSettingsMessage>(serializedMessage);

                case (BelriniaBusTopics.KNXCONNECTION_SET_IP_ROUTER_SETTINGS): return ObjectSerializer.DeserializeObject<SetIpRouterSettingsMessage>(serializedMessage);

                case (BelriniaBusTopics.KNXCONNECTION_IP_INTERFACES_SETTINGS_CHANGED): return ObjectSerializer.DeserializeObject<IpRouterSettingsChangedMessage>(serializedMessage);

                case (BelriniaBusTopics.KNXCONNECTION_GET_IP_INTERFACES_SETTINGS_REQUEST): return ObjectSerializer.DeserializeObject<GetIpInterfacesSettingsMessage>(serializedMessage);
                case (BelriniaBusTopics.KNXCONNECTION_GET_IP_INTERFACES_SETTINGS_RESPONSE): return ObjectSerializer.DeserializeObject<IpInterfacesSettingsMessage>(serializedMessage);

                case (BelriniaBusTopics.KNXCONNECTION_SET_IP_INTERFACES_SETTINGS): return ObjectSerializer.DeserializeObject<SetIpInterfacesSettingsMessage>(serializedMessage);

                //Settings
                case (BelriniaBusTopics.ALL_SETTINGS_REQUEST): return ObjectSerializer.DeserializeObject<BelriniaOsSettingsRequestMessage>(serializedMessage);
                case (BelriniaBusTopics.ALL_SETTINGS_RESPONSE): return ObjectSerializer.DeserializeObject<BelriniaOsSettingsResponseMessage>(serializedMessage);

                case (BelriniaBusTopics.UPDATE_GENERAL_SETTINGS): return ObjectSerializer.DeserializeObject<UpdateGeneralSettingsMessage>(serializedMessage);
                case (BelriniaBusTopics.IPADDRESS_CHANGED): return ObjectSerializer.DeserializeObject<IPAddressChangedMessage>(serializedMessage);

                //Telegrams
                case (BelriniaBusTopics.TELEGRAM): return ObjectSerializer.DeserializeObject<BelriniaTelegramMessage>(serializedMessage);

                // Licensing
                case (BelriniaBusTopics.LICENSE_INFO_REQUEST): return ObjectSerializer.DeserializeObject<LicenseInfoRequestMessage>(serializedMessage);
                // The two license-info topics here, together with the two activate-license topics,
                // are exactly the ones EncodeMessage and DecodeMessage handle. INVALID_LICENSE is
                // parsed by this switch but has no binary frame.
                case (BelriniaBusTopics.LICENSE_INFO_RESPONSE): return ObjectSerializer.DeserializeObject<LicenseInfoResponseMessage>(serializedMessage);
                case (BelriniaBusTopics.ACTIVATE_LICENSE_REQUEST): return ObjectSerializer.DeserializeObject<ActivateLicenseRequestMessage>(serializedMessage);
                case (BelriniaBusTopics.ACTIVATE_LICENSE_RESPONSE): return ObjectSerializer.DeserializeObject<ActivateLicenseResponseMessage>(serializedMessage);
                case (BelriniaBusTopics.INVALID_LICENSE): return ObjectSerializer.DeserializeObject<InvalidLicenseMessage>(serializedMessage);

                // Project-Manager
                case (BelriniaBusTopics.GET_ALL_PROJECTS_REQUEST): return ObjectSerializer.DeserializeObject<GetAllProjectsRequestMessage>(serializedMessage);
                case (BelriniaBusTopics.GET_ALL_PROJECTS_RESPONSE): return ObjectSerializer.DeserializeObject<GetAllProjectsResponseMessage>(serializedMessage);
                case (BelriniaBusTopics.GET_CURRENT_PROJECT): return ObjectSerializer.DeserializeObject<GetCurrentProjectMessage>(serializedMessage);
                case (BelriniaBusTopics.SET_CURRENT_PROJECT): return ObjectSerializer.DeserializeObject<SetCurrentProjectMessage>(serializedMessage);
                case (BelriniaBusTopics.CURRENT_PROJECT): return ObjectSerializer.DeserializeObject<CurrentProjectMessage>(serializedMessage);
                case (BelriniaBusTopics.DELETE_PROJECT): return ObjectSerializer.DeserializeObject<DeleteProjectMessage>(serializedMessage);
                case (BelriniaBusTopics.PROJECT_DELETED): return ObjectSerializer.DeserializeObject<ProjectDeletedMessage>(serializedMessage);
                case (BelriniaBusTopics.PROJECT_REQUEST): return ObjectSerializer.DeserializeObject<ProjectResponseMessage>(serializedMessage);
                case (BelriniaBusTopics.UPDATE_PROJECT): return ObjectSerializer.DeserializeObject<UpdateProjectMessage>(serializedMessage);
                case (BelriniaBusTopics.IMPORT_PROJECT_RESPONSE): return ObjectSerializer.DeserializeObject<ImportProjectReponseMessage>(serializedMessage);

                //IP Filtering
                case (BelriniaBusTopics.GET_IP_FILTERING_RULES_REQUEST): return ObjectSerializer.DeserializeObject<GetIPFilteringRulesMessage>(serializedMessage);
                case (BelriniaBusTopics.GET_IP_FILTERING_RULES_RESPONSE): return ObjectSerializer.DeserializeObject<IPFilteringRulesResponseMessage>(serializedMessage);
                case (BelriniaBusTopics.SET_IP_FILTERING_RULES_REQUEST): return ObjectSerializer.DeserializeObject<SetIPFilterRulesMessage>(serializedMessage);
             
                // Database
                case (BelriniaBusTopics.DATABASE_GET_TELEGRAMS_REQUEST): return ObjectSerializer.DeserializeObject<GetTelegramsRequest>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_GET_TELEGRAMS_RESPONSE): return ObjectSerializer.DeserializeObject<GetTelegramsResponse>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_STORE_PROJECT_DATA_REQUEST): return ObjectSerializer.DeserializeObject<StoreProjectDataMessage>(serializedMessage);

                case (BelriniaBusTopics.DATABASE_UPDATE_PROJECT_INFO): return ObjectSerializer.DeserializeObject<UpdateProjectInfoInDatabaseMessage>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_UPDATE_PROJECT): return ObjectSerializer.DeserializeObject<UpdateProjectInDatabaseMessage>(serializedMessage);

                case (BelriniaBusTopics.DATABASE_QUERY_COMPLETED): return ObjectSerializer.DeserializeObject<DatabaseQueryCompletedResponse>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_QUERY_DELETE): return ObjectSerializer.DeserializeObject<DeleteProjectFromDatabaseMessage>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_CREATE_INDIVIDUAL_ADDRESS): return ObjectSerializer.DeserializeObject<CreateIndividualAddressInDatabaseMessage>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_CREATE_GROUP_ADDRESS_WITH_RANGE): return ObjectSerializer.DeserializeObject<CreateGroupAddressWithRangeInDatabaseMessage>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_UPDATE_GROUP_ADDRESS): return ObjectSerializer.DeserializeObject<UpdateGroupAddressInDatabaseMessage>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_DELETE_GROUP_ADDRESS): return ObjectSerializer.DeserializeObject<DeleteGroupAddressFromDatabaseMessage>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_SET_CURRENT_PROJECT_REQUEST): return ObjectSerializer.DeserializeObject<SetCurrentProjectInDatabaseMessage>(serializedMessage);
                // This topic deserializes into the same DatabaseQueryCompletedResponse type as
                // DATABASE_QUERY_COMPLETED above. A consumer that needs to tell the two apart must
                // keep the topic alongside the returned object, because the runtime type is
                // identical.
                case (BelriniaBusTopics.DATABASE_SET_CURRENT_PROJECT_RESPONSE): return ObjectSerializer.DeserializeObject<DatabaseQueryCompletedResponse>(serializedMessage);

                case (BelriniaBusTopics.DATABASE_GET_ALL_PROJECTS_REQUEST): return ObjectSerializer.DeserializeObject<GetAllProjectsFromDatabaseMessage>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_GET_ALL_PROJECTS_RESPONSE): return ObjectSerializer.DeserializeObject<GetAllProjectsFromDatabaseResponse>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_STORE_PROJECT_DATA_RESPONSE): return ObjectSerializer.DeserializeObject<StoreProjectDataResponse>(serializedMessage);
               
                case (BelriniaBusTopics.STORE_USER_SETTINGS_IN_DATABASE_REQUEST): return ObjectSerializer.DeserializeObject<StoreUserSettingsInDatabaseMessage>(serializedMessage);
                case (BelriniaBusTopics.STORE_USER_SETTINGS_IN_DATABASE_RESPONSE): return ObjectSerializer.DeserializeObject<StoreUserSettingsInDatabaseResponse>(serializedMessage);

                case (BelriniaBusTopics.LOAD_USER_SETTINGS_FROM_DATABASE_REQUEST): return ObjectSerializer.DeserializeObject<LoadUserSettingsFromDatabaseMessage>(serializedMessage);
                case (BelriniaBusTopics.LOAD_USER_SETTINGS_FROM_DATABASE_RESPONSE): return ObjectSerializer.DeserializeObject<LoadUserSettingsFromDatabaseResponse>(serializedMessage);

                case (BelriniaBusTopics.UPDATE_USER_SETTINGS_IN_DATABASE_REQUEST): return ObjectSerializer.DeserializeObject<UpdateUserSettingsInDatabaseMessage>(serializedMessage);
                case (BelriniaBusTopics.UPDATE_USER_SETTINGS_IN_DATABASE_RESPONSE): return ObjectSerializer.DeserializeObject<UpdateUserSettingsInDatabaseResponse>(serializedMessage);

                case (BelriniaBusTopics.STORE_FILTER_SETTINGS_IN_DATABASE_REQUEST): return ObjectSerializer.DeserializeObject<StoreFilterSettingsInDatabaseMessage>(serializedMessage);
                case (BelriniaBusTopics.STORE_FILTER_SETTINGS_IN_DATABASE_RESPONSE): return ObjectSerializer.DeserializeObject<StoreFilterSettingsInDatabaseResponse>(serializedMessage);

                case (BelriniaBusTopics.UPDATE_FILTER_SETTINGS_IN_DATABASE_REQUEST): return ObjectSerializer.DeserializeObject<UpdateFilterSettingsInDatabase>(serializedMessage);

                case (BelriniaBusTopics.DELETE_FILTER_SETTINGS_IN_DATABASE_REQUEST): return ObjectSerializer.DeserializeObject<DeleteFilterSettingsInDatabaseMessage>(serializedMessage);

                case (BelriniaBusTopics.LOAD_FILTER_SETTINGS_FROM_DATABASE_REQUEST): return ObjectSerializer.DeserializeObject<LoadFilterSettingsFromDatabaseMessage>(serializedMessage);
                case (BelriniaBusTopics.LOAD_FILTER_SETTINGS_FROM_DATABASE_RESPONSE): return ObjectSerializer.DeserializeObject<LoadFilterSettingsFromDatabaseResponse>(serializedMessage);

                case (BelriniaBusTopics.DATABASE_CREATE_SMART_HOME_DEVICE): return ObjectSerializer.DeserializeObject<CreateSmartHomeDeviceInDatabaseRequest>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_UPDATE_SMART_HOME_DEVICE): return ObjectSerializer.DeserializeObject<UpdateSmartHomeDeviceInDatabaseRequest>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_REMOVE_SMART_HOME_DEVICE): return ObjectSerializer.DeserializeObject<RemoveSmartHomeDeviceFromDatabaseRequest>(serializedMessage);

                case (BelriniaBusTopics.DATABASE_UPDATE_SMART_HOME_BUILDING_PART): return ObjectSerializer.DeserializeObject<UpdateSmartHomeBuildingPartInDatabase>(serializedMessage);

                case (BelriniaBusTopics.DATABASE_MOVE_SMART_HOME_DEVICE): return ObjectSerializer.DeserializeObject<MoveSmartHomeDeviceInDatabase>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_ADD_SMART_HOME_DEVICE_TO_ROOM): return ObjectSerializer.DeserializeObject<AddSmartHomeDeviceToRoomInDatabase>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_REMOVE_SMART_HOME_DEVICE_FROM_ROOM): return ObjectSerializer.DeserializeObject<RemoveSmartHomeDeviceFromRoomInDatabase>(serializedMessage);

                case (BelriniaBusTopics.DATABASE_UPDATE_FILTER_RULES): return ObjectSerializer.DeserializeObject<UpdateFilterRulesInDatabase>(serializedMessage);

                case (BelriniaBusTopics.DATABASE_STORE_TASK_REQUEST): return ObjectSerializer.DeserializeObject<StoreTaskInDatabaseMessage>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_GET_TASKS_REQUEST): return ObjectSerializer.DeserializeObject<GetAllTasksFromDatabaseMessage>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_GET_TASKS_RESPONSE): return ObjectSerializer.DeserializeObject<GetAllTasksFromDatabaseResponse>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_DELETE_TASK): return ObjectSerializer.DeserializeObject<DeleteTaskFromDatabaseMessage>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_SET_TASK_ACTIVE): return ObjectSerializer.DeserializeObject<SetTaskActiveInDatabaseMessage>(serializedMessage);
                case (BelriniaBusTopics.DATABASE_UPDATE_TASK): return ObjectSerializer.DeserializeObject<UpdateTaskInDatabase>(serializedMessage);

                // IoTBridge
                case (BelriniaBusTopics.IOT_CONFIG_INFORMATION): return ObjectSerializer.DeserializeObject<ConfigInformationMessage>(serializedMessage);

                case (BelriniaBusTopics.IOT_NEW_DEVICE_ADDED): return ObjectSerializer.DeserializeObject<NewDeviceAddedMessage>(serializedMessage);
                case (BelriniaBusTopics.IOT_PROJECT_IMPORTED): return ObjectSerializer.DeserializeObject<ImportedProjectMessage>(serializedMessage);
                case (BelriniaBusTopics.IOT_DELETE_SH_DEVICE): return ObjectSerializer.DeserializeObject<DeleteShDeviceMessage>(serializedMessage);
                case (BelriniaBusTopics.IOT_EXECUTE_DEVICE_ACTION): return ObjectSerializer.DeserializeObject<ExecuteDeviceActionMessage>(serializedMessage);
                case (BelriniaBusTopics.IOT_GET_DEVICES_REQUEST): return ObjectSerializer.DeserializeObject<GetSmartHomeDevicesRequestMessage>(serializedMessage); 
                case (BelriniaBusTopics.IOT_GET_DEVICES_RESPONSE): return ObjectSerializer.DeserializeObject<GetSmartHomeDevicesResponseMessage>(serializedMessage);
                case (BelriniaBusTopics.IOT_SMART_HOME_DEVICE_REQUEST): return ObjectSerializer.DeserializeObject<SmartHomeDeviceRequestMessage>(serializedMessage);
                case (BelriniaBusTopics.IOT_SMART_HOME_DEVICE_RESPONSE): return ObjectSerializer.DeserializeObject<SmartHomeDeviceResponseMessage>(serializedMessage);
                case (BelriniaBusTopics.IOT_LICENSE_STATUS): return ObjectSerializer.DeserializeObject<IoTBridgeLicenseStatusMessage>(serializedMessage);
                case (BelriniaBusTopics.IOT_REQUEST_CURRENT_PROJECT): return ObjectSerializer.DeserializeObject<RequestCurrentProjectMessage>(serializedMessage);
                case (BelriniaBusTopics.IOT_RESPONSE_CURRENT_PROJECT): return ObjectSerializer.DeserializeObject<ResponseCurrentProjectMessage>(serializedMessage);
          

                case (BelriniaBusTopics.IOT_UPDATE_ALEXA_DEVICE): return ObjectSerializer.DeserializeObject<UpdateAlexaDeviceMessage>(serializedMessage);


                // Like every case, this one compiles only if the type given to DeserializeObject
                // converts to BaseMessage, since the value is returned as the method's BaseMessage
                // result. Adding a topic therefore needs both a const string in BelriniaBusTopics
                // and a BaseMessage subtype.
                case (BelriniaBusTopics.SETUPSERVICE_STARTED): return ObjectSerializer.DeserializeObject<ServiceStartedMessage>(serializedMessage);

                // Message types joined to the bus after the original list.
                case (BelriniaBusTopics.DATABASE_INITIAL_HANDSHAKE): return ObjectSerializer.DeserializeObject<GALNOTO.MessageBus.Common.Message.Database.DatabaseInitialHandshakeMessage>(serializedMessage);
                // Fully qualified names resolve the type no matter which using directives are
                // present. These cases keep compiling even if another imported namespace declares
                // a type with the same short name.
                case (BelriniaBusTopics.IP_INTERFACES_REQUEST): return ObjectSerializer.DeserializeObject<GALNOTO.MessageBus.Common.Message.KnxConnection.IPInterfacesRequestMessage>(serializedMessage);
                case (BelriniaBusTopics.IP_INTERFACES_RESPONSE): return ObjectSerializer.DeserializeObject<GALNOTO.MessageBus.Common.Message.KnxConnection.IPInterfacesResponseMessage>(serializedMessage);
                case (BelriniaBusTopics.OPEN_KNX_CONNECTION_IP): return ObjectSerializer.DeserializeObject<GALNOTO.MessageBus.Common.Message.KnxConnection.OpenKnxConnectionIPMessage>(serializedMessage);
                case (BelriniaBusTopics.RECONNECT): return ObjectSerializer.DeserializeObject<GALNOTO.MessageBus.Common.Message.KnxConnection.ReconnectMessage>(serializedMessage);
                case (BelriniaBusTopics.RESTART_USB_CONNECTION): return ObjectSerializer.DeserializeObject<GALNOTO.MessageBus.Common.Message.KnxConnection.RestartUSBConnectionMessage>(serializedMessage);
                case (BelriniaBusTopics.GET_SELECTED_IP_INTERFACE): return ObjectSerializer.DeserializeObject<GALNOTO.MessageBus.Common.Message.KnxConnection.GetSelectedIpInterfaceMessage>(serializedMessage);
                case (BelriniaBusTopics.SET_SELECTED_IP_INTERFACE): return ObjectSerializer.DeserializeObject<GALNOTO.MessageBus.Common.Message.KnxConnection.SetSelectedIpInterfaceMessage>(serializedMessage);
                case (BelriniaBusTopics.SELECTED_IP_INTERFACE): return ObjectSerializer.DeserializeObject<GALNOTO.MessageBus.Common.Message.KnxConnection.SelectedIpInterfaceMessage>(serializedMessage);
                case (BelriniaBusTopics.GET_KNX_IP_ROUTING_MULTICAST_ADDRESS): return ObjectSerializer.DeserializeObject<GALNOTO.MessageBus.Common.Message.KnxConnection.GetKnxIPRoutingMulticastAddressMessage>(serializedMessage);
                case (BelriniaBusTopics.SET_KNX_IP_ROUTING_MULTICAST_ADDRESS): return ObjectSerializer.DeserializeObject<GALNOTO.MessageBus.Common.Message.KnxConnection.SetKnxIPRoutingMulticastAddressMessage>(serializedMessage);
                case (BelriniaBusTopics.KNX_IP_ROUTING_MULTICAST_ADDRESS): return ObjectSerializer.DeserializeObject<GALNOTO.MessageBus.Common.Message.KnxConnection.KnxIPRoutingMulticastAddressMessage>(serializedMessage);
                case (BelriniaBusTopics.OPEN_KNX_CONNECTION_TP): return ObjectSerializer.DeserializeObject<GALNOTO.MessageBus.Common.Message.KnxConnection.OpenKnxConnectionTPMessage>(serializedMessage);
                case (BelriniaBusTopics.OPEN_KNX_CONNECTION_USB): return ObjectSerializer.DeserializeObject<GALNOTO.MessageBus.Common.Message.KnxConnection.OpenKnxConnectionUSBMessage>(serializedMessage);

            }

            // Reached only when no case label matched. The full serialized payload is written into
            // the warning as it is, so large payloads on unmapped topics end up in the log in
            // full.
            log.Warn("Unknown topic {0} with server message: {1}", topic, serializedMessage);

            // Callers get null rather than an exception for an unknown topic and must check for it
            // before using the result.
            return null;
        }

        /// <summary>
        /// Builds a frame of one type byte followed by the ASCII bytes of the serialized message.
        /// Only the four license topics checked below are handled; any other topic logs an error
        /// and returns null. message must not be null, because its Topic is read before any check.
        /// DecodeMessage is the inverse: it reads byte 0 back as ELicenseMessageType and parses the
        /// rest.
        /// </summary>
        internal static Byte[] EncodeMessage(BaseMessage message)
        {
            // Both locals are assigned in every branch that continues past the if chain, and the
            // final else returns. That satisfies the compiler's definite-assignment check for the
            // framing code below.
            byte messageType;
            byte[] serializedObject;
            
            // Dispatch goes by the Topic string, not by runtime type. The as cast in each branch
            // therefore relies on Topic agreeing with the object's actual class; if it doesn't,
            // the cast yields null and that null is what the serializer receives.
            if (message.Topic == BelriniaBusTopics.ACTIVATE_LICENSE_REQUEST)
            {
                // The enum value is narrowed to a byte without a range check. In the default
                // unchecked context, a value above 255 would keep only its low eight bits and
                // DecodeMessage would read back a different member. The four values used here have
                // to stay within 0 to 255.
                messageType = (byte)ELicenseMessageType.ActivateLicenseRequestMessage;
                // Encoding.ASCII replaces each character outside the 0 to 127 range with '?'. Text
                // containing such characters does not come back unchanged through DecodeMessage,
                // so the serialized payload has to stay ASCII.
                serializedObject = System.Text.Encoding.ASCII.GetBytes(ObjectSerializer.SerializeObject(message as ActivateLicenseRequestMessage));
            }                
            else if (message.Topic == BelriniaBusTopics.ACTIVATE_LICENSE_RESPONSE)
            {                
                messageType = (byte)ELicenseMessageType.ActivateLicenseResponseMessage;
                serializedObject = System.Text.Encoding.ASCII.GetBytes(ObjectSerializer.SerializeObject(message as ActivateLicenseResponseMessage));
            }                
            else if (message.Topic == BelriniaBusTopics.LICENSE_INFO_REQUEST)
            {
                messageType = (byte)ELicenseMessageType.LicenseInfoRequestMessage;
                serializedObject = System.Text.Encoding.ASCII.GetBytes(ObjectSerializer.SerializeObject(message as LicenseInfoRequestMessage));
            }                
            else if (message.Topic == BelriniaBusTopics.LICENSE_INFO_RESPONSE)
            {
                messageType = (byte)ELicenseMessageType.LicenseInfoResponseMessage;
                serializedObject = System.Text.Encoding.ASCII.GetBytes(ObjectSerializer.SerializeObject(message as LicenseInfoResponseMessage));
            }                
            else
            {
                // The message object is formatted into the log through its ToString, and null
                // tells the caller that nothing was encoded.
                log.Error("Received unknown message {0} when trying to encode a message", message);
                return null;
            }
            // Worked example: if the serializer returns the two-character text {}, the ASCII array
            // has length 2 and the frame is 3 bytes: the type byte, then 0x7B, then 0x7D. An empty
            // serialized string still yields a 1-byte frame that holds only the type.
            var messageToSend = new byte[serializedObject.Length + 1];
            messageToSend[0] = messageType;
            // Copies the payload starting at index 1 so that byte 0 stays the type marker.
            // DecodeMessage skips exactly one byte to undo this.
            Array.Copy(serializedObject, 0, messageToSend, 1, serializedObject.Length);
            return messageToSend;
        }

        /// <summary>
        /// Parses a frame built by EncodeMessage. It logs and returns null for null or empty input
        /// and for an unrecognised type byte, so callers must check the result. A frame of exactly
        /// one byte passes the length check and is deserialized from an empty string.
        /// </summary>
        internal static BaseMessage DecodeMessage(Byte[] data)
        {
            // This check has to come before data[0] below, which would otherwise throw
            // IndexOutOfRangeException on an empty array.
            if(data is null || data.Length == 0)
            {
                log.Warn("No ");
                return null;
            }

            // Casting a byte to an enum never fails, even when the byte matches no declared
            // member. Such values are not rejected here; they fall through to the default branch
            // of the switch.
            var messageType = (ELicenseMessageType)data[0];

            switch (messageType)
            {
                case (ELicenseMessageType.ActivateLicenseRequestMessage):
                    // Skip(1).ToArray() copies every byte after the type marker into a new array
                    // before decoding. For the frame type, 0x7B, 0x7D the text handed to the
                    // serializer is {}. ASCII decoding turns any byte above 0x7F into '?'.
                    return ObjectSerializer.DeserializeObject<ActivateLicenseRequestMessage>(System.Text.Encoding.ASCII.GetString(data.Skip(1).ToArray()));

                case (ELicenseMessageType.ActivateLicenseResponseMessage):
                    return ObjectSerializer.DeserializeObject<ActivateLicenseResponseMessage>(System.Text.Encoding.ASCII.GetString(data.Skip(1).ToArray()));

                case (ELicenseMessageType.LicenseInfoRequestMessage):
                    return ObjectSerializer.DeserializeObject<LicenseInfoRequestMessage>(System.Text.Encoding.ASCII.GetString(data.Skip(1).ToArray()));

                case (ELicenseMessageType.LicenseInfoResponseMessage):
                    return ObjectSerializer.DeserializeObject<LicenseInfoResponseMessage>(System.Text.Encoding.ASCII.GetString(data.Skip(1).ToArray()));

                // Reached for any type byte other than the four handled enum values.
                default:
                    // BitConverter.ToString renders the whole frame as hyphen-separated hex pairs;
                    // for example, the bytes 0xFF, 0x7B, 0x7D become FF-7B-7D. The unrecognised
                    // type byte is always the first pair.
                    log.Error("Unknown Message content: {0}", System.BitConverter.ToString(data));
                    return null;
            }
        }

        /// <summary>
        /// Static readonly logger shared by all three methods. As a static field initializer it
        /// runs before any method first reads log, so its place at the end of the class does not
        /// affect initialization order.
        /// </summary>
        private static readonly LogManagerFactory log = LogManager.GetLogger<MessageFactory>();
    }
}
