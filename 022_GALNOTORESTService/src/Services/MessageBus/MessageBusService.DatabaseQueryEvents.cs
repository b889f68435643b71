/*
 * Six public events each have add and remove accessors that update a delegate field through a
 * compare-and-swap loop rather than a lock. Each accessor reads the field and builds a new
 * combined or reduced delegate. It then writes that delegate with Interlocked.CompareExchange only
 * if the field still holds the value it read, and retries otherwise. Handlers can therefore be
 * attached and detached from any thread without losing a concurrent change. The events carry
 * settings store and load results, telegram and database query results, and license info requests.
 */
using Microsoft.Extensions.Configuration;
using System;
using System.Threading;
using GALNOTO.MessageBus.Common.Message.Database;
using GALNOTO.MessageBus.Common.Message.Licensing;

namespace GALNOTO.REST.Service.Services.MessageBus
{
  public partial class MessageBusService : IMessageBusService, IDisposable
  {
    /// <summary>
    /// Handlers are stored in StoreUserSettingsInDatabaseCompleted, so code that raises this event
    /// must invoke that field.
    /// </summary>
    public event EventHandler<StoreUserSettingsInDatabaseResponse> UserSettingsImportCompleted
    {
      add
      {
        // current starts as a snapshot of the field, and previous is assigned on each pass of the
        // loop.
        EventHandler<StoreUserSettingsInDatabaseResponse> current = StoreUserSettingsInDatabaseCompleted, previous;
        do
        {
          previous = current;
          // Delegates are immutable, so Combine returns a new invocation list. When the field is
          // null it returns value itself, and a null value leaves previous unchanged.
          var combined = (EventHandler<StoreUserSettingsInDatabaseResponse>)Delegate.Combine(previous, value);
          // CompareExchange stores combined only if the field still equals previous, and it
          // returns whatever it found. Example: the field holds A and this thread builds A+B, but
          // another thread stored A+C first. The call returns A+C, which differs from A, so the
          // loop retries and stores A+C+B.
          current = Interlocked.CompareExchange(ref StoreUserSettingsInDatabaseCompleted, combined, previous);
        }
        while (current != previous);
      }
      remove
      {
        EventHandler<StoreUserSettingsInDatabaseResponse> current = StoreUserSettingsInDatabaseCompleted, previous;
        do
        {
          previous = current;
          // Remove drops the last occurrence of value from the list. If value is absent the list
          // comes back unchanged, and removing the only handler yields null.
          var reduced = (EventHandler<StoreUserSettingsInDatabaseResponse>)Delegate.Remove(previous, value);
          // The retry rule matches the add path: after a concurrent change, Remove runs again
          // against the newer list, so neither update is lost.
          current = Interlocked.CompareExchange(ref StoreUserSettingsInDatabaseCompleted, reduced, previous);
        }
        while (current != previous);
      }
    }

    /// <summary>
    /// Uses the same lock-free add and remove over LoadFilterSettingsCompleted.
    /// </summary>
    public event EventHandler<LoadFilterSettingsFromDatabaseResponse> LoadFiltersSettingsCompleted
    {
      add
      {
        EventHandler<LoadFilterSettingsFromDatabaseResponse> current = LoadFilterSettingsCompleted, previous;
        do
        {
          previous = current;
          var combined = (EventHandler<LoadFilterSettingsFromDatabaseResponse>)Delegate.Combine(previous, value);
          current = Interlocked.CompareExchange(ref LoadFilterSettingsCompleted, combined, previous);
        }
        while (current != previous);
      }
      remove
      {
        EventHandler<LoadFilterSettingsFromDatabaseResponse> current = LoadFilterSettingsCompleted, previous;
        do
        {
          previous = current;
          var reduced = (EventHandler<LoadFilterSettingsFromDatabaseResponse>)Delegate.Remove(previous, value);
          current = Interlocked.CompareExchange(ref LoadFilterSettingsCompleted, reduced, previous);
        }
        while (current != previous);
      }
    }

