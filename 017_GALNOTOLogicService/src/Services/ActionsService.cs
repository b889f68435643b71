/*
 * Manages routine actions. It loads, creates, updates, deletes and runs them through the actions
 * provider, and builds domain activities from incoming activity DTOs. CreateActivity turns each
 * DTO into an activity and hands it the matching executor or service. Every kind except device
 * activities first needs a valid license. UpdateAction rejects duplicate, self and indirect
 * references between actions before it saves. DeleteAction then uses the REST service to remove
 * each custom button device that has a button bound to the deleted action.
 */
#pragma warning disable CS8602

using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.Domain.Interfaces;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.Activities;
using GALNOTO.Logic.Domain.Model.Activities.Http;
using GALNOTO.Logic.Domain.Model.Activities.KNXTelegram;
using GALNOTO.Logic.Domain.Model.Activities.ToastNotification;
using GALNOTO.Logic.Domain.Model.Activities.VisuAction;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.CustomButton;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.Actions;
using GALNOTO.MessageBus.Common.Models;
using ActivityDTO = GALNOTO.Logic.Service.Model.Activities.ActivityDTO;
using ActionReferenceActivityDTO = GALNOTO.Logic.Service.Model.Activities.ActionReferenceActivityDTO;
using HttpActivityDTO = GALNOTO.Logic.Service.Model.Activities.HttpActivityDTO;
using DeviceActivityDTO = GALNOTO.Logic.Service.Model.Activities.DeviceActivityDTO;
using StateActivityDTO = GALNOTO.Logic.Service.Model.Activities.StateActivityDTO;
using EmailNotificationActivityDTO = GALNOTO.Logic.Service.Model.Activities.EmailNotificationActivityDTO;
using ToastNotificationActivityDTO = GALNOTO.Logic.Service.Model.Activities.ToastNotificationActivityDTO;
using KNXTelegramCommandActivityDTO = GALNOTO.Logic.Service.Model.Activities.KNXTelegramCommandActivityDTO;
using VisuActionDTO = GALNOTO.Logic.Service.Model.Activities.VisuActionDTO;

namespace GALNOTO.Logic.Service.Services;

internal class ActionsService: IActionsService
{
    /// <summary>
    /// Serves two roles: it is passed into device activities, and it is used to fetch and remove
    /// custom button devices when an action is deleted.
    /// </summary>
    private readonly IYouviRestService _galnotoRestService;
    private readonly IActivityExecutor<HttpCallActivity> _httpActivityExecutor;
    private readonly IActionsProvider _actionsProvider;
    private readonly IStatesService _statesService;
    private readonly IActivityExecutor<EmailNotificationActivity> _emailActivityExecutor;
    private readonly IActivityExecutor<StateActivity> _stateActivityExecutor;
    private readonly IActivityExecutor<ToastNotificationActivity> _toastActivityExecutor;
    private readonly IActivityExecutor<KNXTelegramCommandActivity> _knxTelegramCommandActivityExecutor;
    /// <summary>
    /// Checked once for each non-device activity DTO, so a request with several such activities
    /// triggers several license checks.
    /// </summary>
    private readonly ILicenseService _licenseService;
    private readonly IActivityExecutor<VisuActionActivity> _visuActivityExecutor;

    public ActionsService(
        IYouviRestService galnotoRestService,
        IActivityExecutor<HttpCallActivity> httpActivityExecutor,
        IActionsProvider actionsProvider,
        IStatesService statesService,
        IActivityExecutor<EmailNotificationActivity> emailActivityExecutor,
        IActivityExecutor<StateActivity> stateActivityExecutor,
        IActivityExecutor<ToastNotificationActivity> toastActivityExecutor,
        IActivityExecutor<KNXTelegramCommandActivity> knxTelegramCommandActivityExecutor,
        ILicenseService licenseService,
        IActivityExecutor<VisuActionActivity> visuActivityExecutor
        )
    {
        _galnotoRestService = galnotoRestService;
        _httpActivityExecutor = httpActivityExecutor;
        _actionsProvider = actionsProvider;
        _statesService = statesService;
        _emailActivityExecutor = emailActivityExecutor;
        _stateActivityExecutor = stateActivityExecutor;
        _toastActivityExecutor = toastActivityExecutor;
        _knxTelegramCommandActivityExecutor = knxTelegramCommandActivityExecutor;
        _licenseService = licenseService;
        _visuActivityExecutor = visuActivityExecutor;
    }

    public async Task<ICollection<RoutineAction>> GetAll()
    {
        return await _actionsProvider.LoadActions();
    }

