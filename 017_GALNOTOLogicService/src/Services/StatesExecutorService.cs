using System;
using System.Resources;
using System.Threading.Tasks;
using GALNOTO.Logic.Domain.Model.Activities;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.Domain.Interfaces;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.States;
using LocalizationResources = YouviServices.YOUVI.LanguageResources.Properties.Resources;

namespace GALNOTO.Logic.Service.Services;

/// <summary>
/// Class that provides methods to execute state on/off type activity.
/// </summary>
public class StatesExecutorService : IActivityExecutor<StateActivity>
{
    private readonly IStatesService mStatesService;
    private readonly ILicenseService _licenseService;

    /// <summary>
    /// Constructor of the service.
    /// </summary>
    /// <param name="statesService">States service. Must not be null.</param>
    /// <param name="licenseService">License service. Must not be null</param>
    public StatesExecutorService(IStatesService statesService, ILicenseService licenseService)
    {
        mStatesService = statesService;
        _licenseService = licenseService;
    }

    /// <summary>
    /// Executes the activity.
    /// </summary>
    /// <param name="action">Activity object containing the state on/off data.</param>
    /// <exception cref="LicenseException">Thrown when no valid license is configured.</exception>
    public async Task Execute(StateActivity action)
    {
        // The licence check runs before any request is built, so an invalid licence leaves the
        // stored state untouched and surfaces as a LicenseException to the caller.
        var isValidLicense = await _licenseService.IsLicenseValid();
        if (!isValidLicense)
            throw new LicenseException(LocalizationResources.LicenceService_NoValidLicenceConfigured, ERequestedAction.Create);
        
        // Only the state id and the on/off flag from the activity are forwarded; the state service
        // performs the actual value change.
        var changeStateValueRequest = new ChangeStateValueRequest
        {
            StateId = action.State.Id,
            IsOn = action.IsOn
        };
        // The returned state is not used here; awaiting still lets failures from the state service
        // propagate out of Execute.
        await mStatesService.ChangeState(changeStateValueRequest);
    }
}
