using System.Collections.Concurrent;
using Microsoft.Extensions.DependencyInjection;
using TaldaLor.Common.GroupAddress;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.Domain.Interfaces;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Domain.Model.Triggers.Astro;
using GALNOTO.Logic.Domain.Model.Triggers.DeviceValueChanged;
using GALNOTO.Logic.Domain.Model.Triggers.Timers;
using GALNOTO.Logic.Service.Model.Triggers;
using GALNOTO.Logic.Service.Model.Triggers.DeviceValueChanged;
using GALNOTO.Logic.Service.Model.Triggers.Timers;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.Domain.Model.Checks;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.WebSocket;
using Location = GALNOTO.Logic.Domain.Model.Location;


namespace GALNOTO.Logic.Service.Services;

internal class TriggersService : ITriggersService
{
    private static readonly TaldaLor.Common.Utils.CommonLogging.LogManagerFactory Logger = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<TriggersService>();

    public event EventHandler<Trigger>? TriggerFired;
    
    private readonly SemaphoreSlim _semaphoreSlim = new (1, 1);
    private readonly IYouviRestService _youviRestService;
    private readonly IStatesService _statesService;
    private readonly ITriggersProvider _triggersProvider;
    private readonly ILicenseService _licenseService;
    private static readonly ETriggerType[] ReadOnlyTriggerTypes = [ETriggerType.Sunset, ETriggerType.Sunrise];
    private readonly ConcurrentDictionary<int, CacheTrigger> _cacheTriggers = new ();

    public TriggersService(IYouviRestService youviRestService, 
                           ITriggersProvider triggersProvider,
                           IStatesService statesService,
                           ILicenseService licenseService)
    {
        _youviRestService = youviRestService;
        _triggersProvider = triggersProvider;
        _statesService = statesService;
        _licenseService = licenseService;

        // Subscriptions are attached before the first load, so events that arrive during loading
        // are already handled against the partly filled cache.
        SetupSubscriptions();

        // The constructor blocks until the cache is filled, so the service is never handed out
        // with an empty cache. A failure in LoadCacheTriggers is rethrown there and surfaces from
        // construction.
        LoadCacheTriggers().Wait();
    }
    
    /// <summary>
    /// Initializes the TriggersService by subscribing to relevant events from other services.
    /// </summary>
    private void SetupSubscriptions()
    {
        _youviRestService.LocationChanged += YouviRestService_LocationChanged;
        _youviRestService.CurrentProjectChanged += YouviRestService_CurrentProjectChanged;
        _youviRestService.DeviceValueChanged += YouviRestService_DeviceValueChanged;
        _youviRestService.TelegramMessageReceived += YouviRestService_TelegramMessageReceived;
        _statesService.StateChanged += StatesService_StateChanged;
    }

    /// <summary>
    /// Handles Telegram messages by checking and firing matching triggers.
    /// </summary>
    /// <param name="sender">The source of the message.</param>
    /// <param name="e">The Telegram message received.</param>
    private void YouviRestService_TelegramMessageReceived(object? sender, TelegramWebSocketMessage e)
    {
        try
        {
            // The values are copied with ToList so that concurrent cache changes from add, update,
            // delete or a reload cannot disturb this loop. Only telegram triggers are considered
            // here.
            var knxTriggers = _cacheTriggers.Values
                .ToList()
                .OfType<KNXTelegramTrigger>();
            
            foreach (var knxTrigger in knxTriggers)
            {
                // The destination address is converted to its string form before comparison. The
                // payload is compared with the payload computed when the trigger was cached.
                if (!knxTrigger.CheckMatchingTrigger(e.Message.Payload, GroupAddressUtil.GroupAddressToString(e.Message.DestinationAddress)))
                    continue;

                Logger.Info("TelegramTrigger triggered.");
                TriggerFired?.Invoke(this, knxTrigger);
            }
        }
        catch (Exception exception)
        {
            Logger.Warn("TelegramTrigger failed to triggered.", exception);
        }
    }