    public async Task<RoutineAction> GetById(int id)
    {
        return await _actionsProvider.LoadAction(id);
    }

    public async Task<RoutineAction> DeleteAction(int id)
    {
        // The action is deleted before devices are looked up, and the Id of the returned action is
        // the one matched against the buttons.
        RoutineAction logicAction = await _actionsProvider.DeleteAction(id);
        // This list already holds only devices with some logic action button; the loop below
        // narrows it to buttons pointing at this action's Id.
        IEnumerable<CustomButtonDevice?> devices = await this.GetLogicActionDevices();

        foreach (CustomButtonDevice? device in devices)
        {
            if (device == null) continue;

            // A device is kept only if one of its ActionLogicActionButton entries has
            // LogicActionId equal to the deleted action's Id; devices bound only to other actions
            // are left alone.
            if (!device.ActionButtons.Any(action => action is ActionLogicActionButton logicActionButton && logicActionButton.LogicActionId == logicAction.Id)) continue;

            // The whole device is removed, not just the matching button.
            await _galnotoRestService.RemoveDevice(device);
        }

        return logicAction;
    }

    public async Task<RoutineAction> CreateAction(CreateActionRequest request)
    {
        // All DTOs are converted concurrently; the result array keeps the request order, and any
        // failure (license, unknown type, lookup) faults the call before anything is saved.
        Activity[] activities = await Task.WhenAll(request.Activities.Select(this.CreateActivity));

        // Built with Id 0 and then replaced by the instance that SaveAction returns, so callers
        // get the provider's version.
        RoutineAction newLogicAction = new RoutineAction(0, request.Name, activities);
        newLogicAction = await _actionsProvider.SaveAction(newLogicAction);

        return newLogicAction;
    }

    public async Task<RoutineAction> UpdateAction(UpdateActionRequest request)
    {
        var activities = await Task.WhenAll(request.Activities.Select(this.CreateActivity)); 

        //validate action references which can cause a circular loop
        List<Activity> actionReferenceActivities = activities
            .Where(a => a.Type == EActivityType.ActionReference)
            .ToList();

        // Two references to the same action in one request are rejected. For example, activities
        // referencing action 5 twice form a group of count 2 and throw.
        if (actionReferenceActivities.GroupBy(x => ((ActionReferenceActivity)x).Action.Id).Any(g => g.Count() > 1))
        {
            throw new EntityInUseException("ActionReferenceActivities", request.Id, new() { request.Id }, typeof(RoutineAction));
        }

        foreach (var activity in actionReferenceActivities)
        {
            // An action that references itself directly is rejected before any recursive lookup.
            if (((ActionReferenceActivity)activity).Action.Id == request.Id)
            {
                throw new EntityInUseException("ActionReferenceActivities", request.Id, new() { request.Id }, typeof(RoutineAction));
            }

            // Follows the referenced action's stored references depth-first and throws if any of
            // them lead back to the action being updated.
            await this.ThrowIfCircularActionReference(((ActionReferenceActivity)activity).Action.Id, request.Id);
        }

        RoutineAction action = new RoutineAction(request.Id, request.Name, activities);

        action = await _actionsProvider.UpdateAction(action);

        return action;
    }

    public async Task<TestResult> ExecuteAction(int id)
    {
        // Loads the stored action, so any unsaved changes in a caller's copy are not what runs.
        RoutineAction action = await _actionsProvider.LoadAction(id);

        await action.Execute();

        // Success is reported whenever Execute completes; exceptions from loading or executing
        // propagate instead of producing a failed result.
        return new(true);
    }

