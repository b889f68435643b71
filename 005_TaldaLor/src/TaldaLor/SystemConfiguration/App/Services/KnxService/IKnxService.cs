/*
 * Exposes the current KNXConnectionState and an event that carries the new state on each change.
 */
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using TaldaLor.SystemConfiguration.App.Models;

using System;

namespace TaldaLor.SystemConfiguration.App.Services.KnxService;

public interface IKnxService
{
    event EventHandler<KNXConnectionState> ConnectionStateChanged;
    KNXConnectionState ConnectionState { get; }
}