    /// <summary>
    /// Refreshes triggers when the current project changes.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="project">The changed project.</param>
    private void YouviRestService_CurrentProjectChanged(object? sender, GalnoTo project)
    {
        // The handler is fire-and-forget and the event source is never blocked. Exceptions are
        // caught and logged inside the Handle method because nothing observes the returned task.
        _ = HandleCurrentProjectChanged(project).ConfigureAwait(false);
    }

    /// <summary>
    /// Handles device value changes and fires relevant triggers.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="args">Tuple of device ID and device data.</param>
    private void YouviRestService_DeviceValueChanged(object? sender, (string deviceId, SmartHomeDevice device) args)
    {
        _ = HandleDeviceValueChanged(args).ConfigureAwait(false);
    }

    /// <summary>
    /// Updates astronomical triggers when location changes.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="newLocation">The new location data.</param>
    private void YouviRestService_LocationChanged(object? sender, Location newLocation)
    {
        _ = HandleLocationChanged(newLocation).ConfigureAwait(false);
    }

    /// <summary>
    /// Handles state changes and fires relevant triggers.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="state">The state that changed.</param>
    private void StatesService_StateChanged(object? sender, State state)
    {
        _ = HandleStateChanged(state).ConfigureAwait(false);
    }
    
    /// <summary>
    /// Retrieves all available triggers from the provider.
    /// </summary>
    /// <returns>A collection of all triggers.</returns>
    public async Task<ICollection<Trigger>> GetAll()
    {
        return await _triggersProvider.LoadTriggers();
    }
    
    /// <summary>
    /// Retrieves a trigger by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the trigger.</param>
    /// <returns>The requested trigger.</returns>
    public async Task<Trigger> GetById(int id)
    {
        return await _triggersProvider.LoadTrigger(id);
    }

    /// <summary>
    /// Creates a new trigger based on the provided request.
    /// </summary>
    /// <param name="request">The request containing trigger information.</param>
    /// <returns>The created trigger.</returns>
    /// <exception cref="ArgumentException">Thrown when trigger type is not supported.</exception>
    /// <exception cref="ReadOnlyEntityException">Thrown when trying to create read-only trigger type.</exception>
    /// <exception cref="LicenseException">Thrown when license has expired.</exception>
    public async Task<Trigger> CreateTrigger(CreateTriggerRequest request)
    {
        // HTTP triggers can be created without a valid license; every other type needs one. The
        // license check runs before the read-only check, so an expired license is reported first.
        var isLicenseRequired = request.TriggerInfo.Type != ETriggerType.Http;
        if (isLicenseRequired && !await _licenseService.IsLicenseValid())
            throw new LicenseException("License has expired.", ERequestedAction.Create);
        
        // Sunrise and sunset triggers are created and maintained only by this service from the
        // location data, so clients may not create, update or delete them.
        if (ReadOnlyTriggerTypes.Contains(request.TriggerInfo.Type))
            throw new ReadOnlyEntityException("Read only trigger type!", request.TriggerInfo.Type);
        
        var newTrigger = await CreateTriggerInstance(request.TriggerInfo);
        
        var trigger = await _triggersProvider.SaveTrigger(newTrigger);

        // Only cacheable triggers are cached; triggers of other types are evaluated from the
        // provider when their event arrives.
        if (trigger is CacheTrigger cacheTrigger)
            AddTriggerToCache(cacheTrigger);
        
        return trigger;
    }

