/*
 * Exposes the current LAN IPAddress and an event raised when it changes.
 */
using System;
using System.Net;

namespace TaldaLor.SystemConfiguration.App.Services.Internet;

public interface IInternetService
{
    event EventHandler LanAddressChanged;
    IPAddress LanAddress { get; }
}
