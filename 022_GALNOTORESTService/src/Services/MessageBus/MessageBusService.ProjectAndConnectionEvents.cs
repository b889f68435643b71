/*
 * Exposes six message bus events through custom add and remove accessors that store subscribers in
 * backing delegate fields of this partial class. Each accessor passes its field by reference to
 * one of two generic helpers. The helpers update the field with a lock-free compare-and-swap loop,
 * so subscriptions and unsubscriptions running at the same time on different threads do not
 * overwrite each other.
 */
using System;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.Settings;
using System.Threading;

namespace GALNOTO.REST.Service.Services.MessageBus
{
    /// <summary>
    /// Dieser Dienst übernimmt die Kommunikation mit dem MessageBus Web-Dienst
    /// </summary>
    public partial class MessageBusService : IMessageBusService, IDisposable
    {
        /// <summary>
        /// Dieses Event wird ausgelöst, wenn eine Aktualisierung des aktuellen Projekts angefordert wird
        /// </summary>
        public event EventHandler<PojectRequestEventArgs> UpdateProjectRequested
        {
            add
            {
                // The field is passed by ref so the helper can replace the stored delegate in
                // place. Here the field name differs from the event name, as it does for several
                // of these events.
                CombineEventHandler(ref UpdateProjectRequest, value);
            }
            remove
            {
                RemoveEventHandler(ref UpdateProjectRequest, value);
            }
        }

        /// <summary>
        /// Dieses Event wird ausgelöst, wenn temporär ein Projekt gesetzt werden soll
        /// </summary>
        public event EventHandler<long> SetCurrentProjectRequested
        {
            add
            {
                CombineEventHandler(ref SetCurrentProject, value);
            }
            remove
            {
                RemoveEventHandler(ref SetCurrentProject, value);
            }
        }
  
        /// <summary>
        /// Dieses Event wird ausgelöst, wenn geänderte Einstellungen geändert werden sollen
        /// </summary>
        public event EventHandler<UpdateGeneralSettingsMessage> UpdateGeneralSettingsRequested
        {
            add
            {
                CombineEventHandler(ref _updateGeneralSettingsRequested, value);
            }
            remove
            {
                RemoveEventHandler(ref _updateGeneralSettingsRequested, value);
            }
        }

        /// <summary>
        /// Dieses Event informiert, ob die Kommunikation zum KNX-Bus besteht
        /// </summary>
        public event EventHandler<KNXConnectionState> ConnectionStateReceived
        {
            add
            {
                CombineEventHandler(ref _connectionStateReceived, value);
            }
            remove
            {
                RemoveEventHandler(ref _connectionStateReceived, value);
            }
        }

        /// <summary>
        /// Dieses Event informiert, wenn sich der KNX-Verbindungssstatus geändert hat
        /// </summary>
        public event EventHandler<KNXConnectionState> ConnectionStateChanged
        {
            add
            {
                CombineEventHandler(ref _connectionStateChanged, value);
            }
            remove
            {
                RemoveEventHandler(ref _connectionStateChanged, value);
            }
        }

        /// <summary>
        /// Subscribers are stored in ConnectionOpenToUsbDeviceRequest, using the same pattern as
        /// the events above.
        /// </summary>
        public event EventHandler<ConnectionOpenToUsbDeviceMessage> ConnectionOpenToUsbDeviceReceived
        {
            add
            {
                CombineEventHandler(ref ConnectionOpenToUsbDeviceRequest, value);
            }
            remove
            {
                RemoveEventHandler(ref ConnectionOpenToUsbDeviceRequest, value);
            }
        }

        /// <summary>
        /// Takes a snapshot of the field, builds a new delegate from it, and publishes that
        /// delegate only if the field still holds the snapshot. Delegates are immutable, so any
        /// reader of the field sees either the old list or the new list, never a partial one.
        /// </summary>
        private static void CombineEventHandler<T>(ref EventHandler<T> field, EventHandler<T> value)
        {
            EventHandler<T> handler = field;
            EventHandler<T> comparand;
            do
            {
                comparand = handler;
                // With a null comparand, Combine returns value itself, so the first subscriber is
                // stored directly. The cast is needed because Combine returns Delegate.
                EventHandler<T> combined = (EventHandler<T>)Delegate.Combine(comparand, value);
                // CompareExchange returns what the field held before the call. If that equals
                // comparand, the swap succeeded. Otherwise the returned newer delegate becomes the
                // next snapshot and the loop retries.
                handler = Interlocked.CompareExchange(ref field, combined, comparand);
            }
            while (handler != comparand);
        }

        /// <summary>
        /// Mirrors CombineEventHandler using Delegate.Remove. Removing a handler that was never
        /// added leaves the delegate unchanged.
        /// </summary>
        private static void RemoveEventHandler<T>(ref EventHandler<T> field, EventHandler<T> value)
        {
            EventHandler<T> handler = field;
            EventHandler<T> comparand;
            do
            {
                comparand = handler;
                // Remove takes out only the last matching occurrence, so a handler added twice
                // needs two removals. Removing the only handler yields null, which empties the
                // field.
                EventHandler<T> remaining = (EventHandler<T>)Delegate.Remove(comparand, value);
                handler = Interlocked.CompareExchange(ref field, remaining, comparand);
            }
            while (handler != comparand);
        }
    }
}