    /// <summary>
    /// Updates an existing trigger's properties.
    /// </summary>
    /// <param name="request">The request containing update information.</param>
    /// <returns>The updated trigger.</returns>
    /// <exception cref="ReadOnlyEntityException">Thrown when trying to update read-only trigger type.</exception>
    /// <exception cref="LicenseException">Thrown when license has expired.</exception>
    public async Task<Trigger> UpdateTrigger(UpdateTriggerRequest request)
    {
        var isLicenseRequired = request.TriggerInfo.Type != ETriggerType.Http;
        if (isLicenseRequired && !await _licenseService.IsLicenseValid())
            throw new LicenseException("License has expired.", ERequestedAction.Update);
        
        if (ReadOnlyTriggerTypes.Contains(request.TriggerInfo.Type))
            throw new ReadOnlyEntityException("Read only trigger type!", request.TriggerInfo.Type);

        // A new instance is built from the request, and the id is then copied over so the provider
        // updates the existing record.
        var trigger = await CreateTriggerInstance(request.TriggerInfo);
        trigger.Id = request.Id;

        // The old cached instance is removed only once the new one is built, so a failed build
        // keeps it cached, and before the new one is added, so GetOrAdd does not keep the old one.
        var existingTrigger = await _triggersProvider.LoadTrigger(request.Id);
        if (existingTrigger is CacheTrigger existingCache)
            RemoveTriggerFromCache(existingCache.Id);

        await _triggersProvider.UpdateTrigger(trigger);

        if (trigger is CacheTrigger cacheTrigger)
            AddTriggerToCache(cacheTrigger);
        
        return trigger;
    }

    /// <summary>
    /// Deletes a trigger by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the trigger to delete.</param>
    /// <returns>The deleted trigger.</returns>
    /// <exception cref="ReadOnlyEntityException">Thrown when trying to delete read-only trigger type.</exception>
    public async Task<Trigger> DeleteTrigger(int id)
    {
        var trigger = await GetById(id);
        if (ReadOnlyTriggerTypes.Contains(trigger.Type))
            throw new ReadOnlyEntityException("Read only trigger type!", trigger.Type);

        await _triggersProvider.DeleteTrigger(id);
        if (trigger is CacheTrigger cacheTrigger)
            RemoveTriggerFromCache(cacheTrigger.Id);

        return trigger;
    }

    /// <summary>
    /// Fires the trigger with the given identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the trigger to fire.</param>
    /// <returns>The fired trigger if it is an HTTP trigger, otherwise null.</returns>
    public async Task<HttpTrigger?> ActivateHttpTrigger(int id)
    {
        Logger.Info("Http trigger activated.");
        var trigger = await GetById(id);

        // Any trigger type can be fired through this path, not only HTTP triggers. The return
        // value is null when the trigger is not an HTTP trigger.
        TriggerFired?.Invoke(this, trigger);

        return trigger as HttpTrigger;
    }

    /// <summary>
    /// Loads all triggers from the provider and adds them to the cache.
    /// </summary>
    private async Task LoadCacheTriggers()
    {
        try
        {
            Logger.Info("Clearing existing cache Trigger");
            // The keys are copied first because RemoveTriggerFromCache changes the dictionary.
            // Each removed trigger is unsubscribed and deactivated before the reload.
            foreach (var triggerId in _cacheTriggers.Keys.ToList())
                RemoveTriggerFromCache(triggerId);
            
            var allTriggers = await _triggersProvider.LoadTimerTriggers();
            foreach (var timer in allTriggers)
                AddTriggerToCache(timer);
            
            var telegramTriggers = await _triggersProvider.LoadKnxTriggers();

            foreach (var telegramTrigger in telegramTriggers)
            {
                // The expected payload is computed once per trigger at load time, so telegram
                // matching does not need a service call for each message.
                var payload = await _youviRestService.GetPayload(telegramTrigger.DestinationAddress, telegramTrigger.DatapointTypeNumber, telegramTrigger.Value);
                telegramTrigger.Payload = payload;
                AddTriggerToCache(telegramTrigger);
            }
            
            await InitializeAstroFunctions().ConfigureAwait(false);
        }
        catch (Exception e)
        {
            Logger.Error("Unable to load payload for telegram trigger.", e);
            // The exception is rethrown. At startup this makes construction fail; on a project
            // change it is caught and logged by HandleCurrentProjectChanged.
            throw;
        }
    }

