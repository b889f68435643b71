/*
 * Answers discovery requests on a UDP multicast group with a description of this installation, and
 * publishes a UPnP root device through Rssdp whose description file it keeps current. The
 * constructor fills in and publishes the device description, then subscribes to settings changes,
 * which rewrite the friendlyName in that file. InitializeDiscoveryListener replaces any existing
 * listener and retries every five seconds until it succeeds or is cancelled. On success it saves
 * the listener's address into user settings, and CreateYouviOsInformation reads that address back
 * when it builds the reply to a matching request. _lock guards the listener field across setup,
 * teardown and packet handling.
 */
using Microsoft.AspNetCore.Hosting.Server;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.IP.Interface.Connection;
using Rssdp;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Xml;
using GALNOTO.IconRepository.Interfaces;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Models.Discovery;
using GALNOTO.REST.Service.Helpers;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Services.UserSettings;

namespace GALNOTO.REST.Service.Services.Discovery;

public class DiscoveryService : IDiscoveryService, IGalnotoInformation, IDisposable
{
    private static readonly LogManagerFactory _log = LogManager.GetLogger<DiscoveryService>();

    private readonly IUserSettingsService _userSettingsService;
    /// <summary>
    /// The same name is the file under thirdpartylibs/Rssdp and the URL path of the published
    /// description.
    /// </summary>
    private readonly string _rootDeviceDescriptionFile = "description.xml";

    private bool _disposed;

    /// <summary>
    /// Null before the first initialization and after teardown.
    /// </summary>
    internal IPConnection? DiscoveryListener
    {
        get => _discoveryListener;
        private set => _discoveryListener = value;
    }

    private IPConnection? _discoveryListener;
    /// <summary>
    /// Serializes creation, teardown and packet handling, so the handler never sees a listener that
    /// is half replaced.
    /// </summary>
    private readonly object _lock = new();

    public DiscoveryService(IUserSettingsService userSettingsService)
    {
        _userSettingsService = userSettingsService;

        // Runs before the settings subscription and reads the IP address already stored in
        // settings.
        InitializeUPNPDiscovery();

        _userSettingsService.UserSettingsChanged += UserSettingsService_UserSettingsChanged;
    }

    private void UserSettingsService_UserSettingsChanged(object? sender, GALNOTO.MessageBus.Common.Models.UserSettings.UserSettingsModel e)
    {
        RenameUPnPDevice(e);
    }

    /// <summary>
    /// Each attempt disposes the previous listener first. Cancellation is checked only after an
    /// attempt, not during the delay. If two attempts fail and the third succeeds, three listeners
    /// are created and the first two are disposed, roughly ten seconds later.
    /// </summary>
    public async Task<bool> InitializeDiscoveryListener(IPAddress ipAddress, CancellationTokenSource cts)
    {
        DeinitializeDiscoveryListener();

        bool success;

        lock (_lock)
        {
            _discoveryListener = new IPConnection();

            // Binds to ipAddress on the discovery port and joins the discovery multicast group.
            success = DiscoveryListener.Initialize(new IPEndPoint(ipAddress, Constants.DiscoveryMulticastPort), new List<IPAddress>
            {
                Constants.DiscoveryMulticastAddress
            });

            // The handler is attached even when Initialize fails; the next attempt's teardown
            // detaches it.
            _discoveryListener.DataReceived += DiscoveryListener_DataReceived;
            _log.Info("Discovery listener has been initialized.");
        }

        // A cancellation that arrives after a successful bind still discards the listener and
        // returns false.
        if (cts.IsCancellationRequested)
        {
            DeinitializeDiscoveryListener();
            return false;
        }

        if (success && !cts.IsCancellationRequested)
        {
            // The saved address later becomes the IpAddress in discovery replies and gateway
            // parameters.
            _userSettingsService.SaveIPAddress(_discoveryListener.LocalEndPoint.Address);
            return true;
        }

        // Timeout for next try 5 seconds.
        await Task.Delay(5000);

        // Each retry is a nested awaited call, so the call depth grows by one per failed attempt.
        return await InitializeDiscoveryListener(ipAddress, cts);
    }

