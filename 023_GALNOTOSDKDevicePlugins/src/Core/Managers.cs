// SDK core, missing from the first commit: written from what 024 and 007 call.
using GALNOTO.SDK.DevicePlugins.Devices;

namespace GALNOTO.SDK.DevicePlugins;

/// <summary>
/// How a connection manager authorizes. The first two keep the values of the core's EAuthType;
/// NONE (no authorization) comes last.
/// </summary>
public enum EAuthType
{
    OAuthCodeType,
    FreeParams,
    NONE
}

/// <summary>Finds devices a plugin can offer to the core.</summary>
public abstract class DiscoveryManager
{
    public abstract Task<IEnumerable<DeviceConfiguration>> DiscoverDevices();
}

/// <summary>
/// Connection of a plugin to its outside system. The connector calls Connect, Disconnect,
/// ChangeConnectionState and AuthorizationData by name.
/// </summary>
public abstract class ConnectionManager
{
    public Guid Id { get; } = Guid.NewGuid();

    public bool IsConnected { get; private set; }

    public virtual EAuthType AuthType => EAuthType.NONE;

    public event EventHandler<bool> ConnectionChanged;

    public void ChangeConnectionState(bool isConnected)
    {
        IsConnected = isConnected;
        ConnectionChanged?.Invoke(this, isConnected);
    }
}

/// <summary>Connection manager whose Connect takes the parameters class T.</summary>
public abstract class ConnectionManager<T> : ConnectionManager where T : class, new()
{
    public abstract Task<bool> Connect(T connectionParameters);

    public abstract void Disconnect();
}