    /// <summary>
    /// Uses the same lock-free add and remove over StoreFilterSettingsInDatabaseCompleted.
    /// </summary>
    public event EventHandler<StoreFilterSettingsInDatabaseResponse> FilterSettingsImportCompleted
    {
      add
      {
        EventHandler<StoreFilterSettingsInDatabaseResponse> current = StoreFilterSettingsInDatabaseCompleted, previous;
        do
        {
          previous = current;
          var combined = (EventHandler<StoreFilterSettingsInDatabaseResponse>)Delegate.Combine(previous, value);
          current = Interlocked.CompareExchange(ref StoreFilterSettingsInDatabaseCompleted, combined, previous);
        }
        while (current != previous);
      }
      remove
      {
        EventHandler<StoreFilterSettingsInDatabaseResponse> current = StoreFilterSettingsInDatabaseCompleted, previous;
        do
        {
          previous = current;
          var reduced = (EventHandler<StoreFilterSettingsInDatabaseResponse>)Delegate.Remove(previous, value);
          current = Interlocked.CompareExchange(ref StoreFilterSettingsInDatabaseCompleted, reduced, previous);
        }
        while (current != previous);
      }
    }

    /// <summary>
    /// Uses the same lock-free add and remove over _telegramsQueryCompleted.
    /// </summary>
    public event EventHandler<GetTelegramsResponse> TelegramsQueryCompleted
    {
      add
      {
        EventHandler<GetTelegramsResponse> current = _telegramsQueryCompleted, previous;
        do
        {
          previous = current;
          var combined = (EventHandler<GetTelegramsResponse>)Delegate.Combine(previous, value);
          current = Interlocked.CompareExchange(ref _telegramsQueryCompleted, combined, previous);
        }
        while (current != previous);
      }
      remove
      {
        EventHandler<GetTelegramsResponse> current = _telegramsQueryCompleted, previous;
        do
        {
          previous = current;
          var reduced = (EventHandler<GetTelegramsResponse>)Delegate.Remove(previous, value);
          current = Interlocked.CompareExchange(ref _telegramsQueryCompleted, reduced, previous);
        }
        while (current != previous);
      }
    }

    /// <summary>
    /// Uses the same lock-free add and remove over _databaseQueryCompleted.
    /// </summary>
    public event EventHandler<DatabaseQueryCompletedResponse> DatabaseQueryCompleted
    {
      add
      {
        EventHandler<DatabaseQueryCompletedResponse> current = _databaseQueryCompleted, previous;
        do
        {
          previous = current;
          var combined = (EventHandler<DatabaseQueryCompletedResponse>)Delegate.Combine(previous, value);
          current = Interlocked.CompareExchange(ref _databaseQueryCompleted, combined, previous);
        }
        while (current != previous);
      }
      remove
      {
        EventHandler<DatabaseQueryCompletedResponse> current = _databaseQueryCompleted, previous;
        do
        {
          previous = current;
          var reduced = (EventHandler<DatabaseQueryCompletedResponse>)Delegate.Remove(previous, value);
          current = Interlocked.CompareExchange(ref _databaseQueryCompleted, reduced, previous);
        }
        while (current != previous);
      }
    }

    /// <summary>
    /// Uses the same lock-free add and remove over LicenseInfoRequestedHandler, whose argument type
    /// is a request message rather than a response.
    /// </summary>
    public event EventHandler<LicenseInfoRequestMessage> LicenseRequested
    {
      add
      {
        EventHandler<LicenseInfoRequestMessage> current = LicenseInfoRequestedHandler, previous;
        do
        {
          previous = current;
          var combined = (EventHandler<LicenseInfoRequestMessage>)Delegate.Combine(previous, value);
          current = Interlocked.CompareExchange(ref LicenseInfoRequestedHandler, combined, previous);
        }
        while (current != previous);
      }
      remove
      {
        EventHandler<LicenseInfoRequestMessage> current = LicenseInfoRequestedHandler, previous;
        do
        {
          previous = current;
          var reduced = (EventHandler<LicenseInfoRequestMessage>)Delegate.Remove(previous, value);
          // The loop ends once the swap succeeds, which happens when no other thread changed the
          // field between the read and the write.
          current = Interlocked.CompareExchange(ref LicenseInfoRequestedHandler, reduced, previous);
        }
        while (current != previous);
      }
    }
  }
}