    private async Task<Activity> CreateActivity(ActivityDTO request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));

        switch (request)
        {
            // Device activities are the only kind built without consulting the license service.
            case DeviceActivityDTO deviceActivityParam:
                return new DeviceActivity(
                    deviceActivityParam.Command,
                    deviceActivityParam.Delay,
                    _galnotoRestService
                );
            default:
                bool licenseIsValid = await _licenseService.IsLicenseValid();
                // Thrown before the inner switch, so no lookup or construction happens for
                // unlicensed requests.
                if (!licenseIsValid) throw new LicenseException("Action not allowed with this license", ERequestedAction.ActionBuilder);

                switch (request)
                {
                    case HttpActivityDTO httpActivityParam:
                        return new HttpCallActivity(httpActivityParam.Command, httpActivityParam.Delay, _httpActivityExecutor);

                    case ActionReferenceActivityDTO actionReferenceParam:
                        // The reference holds the full stored action loaded by Id, and
                        // UpdateAction's cycle checks read that action's Id.
                        RoutineAction action = await GetById(actionReferenceParam.ActionId);
                        return new ActionReferenceActivity(action, actionReferenceParam.Delay);

                    case StateActivityDTO stateActivityParam:
                        // The state is resolved by Id through the states service at creation time,
                        // not when the activity runs.
                        State state = await _statesService.GetById(stateActivityParam.StateId);
                        return new StateActivity(state, stateActivityParam.IsOn, stateActivityParam.Delay, _stateActivityExecutor);

                    case EmailNotificationActivityDTO emailNotificationActivityDTO:
                        // request.Delay is the same object as the pattern variable, so this
                        // matches the delay used by the other cases.
                        return new EmailNotificationActivity(
                            emailNotificationActivityDTO.Subject,
                            emailNotificationActivityDTO.TextBody,
                            emailNotificationActivityDTO.To,
                            request.Delay,
                            _emailActivityExecutor
                        );

                    case ToastNotificationActivityDTO toastNotificationActivityDTO:
                        return new ToastNotificationActivity(
                            toastNotificationActivityDTO.Title,
                            toastNotificationActivityDTO.Content,
                            toastNotificationActivityDTO.IsImportant,
                            toastNotificationActivityDTO.ClientId,
                            request.Delay,
                            _toastActivityExecutor
                        );

                    case KNXTelegramCommandActivityDTO knxTelegramCommandActivity:
                        return new KNXTelegramCommandActivity(
                            knxTelegramCommandActivity.DestinationAddress,
                            knxTelegramCommandActivity.Value,
                            knxTelegramCommandActivity.DatapointTypeNumber,
                            knxTelegramCommandActivity.Delay,
                            _knxTelegramCommandActivityExecutor);
                    case VisuActionDTO visuActionDto:
                        // Only ChangeTheme and ChangeWidgetSize produce an activity; any other
                        // visual action reaches the break and ends in the ArgumentException below.
                        if (visuActionDto.ActionCommand.Action is EVisuAction.ChangeTheme)
                        {
                            return new VisuActionActivity(
                                new VisuChangeThemeCommand(visuActionDto.ActionCommand.Parameter),
                                visuActionDto.ClientId,
                                request.Delay,
                                _visuActivityExecutor
                            );
                        }
                        
                        if (visuActionDto.ActionCommand.Action is EVisuAction.ChangeWidgetSize)
                        {
                            // Unlike the theme command, this one also carries the widget Id from
                            // the DTO's command.
                            return new VisuActionActivity(
                                new VisuChangeWidgetSizeCommand(visuActionDto.ActionCommand.WidgetId, visuActionDto.ActionCommand.Parameter),
                                visuActionDto.ClientId,
                                request.Delay,
                                _visuActivityExecutor
                            );
                        }
                        break;
                }
                break;
        }

        // Reached for DTO types that no case handles and for unsupported visual actions; device
        // DTOs never get here.
        throw new ArgumentException($"No action available for type {request.GetType()}", nameof(request));
    }

    /// <summary>
    /// Loads the action with the given Id and walks its action-reference activities. It throws
    /// EntityInUseException when any reference at any depth names updatedActionId.
    /// </summary>
    private async Task ThrowIfCircularActionReference(int actionReferenceId, int updatedActionId)
    {
        // Uses the stored version of the referenced action, so its existing references are what
        // get checked.
        RoutineAction action = await this.GetById(actionReferenceId);

        //get all action reference activities of action
        List<Activity> actionReferenceActivities = action.Activities
            .Where(a => a.Type == EActivityType.ActionReference)
            .ToList();

        foreach (var activity in actionReferenceActivities)
        {
            //recursivly call until no circular loop found
            await this.ThrowIfCircularActionReference(((ActionReferenceActivity)activity).Action.Id, updatedActionId);

            if (((ActionReferenceActivity)activity).Action.Id == updatedActionId)
            {
                throw new EntityInUseException("ActionReferenceActivities", updatedActionId, new() { updatedActionId }, typeof(RoutineAction));
            }
        }
    }

    private async Task<IEnumerable<CustomButtonDevice?>> GetLogicActionDevices()
    {
        // Fetches every device, then keeps only custom button devices with at least one logic
        // action button.
        var allDevices = await _galnotoRestService.FetchAllDevicesExpert();

        // The cast to a nullable type only matches the declared return type; the filtered devices
        // come from OfType, which yields no null entries, and ToList runs the query once.
        return allDevices.OfType<CustomButtonDevice>()
            .Where(d => d.ActionButtons.Any(action => action is ActionLogicActionButton))
            .Cast<CustomButtonDevice?>()
            .ToList();
    }
}