    /// <summary>
    /// Initializes astronomical trigger functions (Sunrise/Sunset).
    /// </summary>
    private async Task InitializeAstroFunctions()
    {
        try
        {
            var astroTriggers = await _triggersProvider.LoadAstroTriggers();

            // The astro triggers are created only when either one is missing. If just one is
            // missing, both are rebuilt and saved together.
            if (astroTriggers.sunset is null || astroTriggers.sunrise is null)
            {
                var location = await _youviRestService.FetchLocationData();
                // A location without a city name, or with a latitude or longitude of exactly zero,
                // counts as unconfigured. In that case no sun triggers are created or cached.
                if (string.IsNullOrEmpty(location.CityName) || location.Latitude == 0 || location.Longitude == 0)
                {
                    Logger.Info("Location not configured - Skipping Astro Functions.");
                    return;
                }

                // An id of 0 marks a new trigger. The provider returns the saved triggers, and
                // those are the ones cached.
                astroTriggers.sunset = new SunsetTrigger(0, $"Sunset {location.CityName}", location.Longitude, location.Latitude);
                astroTriggers.sunrise = new SunriseTrigger(0, $"Sunrise {location.CityName}", location.Longitude, location.Latitude);
                
                
                astroTriggers = await _triggersProvider.SaveAstroTriggers(astroTriggers.sunset, astroTriggers.sunrise, location.Longitude, location.Latitude);
            }

            if (astroTriggers.sunset is not null)
                AddTriggerToCache(astroTriggers.sunset);
        
            if (astroTriggers.sunrise is not null)
                AddTriggerToCache(astroTriggers.sunrise);
        }
        catch (Exception e)
        {
            // Astro failures are only logged, so a location service error does not stop the rest
            // of the cache from loading.
            Logger.Warn("Unable to load existing astro functions.", e);
        }
    }

    /// <summary>
    /// Adds a new trigger to the cache and sets up event handling.
    /// </summary>
    /// <param name="cacheTrigger">The trigger to add to the cache.</param>
    private void AddTriggerToCache(CacheTrigger cacheTrigger)
    {
        Logger.Info("Adding cached trigger {cacheTrigger}.", cacheTrigger);
        
        // GetOrAdd keeps an entry already cached under this id, so the handler is attached to and
        // Activate is called on that cached instance rather than on the argument. Callers remove
        // an id before re-adding it to make sure the new instance is the one cached.
        var trigger = _cacheTriggers.GetOrAdd(cacheTrigger.Id, cacheTrigger);
        trigger.Fired += CachedTrigger_Fired;
        trigger.Activate();
    }

    /// <summary>
    /// Removes a trigger from the cache and cleans up event handling.
    /// </summary>
    /// <param name="triggerId">The ID of the trigger to remove.</param>
    private void RemoveTriggerFromCache(int triggerId)
    {
        Logger.Info("Removed cached trigger {triggerId}.", triggerId);
        
        if (!_cacheTriggers.TryRemove(triggerId, out var trigger))
        {
            Logger.Warn("Unable to remove trigger {triggerId}.", triggerId);
            return;
        }
        
        // The handler must be detached before deactivation so a deactivated trigger can no longer
        // raise TriggerFired through this service.
        trigger.Fired -= CachedTrigger_Fired;
        trigger.Deactivate();
    }

