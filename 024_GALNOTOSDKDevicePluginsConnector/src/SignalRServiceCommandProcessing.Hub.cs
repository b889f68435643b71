/*
 * Handles device and plugin lifecycle requests: creating, replacing, removing and looking up
 * devices kept in per-plugin lists, answering history queries, and loading a plugin assembly
 * described by a manifest file. Devices are built by reflection. The plugin's entry point for the
 * requested device type has an Initialize method whose single parameter object is filled from the
 * request's JSON properties. Each device built this way is subscribed to OnValueChanged, and
 * DisposeDevice removes that subscription before disposing, so both removal and replacement go
 * through it. Most handlers catch exceptions and return an error response carrying the exception
 * message instead of throwing.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GALNOTO.SDK.DevicePlugins.Attributes;
using GALNOTO.SDK.DevicePlugins.Connector.DTOs;
using GALNOTO.SDK.DevicePlugins.Connector.Mappers;
using GALNOTO.SDK.DevicePlugins.Connector.Messages;
using GALNOTO.SDK.DevicePlugins.Connector.Operations;
using GALNOTO.SDK.DevicePlugins.Devices;

namespace GALNOTO.SDK.DevicePlugins.Connector;

internal partial class SignalRServiceCommandProcessing
{
    private CreateDeviceResponse CreateDevice(CreateDeviceRequest request)
    {
        SmartHomeDevice device;
        try
        {
            EDeviceType deviceType;

            var deviceProperties = request.DeviceProperties;
            // The request must carry a DeviceType property. Parsing ignores case. A missing key or
            // an unknown name throws here, and the catch below turns that into an error response.
            var propertyType = deviceProperties["DeviceType"].ToString();
            deviceType = (EDeviceType)Enum.Parse(typeof(EDeviceType), propertyType, true);

            _Logger.Info($"Create device type: {deviceType}");

            // The new instance is built before the duplicate check. If construction fails, an
            // existing device with the same Id stays untouched.
            device = CreateDeviceInstance(request.PluginId, request.DeviceId, request.DeviceProperties, deviceType);

            if (_devices[request.PluginId].Any(dv => dv.Id == request.DeviceId))
            {
                _Logger.Info("Device with this Id exists! Delete it first!");
                // RemoveDevice searches every plugin's list by Id, unsubscribes and disposes the
                // old device, then drops it. Its response is ignored.
                RemoveDevice(new RemoveDeviceRequest {DeviceId = device.Id});
            }
            _devices[request.PluginId].Add(device);
        }
        catch (Exception e)
        {
            _Logger.Error("failed to create device", e);
            return new CreateDeviceResponse(e.Message);
        }


        return new CreateDeviceResponse(device);
    }

    private UpdateDeviceResponse UpdateDevice(UpdateDeviceRequest request)
    {
        SmartHomeDevice oldDevice = null, device;
        try
        {
            var isExistsDevice = _devices[request.PluginId]
                .Any(dv => dv.Id == request.DeviceId);

            // An unknown device gets the error-style response with an empty message rather than an
            // exception.
            if (!isExistsDevice)
                return new UpdateDeviceResponse("");

            var deviceType = (EDeviceType)Enum.Parse(typeof(EDeviceType),
                request.DeviceProperties["DeviceType"].ToString(), true);

            _Logger.Info($"Update device {request.DeviceId}");

            // The replacement is built before the old device is disposed. A failing construction
            // therefore leaves the old device registered and working.
            device = CreateDeviceInstance(request.PluginId, request.DeviceId,
                request.DeviceProperties, deviceType);

            // Single throws if the list holds two devices with this Id.
            oldDevice = _devices[request.PluginId].Single(dv => dv.Id == request.DeviceId);
            DisposeDevice(oldDevice);
            _devices[request.PluginId].Remove(oldDevice);


            device.Id = request.DeviceId;
            _devices[request.PluginId].Add(device);
        }
        catch (Exception e)
        {
            _Logger.Error("failed to update device", e);


            return new UpdateDeviceResponse(e.Message);
        }

        return new UpdateDeviceResponse(device);
    }

    private void DisposeDevice(SmartHomeDevice value)
    {
        // Unsubscribing first stops the hub from receiving value changes from a device that is
        // being torn down.
        value.ValueChanged -= OnValueChanged;
        try
        {
            (value as IDisposable)?.Dispose();
        }
        catch (Exception e)
        {
            // Dispose failures are only logged, so the caller still removes or replaces the
            // device.
            _Logger.Warn(e.ToString());
        }
    }

    private RemoveDeviceResponse RemoveDevice(RemoveDeviceRequest request)
    {
        try
        {
            // An empty or unknown Id yields null here, which produces the empty-message response
            // below.
            var dev = GetDevice(request.DeviceId);

            if (dev is not null)
            {
                _Logger.Info($"Device {request.DeviceId} will be removed");
                DisposeDevice(dev);
                RemoveDeviceInLists(dev);

                return new RemoveDeviceResponse();
            }

            return new RemoveDeviceResponse("");
        }
        catch (Exception e)
        {
            _Logger.Error("failed to remove device", e);
            return new RemoveDeviceResponse(e.Message);
        }
    }

    private SmartHomeDevice GetDevice(Guid id)
    {
        // Guid.Empty is treated as "no device" and is never matched against the lists.
        if (id == Guid.Empty)
            return null;

        // Lists are searched in dictionary order and the first device with a matching Id wins.
        foreach (var d in _devices.Values)
        {
            var device = d.FirstOrDefault(x => x.Id == id);
            if (device != null)
                return device;
        }

        return null;
    }

    private void RemoveDeviceInLists(SmartHomeDevice value)
    {
        foreach (var list in _devices.Values)
        {
            foreach (var device in list)
            {
                if (device.Id == value.Id)
                {
                    // Returning right away ends the enumeration before it resumes over the
                    // modified list. Only the first match is removed.
                    list.Remove(device);
                    return;
                }
            }
        }
    }

    private SmartHomeDevice CreateDeviceInstance(Guid pluginId, Guid id, JObject
        deviceProperties, EDeviceType type)
    {
        // Single throws unless exactly one loaded plugin has this configuration Id.
        var plugin = _plugins.Single(pl => pl.Configuration.Id == pluginId);

        var entryPointType = plugin.Configuration.DeviceRegistrations[type].EntryPointType;
        var entryPointConstructor = plugin.Configuration.GetEntryPoint(type);

        // Exactly one public Initialize overload taking parameters must exist. The next line
        // further requires it to take exactly one parameter.
        var initMethod = entryPointType.GetMethods().Single(m => m.Name == ("Initialize") && m.GetParameters().Length > 0);

        var initType = initMethod.GetParameters().Single().ParameterType;
        // The parameter type needs a public parameterless constructor.
        var initClass = Activator.CreateInstance(initType);

        foreach (var child in deviceProperties.Properties())
        {
            // JSON properties with no matching public writable property are skipped silently. For
            // example, DeviceType is applied only if the init type declares it.
            var prop = initType.GetProperty(child.Name, BindingFlags.Public | BindingFlags.Instance);
            if (prop != null && prop.CanWrite)
                prop.SetValue(initClass, TokenToObject(child.Value, prop.PropertyType), null);
        }
        // Initialize is invoked on the entry point object. The cast throws if it returns something
        // that is not a SmartHomeDevice.
        var d = (SmartHomeDevice)initMethod.Invoke(entryPointConstructor, [initClass]);
        d.Id = id;
        // This is the subscription that DisposeDevice later removes.
        d.ValueChanged += OnValueChanged;
        return d;
    }

    /// <summary>
    ///     Fetches the device history server data.
    /// </summary>
    /// <param name="request">The request.</param>
    /// <returns>An awaitable Task with the response message.</returns>
    private async Task<FetchDeviceHistoryServerDataResponseMessage>
        FetchDeviceHistoryServerData(FetchDeviceHistoryServerDataRequest request)
    {
        var response = new FetchDeviceHistoryServerDataResponse();

        var device = GetDevice(request.DeviceId);

        // For an unknown device, Data stays unset. There is no catch here, so a failure in
        // RequestHistoricData propagates to the caller.
        if (device is not null)
            response.Data = await device.RequestHistoricData(request.Duration);

        return new FetchDeviceHistoryServerDataResponseMessage(response);
    }

    private DeviceSupportsHistoryDataResponseMessage DeviceSupportsHistoryData(DeviceSupportsHistoryDataRequest request)
    {
        try
        {
            _Logger.Info($"Get supports history Data from Device {request.DeviceId}");

            var device = GetDevice(request.DeviceId);
            // Support is decided by SupportHistoryDataAttribute on the runtime device type. An
            // unknown device answers false rather than an error.
            return new DeviceSupportsHistoryDataResponseMessage(
                new DeviceSupportsHistoryDataResponse(device is not null && device.GetType()
                    .GetCustomAttribute<SupportHistoryDataAttribute>() is not null
            ));
        }
        catch (Exception e)
        {
            _Logger.Warn($"Device {request.DeviceId} does not support historic Data", e);

            return new DeviceSupportsHistoryDataResponseMessage(new DeviceSupportsHistoryDataResponse(e.Message));
        }
    }

    private InitializePluginResponse InitializePlugin(InitializePluginRequest request)
    {
        ManifestDTO manifest;
        try
        {
            string dir;
            // The plugin DLL named in the manifest is resolved relative to the manifest's folder.
            dir = Path.GetDirectoryName(request.ManifestLocation);

            _Logger.Info("Copy plugin into virtual plugin runtime environment");

            using (var reader = File.OpenText(request.ManifestLocation))
            {
                var serializer = new JsonSerializer();
                manifest = (ManifestDTO)serializer.Deserialize(reader, typeof(ManifestDTO));
            }

            // A manifest Id that is already loaded returns the existing plugin without loading the
            // assembly again.
            if (_plugins.Any(pl => pl.Id == manifest.Id))
                return new InitializePluginResponse(PluginMapper.Map(_plugins.Single(pl => pl.Id == manifest.Id)));

            string dll = Path.Combine(dir, manifest.SourceDll);
            // Each load gets its own load context for the plugin assembly.
            var plc = new PluginLoadContext<GalnotoPlugin>(dll);
            var types = plc.LoadFromAssemblyPath(dll).GetTypes();

            // The assembly must contain exactly one subclass of GalnotoPlugin, otherwise Single
            // throws.
            var pluginType = types.Single(t => t.IsSubclassOf(typeof(GalnotoPlugin)));
            var plugin = CreatePluginInstance(pluginType, manifest.Id);
            plugin.Id = manifest.Id;
            plugin.Name = manifest.Name;

            plugin.IsDebug = _isDebug;

            plugin.Version = manifest.Version;

            _Logger.Info($"Initializing '{plugin.Name}' version '{plugin.Version}'");

            return new InitializePluginResponse(PluginMapper.Map(plugin));
        }
        catch (Exception e)
        {
            _Logger.Error($"Error on initialize plugin", e);
            return new InitializePluginResponse(e.Message);
        }
    }
}
