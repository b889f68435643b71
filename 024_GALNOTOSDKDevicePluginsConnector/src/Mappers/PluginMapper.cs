/*
 * Turns a loaded YouviPlugin into a PluginDTO by reflecting over its types. Map collects each
 * device registration and the connection manager's state. It then reads the properties of each
 * registration's create-request type and of the connection manager's generic parameter type. Every
 * property passes through PropertyMapper. That method chooses an EPropertyType from the CLR type
 * through a fixed lookup table and gathers the hidden, read-only, group-address and translation
 * attributes.
 */
using System.Reflection;
using GALNOTO.SDK.DevicePlugins.Attributes;
using GALNOTO.SDK.DevicePlugins.Connector.DTOs;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.SDK.DevicePlugins;

namespace GALNOTO.SDK.DevicePlugins.Connector.Mappers
{
    public static class PluginMapper
    {
        private static readonly LogManagerFactory _logger = LogManager.GetLogger(typeof(PluginMapper));
        /// <summary>
        /// Lookup from CLR type to wire property type. Every enum type is first reduced to
        /// typeof(Enum) so that all enums share the CHOICE entry. int? is the only nullable type
        /// listed. Any other type, such as long or a nullable enum, is absent and makes the lookup
        /// throw.
        /// </summary>
        private static readonly Dictionary<System.Type, EPropertyType> _systemTypeToPropertyTypeMap = new Dictionary<System.Type, EPropertyType>()
        {
            {typeof(string), EPropertyType.STRING },
            {typeof(Guid), EPropertyType.STRING },
            {typeof(double), EPropertyType.DOUBLE },
            {typeof(int), EPropertyType.INT },
            {typeof(int?), EPropertyType.YOUVI_ICON },
            {typeof(Enum), EPropertyType.CHOICE },
            {typeof(DateTime), EPropertyType.DATE_TIME },
            {typeof(bool), EPropertyType.BOOL }
        };

        public static PluginDTO Map(YouviPlugin plugin)
        {
            // Any failure below is logged and rethrown with "throw;", which keeps the original
            // stack trace.
            _logger.Info("Plugin-Mapper:Map: Map a plugin configuration to a plugin DTO.");
            try
            {
                // Select is deferred: registrations are only mapped when this sequence is
                // enumerated. Errors raised at that point are caught here only if the enumeration
                // happens inside this try.
                var deviceRegistrations = plugin.Configuration.DeviceRegistrations.Values.Select(DeviceRegistrationMapper);
                // A plugin without a connection manager counts as connected and uses
                // EAuthType.NONE.
                var isConnectionManagerConnected = plugin.Configuration.ConnectionManager != null ? plugin.Configuration.ConnectionManager.IsConnected : true;
                var authType = plugin.Configuration.ConnectionManager != null ? plugin.Configuration.ConnectionManager.AuthType : EAuthType.NONE;
                var isDiscoveryPossible = plugin.Configuration.DiscoveryManager != null;
                var isDevicesModifiable = plugin.Configuration.IsManuallyCreationSupported;
                // The parameter type is read from the generic arguments of the manager's base
                // class. With an auth type, the generic base sits one level higher. For example, a
                // manager deriving from Base<Params> yields [Params]. With no manager, the ?.
                // operator makes the result null.
                var connectionManagerGenericArgumentsTypes = authType == EAuthType.NONE
                    ? plugin.Configuration.ConnectionManager?.GetType().BaseType.GetGenericArguments()
                    : plugin.Configuration.ConnectionManager?.GetType().BaseType.BaseType.GetGenericArguments();

                var connectionParameters = MapConnectionParameters(connectionManagerGenericArgumentsTypes, authType);

                return new PluginDTO(
                    plugin.Id,
                    plugin.Name,
                    isConnectionManagerConnected,
                    plugin.IsDebug,
                    isDiscoveryPossible,
                    isDevicesModifiable,
                    plugin.Version,
                    deviceRegistrations,
                    connectionParameters);
            }
            catch (Exception ex)
            {
                _logger.Error("Plugin-Mapper:Map: failed to map.", ex);
                throw;
            }
        }

        private static DeviceRegistrationDTO DeviceRegistrationMapper(DeviceRegistration deviceRegistration)
        {
            var propertiesDTO = DeviceRegistrationPropertiesMapper(deviceRegistration.CreateRequestType);
            return new DeviceRegistrationDTO(deviceRegistration.DeviceType, propertiesDTO);
        }