    /// <summary>
    /// Creates a trigger instance based on the DTO configuration.
    /// </summary>
    /// <param name="request">The trigger configuration DTO.</param>
    /// <returns>The created trigger instance.</returns>
    /// <exception cref="ArgumentNullException">Thrown when request is null.</exception>
    /// <exception cref="ArgumentException">Thrown when trigger type is not supported.</exception>
    private async Task<Trigger> CreateTriggerInstance(TriggerDTO request)
    {
        if (request is null)
            throw new ArgumentNullException(nameof(request));
        
        if (request is DateTimeTriggerDTO dateTimeTriggerDTO)
            return new DateTimeTrigger(0, dateTimeTriggerDTO.Name, dateTimeTriggerDTO.Time );

        if (request is IntervalTimerTriggerDTO intervalTimerTriggerDTO)
            return new TimeIntervalTrigger(0, intervalTimerTriggerDTO.Name, intervalTimerTriggerDTO.StartTime, intervalTimerTriggerDTO.Interval);

        if (request is DailyTriggerDTO dailyTriggerDTO)
            return new DailyTrigger(0, dailyTriggerDTO.Name, dailyTriggerDTO.Time, dailyTriggerDTO.Days);

        if (request is MonthlyTriggerDTO monthlyTriggerDTO)
            return new MonthlyTrigger(0, monthlyTriggerDTO.Name,  monthlyTriggerDTO.Time, monthlyTriggerDTO.DayOfMonth);

        if (request is YearlyTriggerDTO yearlyTriggerDTO)
            return new YearlyTrigger(0, yearlyTriggerDTO.Name, yearlyTriggerDTO.Time, yearlyTriggerDTO.Month, yearlyTriggerDTO.DayOfMonth);

        if (request is DeviceValueChangedDTO deviceValueChangedDTO)
            return await GetDeviceValueRequestInstance(deviceValueChangedDTO);

        if (request is StateValueChangedDTO stateValueChangedDto)
        {
            var name = stateValueChangedDto.Name;
            var state = await _statesService.GetById(stateValueChangedDto.StateId);
            return new StateValueChangedTrigger(0, name,  state, stateValueChangedDto.CheckValue);
        }

        if (request is HttpTriggerDTO httpTriggerDto)
            return new HttpTrigger(0, httpTriggerDto.Name);

        if (request is KNXTelegramTriggerDTO knxTelegramTriggerDTO)
        {
            var payload = await _youviRestService.GetPayload(knxTelegramTriggerDTO.DestinationAddress, knxTelegramTriggerDTO.DatapointTypeNumber, knxTelegramTriggerDTO.Value);

            return new KNXTelegramTrigger(0, knxTelegramTriggerDTO.Name,  knxTelegramTriggerDTO.DestinationAddress, knxTelegramTriggerDTO.Value, knxTelegramTriggerDTO.DatapointTypeNumber, payload);
        }
        // Any DTO type not handled above ends up here.
        throw new ArgumentException($"Unable to handle type {request.GetType()}", nameof(request)); 
    }

    /// <summary>
    /// Creates a device value changed trigger instance based on the request type.
    /// </summary>
    /// <param name="request">The device value changed trigger configuration.</param>
    /// <returns>The created trigger instance.</returns>
    /// <exception cref="EntityNotFoundException">Thrown when device is not found.</exception>
    /// <exception cref="ArgumentException">Thrown when request type is not supported.</exception>
    private async Task<DeviceValueChangedTrigger> GetDeviceValueRequestInstance(DeviceValueChangedDTO request)
    {
        var device = await _youviRestService.FetchDeviceFromYouvi(request.DeviceId);
        // Unknown devices are rejected in the same way as missing ones, so no trigger is created
        // for them.
        if (device is null or UnknownDevice)
            throw new EntityNotFoundException("Unable to find the specified device.", request.DeviceId);
        
        if (request is DeviceAnyValueChangedDTO anyValueChangedDTO)
            return new DeviceAnyValueChangedTrigger(0, anyValueChangedDTO.Name,  request.DeviceId);
        
        if (request is DevicePropertyChangedDTO propertyChangedDTO)
            return new DevicePropertyValueChangedTrigger(0, propertyChangedDTO.Name, request.DeviceId,  propertyChangedDTO.PropertyName);
        
        if (request is DevicePropertyChangedToDTO propertyChangedToDTO)
            return new DevicePropertyValueChangedToTrigger(0, propertyChangedToDTO.Name, request.DeviceId,  propertyChangedToDTO.PropertyName, propertyChangedToDTO.PropertyValue, propertyChangedToDTO.ComparisonOperator);

        throw new ArgumentException($"Unable to handle type {request.GetType()}", nameof(request)); 
    }

    /// <summary>
    /// Handles project changes by updating triggers and reloading cache.
    /// </summary>
    /// <param name="project">The changed project.</param>
    private async Task HandleCurrentProjectChanged(GalnoTo project)
    {
        try
        {
            Logger.Info("Current project changed. Reloading triggers.", project);
            await _semaphoreSlim.WaitAsync();
            try
            {
                await LoadCacheTriggers();
            }
            finally
            {
                _semaphoreSlim.Release();
            }
        }
        catch (Exception e)
        {
            Logger.Warn("Triggers failed to update.", e);
        }
    }