    public IPAddress GetDiscoveryListenerAddress()
    {
        // Throws if no listener is currently initialized.
        return DiscoveryListener.LocalEndPoint.Address;
    }

    private void DiscoveryListener_DataReceived(object? sender, IPMessageReceivedEventArgs e)
    {
        lock (_lock)
        {
            if (DiscoveryListener == null) return;

            _log.Info("DiscoveryService: There is a message.");

            // Drops events from an old listener instance that may still fire after it has been
            // replaced.
            if (sender != DiscoveryListener) return;

            var packetInformation = e.PacketInformation;
            // Replies only when the packet information address is the multicast group and the
            // payload matches the request pattern byte for byte.
            if (packetInformation.Address.Equals(Constants.DiscoveryMulticastAddress) &&
                e.Data.SequenceEqual(Constants.DiscoveryRequestPattern))
            {
                _log.Info("DiscoveryRequestPattern has been received. From: {e.RemoteEndPoint} Data: {BitConverter.ToString(e.Data)}", (IPEndPoint)e.RemoteEndPoint, BitConverter.ToString(e.Data));

                // The reply is sent unicast to the requester's endpoint.
                DiscoveryListener.SendData((IPEndPoint)e.RemoteEndPoint, CreateYouviOsInformation().Encode());
            }
        }
    }

    public YouviOsInformation CreateYouviOsInformation()
    {
        // Get() is called per field, so each value reflects the current settings. IsPreview is
        // true when the config switch is enabled; otherwise it is true only when ReleaseKey is the
        // empty Guid.
        var serviceInformation = new YouviOsInformation
        {
            IpAddress = _userSettingsService.Get().IPAddress.ToString(),
            MachineName = Environment.MachineName,
            Id = _userSettingsService.Get().YouviId,
            Name = _userSettingsService.Get().YouviName ?? string.Empty,
            IsPreview = IsPreviewEnabledInConfig() ? true : _userSettingsService.UserSettings.ReleaseKey.Equals(Guid.Empty),
            ServicesConfiguration = YouviServicesConfigurationManager.Read(),
            ClientConfigurationId = _userSettingsService.Get().ClientConfigurationId
        };

        return serviceInformation;
    }

    private bool IsPreviewEnabledInConfig()
    {
        // Enabled comes from the application's switch configuration and is false unless it is
        // configured there.
        var dynamics = new BooleanSwitch("SmartHome.Sportolo.Dynamics", "Configuration");
        return dynamics.Enabled;
    }

    private void DeinitializeDiscoveryListener()
    {
        lock (_lock)
        {
            if (_discoveryListener != null)
            {
                _log.Info("DiscoveryService: Try to deinitialize...");

                // Detaches before disposing, so no further events reach this instance.
                _discoveryListener.DataReceived -= DiscoveryListener_DataReceived;
                _discoveryListener.Dispose();
                _discoveryListener = null;
            }
        }
    }