        private static IEnumerable<PropertyDTO> DeviceRegistrationPropertiesMapper(Type type)
        {
            // Properties named "Type" are left out of the exposed request properties.
            return type.GetProperties().Where(prop => prop.Name != "Type").Select(PropertyMapper);
        }

        private static PropertyDTO PropertyMapper(PropertyInfo propertyInfo)
        {
            var systemType = AdaptPropertyType(propertyInfo.PropertyType);
            // Throws KeyNotFoundException for any property type missing from the table. This
            // aborts the whole Map call.
            var propertyDTOType = _systemTypeToPropertyTypeMap[systemType];

            if (propertyDTOType == EPropertyType.CHOICE)
            {
                // Choice properties also carry the actual enum type, so its values can be listed,
                // instead of the shared typeof(Enum) key.
                return new ChoicePropertyDTO(
                    propertyInfo.Name,
                    propertyDTOType,
                    IsHiddenProperty(propertyInfo),
                    IsReadOnlyProperty(propertyInfo),
                    GetTranslationDictionary(propertyInfo),
                    propertyInfo.PropertyType);
            }
            else
            {
                // A GAPropertyTypeAttribute replaces the mapped type with GROUP_ADDRESS, but only
                // for non-enum properties, because enums return above.
                if (IsGroupAddress(propertyInfo))
                {
                    return new PropertyDTO(
                        propertyInfo.Name,
                        EPropertyType.GROUP_ADDRESS,
                        IsHiddenProperty(propertyInfo),
                        IsReadOnlyProperty(propertyInfo),
                        GetTranslationDictionary(propertyInfo));
                }

                return new PropertyDTO(
                    propertyInfo.Name,
                    propertyDTOType,
                    IsHiddenProperty(propertyInfo),
                    IsReadOnlyProperty(propertyInfo),
                    GetTranslationDictionary(propertyInfo));
            }
        }

        private static ConnectionParametersDTO MapConnectionParameters(System.Type[] connectionParametersGenericArgumentsTypes, EAuthType authType)
        {
            // With no connection manager, the result is an empty parameter list with NONE,
            // whatever authType is passed in.
            if (connectionParametersGenericArgumentsTypes == null)
            {
                return new ConnectionParametersDTO(new List<PropertyDTO>(), EAuthType.NONE);
            }
            // Single throws unless exactly one generic argument was found. A manager base with two
            // type parameters therefore fails here.
            var propertiesDTO = connectionParametersGenericArgumentsTypes.Single().GetProperties().Select(PropertyMapper);

            return new ConnectionParametersDTO(propertiesDTO, authType);
        }

        private static Dictionary<string, string> GetTranslationDictionary(PropertyInfo propertyInfo)
        {
            Dictionary<string, string> translations = new Dictionary<string, string>();

            foreach (var translationAttribute in propertyInfo.GetCustomAttributes().OfType<TranslationAttribute>())
            {
                // Two TranslationAttributes with the same Locale on one property make Add throw
                // ArgumentException.
                translations.Add(translationAttribute.Locale, translationAttribute.Translation);
            }

            return translations;
        }

        private static bool IsGroupAddress(PropertyInfo propertyInfo)
        {
            // True when the property carries at least one attribute of the given type. The same
            // test is used for the hidden and read-only checks below.
            return (propertyInfo.GetCustomAttributes().OfType<GAPropertyTypeAttribute>()?.Count() > 0) ? true : false;
        }

        private static bool IsHiddenProperty(PropertyInfo propertyInfo)
        {
            return (propertyInfo.GetCustomAttributes().OfType<HiddenPropertyAttribute>()?.Count() > 0) ? true : false;
        }

        private static bool IsReadOnlyProperty(PropertyInfo propertyInfo)
        {
            return (propertyInfo.GetCustomAttributes().OfType<ReadOnlyPropertyAttribute>()?.Count() > 0) ? true : false;
        }

        private static Type AdaptPropertyType(Type type)
        {
            // Reduces every enum to typeof(Enum) so it hits the CHOICE entry. Nullable<SomeEnum>
            // is not IsEnum and is returned unchanged.
            if (type.IsEnum ==  true)
            {
                return typeof(Enum);
            }
            else
            {
                return type;
            }
        }
    }
}