    /// <summary>
    /// Handles location changes by updating astronomical triggers.
    /// </summary>
    /// <param name="newLocation">The new location data.</param>
    private async Task HandleLocationChanged(Location newLocation)
    {
        Logger.Info($"Location changed {newLocation}");
        try
        {
            // The semaphore serialises location updates so that two quick changes cannot
            // interleave their remove and add steps. Release in finally also runs when the wait is
            // never reached. In that case the count can rise above one and the next Release
            // throws.
            await _semaphoreSlim.WaitAsync();

            //Remove cache trigger to fire next calculation event
            _cacheTriggers.FirstOrDefault(t => t.Value.Type == ETriggerType.Sunset).Deconstruct(out _, out var oldSunset);
            if (oldSunset is SunsetTrigger sunsetTrigger)
                RemoveTriggerFromCache(sunsetTrigger.Id);
            
            _cacheTriggers.FirstOrDefault(t => t.Value.Type == ETriggerType.Sunrise).Deconstruct(out _, out var oldSunrise);
            if (oldSunrise is SunriseTrigger sunriseTrigger)
                RemoveTriggerFromCache(sunriseTrigger.Id);
            
            //Update location
            var (sunset, sunrise) = await _triggersProvider.UpdateAstroTriggers(newLocation);

            // The updated triggers are added after the old ones are removed, so GetOrAdd caches
            // these new instances.
            AddTriggerToCache(sunset);

            AddTriggerToCache(sunrise);
        }
        catch (Exception e)
        {
            Logger.Warn("Unable to update location.", e);
        }
        finally
        {
            _semaphoreSlim.Release();
        }
    }

    /// <summary>
    /// Handles device value changes by checking and firing relevant triggers.
    /// </summary>
    /// <param name="deviceValueChanged">Tuple of device ID and device data.</param>
    private async Task HandleDeviceValueChanged((string deviceId, SmartHomeDevice device) deviceValueChanged)
    {
        try
        {
            // Device triggers are not cached; they are loaded from the provider on each change,
            // keyed by the device's Id.
            var deviceTriggers = await _triggersProvider.LoadTriggersForDevice(deviceValueChanged.device.Id);
            
            foreach (var deviceTrigger in deviceTriggers)
            {
                // The value and the event's device id are both passed, so the trigger itself
                // decides whether this change matches.
                if (!deviceTrigger.ShouldTriggerFire(deviceValueChanged.device.GetValue(), deviceValueChanged.deviceId))
                    continue;

                Logger.Info("Trigger for devices triggered.", deviceValueChanged.deviceId, deviceValueChanged.device);
                TriggerFired?.Invoke(this, deviceTrigger);
            }
        }
        catch (Exception e)
        {
            Logger.Warn("Trigger for devices failed to check.", e);
        }
    }

    /// <summary>
    /// Handles state changes by checking and firing relevant triggers.
    /// </summary>
    /// <param name="state">The state that changed.</param>
    private async Task HandleStateChanged(State state)
    {
        try
        {
            Logger.Info("Trigger for states checked.", state);
            var stateTriggers = await _triggersProvider.LoadTriggersForState(state);
            foreach (var stateTrigger in stateTriggers)
            {
                // A state trigger fires only when the new on/off value equals its CheckValue.
                if (state.IsOn != stateTrigger.CheckValue)
                    continue;
                
                TriggerFired?.Invoke(this, stateTrigger);
            }
        }
        catch (Exception e)
        {
            Logger.Warn("Trigger for states failed to check.", e);
        }
    }
    
    private void CachedTrigger_Fired(object? sender, EventArgs e)
    {
        Logger.Info("Trigger triggered.");
        // The sender is always a cached trigger, because this handler is attached only in
        // AddTriggerToCache.
        TriggerFired?.Invoke(this, (CacheTrigger)sender!);
    }
}