    public void Dispose()
    {
        // Dispose(bool disposing) laufen lassen
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    private void Dispose(bool disposing)
    {
        // Repeated calls do nothing.
        if (_disposed)
            return;

        if (disposing)
        {
            _userSettingsService.UserSettingsChanged -= UserSettingsService_UserSettingsChanged;
            DeinitializeDiscoveryListener();
        }

        _disposed = true;
    }

    (IPAddress, int) IGalnotoInformation.GetGatewayParameters()
    {
        var info = CreateYouviOsInformation();
        // IpAddress was produced by IPAddress.ToString, so parsing it restores the stored address.
        return (IPAddress.Parse(info.IpAddress), info.ServicesConfiguration.GatewayPort);
    }

    private void InitializeUPNPDiscovery()
    {
        try
        {
            var xmlDocument = new XmlDocument();

                IPAddress ipAddress = _userSettingsService.UserSettings.IPAddress;

                bool isModified = false;

                // The path is resolved against the current working directory, not the assembly
                // location.
                xmlDocument.Load(Path.Combine(Environment.CurrentDirectory, "thirdpartylibs", "Rssdp", this._rootDeviceDescriptionFile));

                var name = xmlDocument.GetElementsByTagName("friendlyName");

                if (name.Count == 0)
                {
                    // For example, the name "Hall" on host PC1 gives "Hall, PC1"; a null name
                    // gives ", PC1".
                    XmlHelper.CreateXmlElement(xmlDocument, "friendlyName", $"{_userSettingsService.UserSettings.YouviName}, {Environment.MachineName}");
                    isModified = true;
                }

                var udn = xmlDocument.GetElementsByTagName("UDN");

                if (udn.Count == 0)
                {
                    // The UDN is generated once and then persisted, so it stays stable across
                    // restarts.
                    XmlHelper.CreateXmlElement(xmlDocument, "UDN", $"uuid:{Guid.NewGuid()}");
                    isModified = true;
                }

                var URLBase = xmlDocument.GetElementsByTagName("URLBase");

                // Only the last URLBase is checked against the current IP. The list from
                // GetElementsByTagName is live, so the Count check below reflects any removal.
                if (URLBase.Count > 0)
                {
                    if (!URLBase.Item(URLBase.Count - 1).InnerText.Contains(ipAddress.ToString()))
                    {
                        XmlHelper.RemoveXmlElements(URLBase);
                    }
                }

                if (URLBase.Count == 0)
                {
                    XmlHelper.CreateXmlElement(xmlDocument, "URLBase", $"http://{ipAddress}:{YouviServicesConfigurationManager.Read().GatewayPort}");
                    isModified = true;
                }

                // The file is written only when an element was added.
                if (isModified)
                {
                    xmlDocument.Save(Path.Combine(Environment.CurrentDirectory, "thirdpartylibs", "Rssdp", this._rootDeviceDescriptionFile));
                }

                var publisher = new SsdpDevicePublisher();
                publisher.StandardsMode = Rssdp.SsdpStandardsMode.Relaxed;

                // The description is served on the REST service port, while URLBase points at the
                // gateway port.
                var uri = new Uri($"http://{ipAddress}:{YouviServicesConfigurationManager.Read().RESTServicePort}/{this._rootDeviceDescriptionFile}");

                // Advertised with a one-minute cache lifetime, using the XML text as it stood at
                // this point.
                var device = new SsdpRootDevice(uri, TimeSpan.FromMinutes(1), xmlDocument.InnerXml);

                publisher.AddDevice(device);
        }
        catch (Exception ex)
        {
            // Any failure is logged and the constructor continues without a published device.
            _log.Error("InitializeUPNPDiscovery", ex);
        }
    }

    /// <summary>
    /// Only the file on disk changes; the device published at startup was built from the XML text
    /// read then.
    /// </summary>
    private void RenameUPnPDevice(GALNOTO.MessageBus.Common.Models.UserSettings.UserSettingsModel e)
    {
        try
        {
            var xmlDocumentDevice = new XmlDocument();

            xmlDocumentDevice.Load(Path.Combine(Environment.CurrentDirectory, "thirdpartylibs", "Rssdp", this._rootDeviceDescriptionFile));

            var friendlyName = xmlDocumentDevice.GetElementsByTagName("friendlyName");

            // Existing entries are removed first, so renames do not pile up duplicate friendlyName
            // elements.
            if (friendlyName.Count > 0)
                XmlHelper.RemoveXmlElements(friendlyName);

            XmlHelper.CreateXmlElement(xmlDocumentDevice, "friendlyName", $"{e.YouviName}, {Environment.MachineName}");

            xmlDocumentDevice.Save(Path.Combine(Environment.CurrentDirectory, "thirdpartylibs", "Rssdp", this._rootDeviceDescriptionFile));
        }
        catch (Exception ex)
        {
            _log.Error("RenameUPnPDevice", ex);
        }
    }
}
