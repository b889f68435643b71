// SDK core, missing from the first commit: written from what 024 and 007 call.
using System.Reflection;
using GALNOTO.SDK.DevicePlugins.Devices;

namespace GALNOTO.SDK.DevicePlugins;

/// <summary>
/// What a plugin registers in Configure: its services (singletons built by constructor
/// injection), its managers and its device types. Build creates the managers.
/// </summary>
public partial class PluginConfiguration
{
    /// <summary>
    /// Maps each service type to the implementation type that Resolve builds for it; a later
    /// AddSingleton for the same service type replaces the earlier entry.
    /// </summary>
    private readonly Dictionary<Type, Type> serviceTypes = new();
    /// <summary>
    /// Holds every given or built object by type, so Resolve returns the same object each time a
    /// type is asked for again.
    /// </summary>
    private readonly Dictionary<Type, object> instances = new();
    /// <summary>
    /// Keyed by device type, so registering a second registration for the same type replaces the
    /// first.
    /// </summary>
    private readonly Dictionary<EDeviceType, DeviceRegistration> deviceRegistrations = new();
    private readonly List<Type> warmUpTypes = new();
    private Type discoveryManagerType;
    private Type connectionManagerType;

    public PluginConfiguration(IGalnotoOperations operations, IKNXAdapter knxAdapter)
    {
        Operations = operations;
        KNXAdapter = knxAdapter;
        // Seeding these lets plugin classes take the operations, the adapter or this configuration
        // as constructor parameters. A null adapter is left out, so a constructor that needs
        // IKNXAdapter counts as unresolvable and a shorter constructor is chosen instead.
        instances[typeof(IGalnotoOperations)] = operations;
        if (knxAdapter != null)
        {
            instances[typeof(IKNXAdapter)] = knxAdapter;
        }
        instances[typeof(PluginConfiguration)] = this;
    }

    public IGalnotoOperations Operations { get; }

    public IKNXAdapter KNXAdapter { get; }

    public ConnectionManager ConnectionManager { get; private set; }

    public DiscoveryManager DiscoveryManager { get; private set; }

    public bool IsManuallyCreationSupported { get; set; } = true;

    public IDictionary<EDeviceType, DeviceRegistration> DeviceRegistrations => deviceRegistrations;

    public PluginConfiguration AddSingleton<TService, TImplementation>() where TImplementation : TService
    {
        // Only the type pair is recorded; nothing is built until Resolve or Build asks for it.
        serviceTypes[typeof(TService)] = typeof(TImplementation);
        return this;
    }

    public PluginConfiguration AddSingleton<TService>(TService instance)
    {
        // The given instance is returned as it is by Resolve and is never built again.
        instances[typeof(TService)] = instance;
        return this;
    }

    public PluginConfiguration AddDiscoveryManager<T>() where T : DiscoveryManager
    {
        discoveryManagerType = typeof(T);
        return this;
    }

    public PluginConfiguration AddConnectionManager<T>() where T : ConnectionManager
    {
        connectionManagerType = typeof(T);
        return this;
    }

    public PluginConfiguration RegisterDevice(DeviceRegistration registration)
    {
        deviceRegistrations[registration.DeviceType] = registration;
        return this;
    }

    /// <summary>Services created by Build instead of on first use.</summary>
    public PluginConfiguration WarmUpServices(params Type[] types)
    {
        warmUpTypes.AddRange(types);
        return this;
    }

    /// <summary>Creates the registered managers and the warm-up services.</summary>
    public void Build()
    {
        if (discoveryManagerType != null)
        {
            // Resolve caches the manager, so a warm-up service or entry point that asks for the
            // same type gets this same instance.
            DiscoveryManager = (DiscoveryManager)Resolve(discoveryManagerType);
        }
        if (connectionManagerType != null)
        {
            ConnectionManager = (ConnectionManager)Resolve(connectionManagerType);
        }
        // When no other part of the class implements this partial method, the call does nothing.
        BuildSoundSystemManagers();
        foreach (Type type in warmUpTypes)
        {
            Resolve(type);
        }
    }

    partial void BuildSoundSystemManagers();

    /// <summary>The entry point object that creates devices of the given type.</summary>
    public object GetEntryPoint(EDeviceType deviceType)
    {
        // Throws KeyNotFoundException for a device type that was never registered; the entry point
        // is built once and then reused.
        return Resolve(deviceRegistrations[deviceType].EntryPointType);
    }

    /// <summary>
    /// Returns the one instance of a registered service or class, building it on first use with
    /// the constructor whose parameters can all be resolved (the longest first).
    /// </summary>
    public object Resolve(Type type)
    {
        // Arguments are resolved by recursive calls on the same thread, which re-enter this lock.
        lock (instances)
        {
            if (instances.TryGetValue(type, out object existing))
            {
                return existing;
            }
            Type implementation = serviceTypes.TryGetValue(type, out Type registered) ? registered : type;
            // An implementation already built under its own type, for example as another class's
            // argument, is reused for this service type too.
            if (implementation != type && instances.TryGetValue(implementation, out existing))
            {
                instances[type] = existing;
                return existing;
            }
            if (implementation.IsAbstract || implementation.IsInterface)
            {
                throw new InvalidOperationException($"No implementation registered for {type.FullName}");
            }
            // Example: with constructors (A, B) and (A), where B is an interface with no
            // registration, CanResolve(B) is false, so (A) is used. Only the direct parameter
            // types are checked.
            ConstructorInfo constructor = implementation.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(p => CanResolve(p.ParameterType)))
                ?? throw new InvalidOperationException($"No constructor of {implementation.FullName} can be resolved");
            object[] arguments = constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray();
            object created = constructor.Invoke(arguments);
            // Stored under both types, so a later request for either one returns this object.
            instances[type] = created;
            instances[implementation] = created;
            return created;
        }
    }

    private bool CanResolve(Type type)
    {
        // A concrete class counts as resolvable even when its own constructors cannot be
        // satisfied; Resolve then throws while building it.
        return instances.ContainsKey(type) || serviceTypes.ContainsKey(type) || (type.IsClass && !type.IsAbstract && type != typeof(string));
    }
}
