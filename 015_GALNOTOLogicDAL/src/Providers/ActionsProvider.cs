/*
 * Reads and writes the routine actions of the current project through Entity Framework, and turns
 * each stored action and its activities into domain objects tied to injected executors. Loading
 * goes from LoadActions or LoadAction into InitializeActionFromDB, which builds each activity by
 * its type in InitializeActivityFromDB. Reference activities recurse through GetReferenceAction
 * into LoadAction. Built actions can be passed around in a shared list so that a referenced action
 * is built only once, and an async-local set of ids marks the actions still being built. Each
 * public method opens and disposes its own database context.
 */
using AutoMapper;
using System.Collections.Immutable;
using Microsoft.EntityFrameworkCore;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.DAL.Model;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.Domain.Interfaces;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.Activities.Http;
using GALNOTO.Logic.Domain.Model.Activities;
using Action = GALNOTO.Logic.DAL.Model.Action;
using DALActivity = GALNOTO.Logic.DAL.Model.Activities.Activity;
using DomainModel = GALNOTO.Logic.Domain.Model.Activities;
using GALNOTO.Logic.Domain.Model.Activities.KNXTelegram;
using GALNOTO.Logic.Domain.Model.Activities.VisuAction;
using GALNOTO.Logic.Domain.Model.Activities.ToastNotification;
using GALNOTO.Logic.Domain.Model.SmartHome;
using GALNOTO.Logic.Domain.Model.Communication;
using GALNOTO.MessageBus.Common.Models;

namespace GALNOTO.Logic.DAL.Providers;

public class ActionsProvider : IActionsProvider
{
	private static readonly LogManagerFactory _logger = LogManager.GetLogger<ActionsProvider>();
	/// <summary>
	/// Holds the ids of actions whose activities are being built in the current async flow. Because
	/// the value is async-local, an id added inside an awaited async method is seen by the calls
	/// that method makes, but not by its caller after it returns.
	/// </summary>
	private static readonly AsyncLocal<ImmutableHashSet<int>> _actionsInProgress = new();

	private readonly IStatesProvider _statesProvider;
	private readonly IMapper _mapper;

	/// <summary>
	/// There is one executor per domain activity type. Each is only handed to the activities built
	/// in InitializeActivityFromDB; none is run here.
	/// </summary>
	private readonly IActivityExecutor<HttpCallActivity> _httpExecutor;
	private readonly IActivityExecutor<DeviceActivity> _deviceActivityExecutor;
	private readonly IActivityExecutor<EmailNotificationActivity> _emailExecutor;
	private readonly IActivityExecutor<StateActivity> _stateExecutor;
	private readonly IActivityExecutor<ToastNotificationActivity> _toastNotificationExecutor;
	private readonly IActivityExecutor<KNXTelegramCommandActivity> _knxTelegramCommmandExecutor;
	private readonly IActivityExecutor<VisuActionActivity> _visuActionExecutor;

	public ActionsProvider(IStatesProvider statesProvider, IMapper mapper, IActivityExecutor<HttpCallActivity> httpExecutor, IActivityExecutor<DeviceActivity> deviceActivityExecutor, IActivityExecutor<EmailNotificationActivity> emailExecutor, IActivityExecutor<StateActivity> stateExecutor, IActivityExecutor<ToastNotificationActivity> toastNotificationExecutor, IActivityExecutor<KNXTelegramCommandActivity> knxTelegramCommmandExecutor, IActivityExecutor<VisuActionActivity> visuActionExecutor)
	{
		_statesProvider = statesProvider;
		_mapper = mapper;

		_httpExecutor = httpExecutor;
		_deviceActivityExecutor = deviceActivityExecutor;
		_emailExecutor = emailExecutor;
		_stateExecutor = stateExecutor;
		_toastNotificationExecutor = toastNotificationExecutor;
		_knxTelegramCommmandExecutor = knxTelegramCommmandExecutor;
		_visuActionExecutor = visuActionExecutor;
	}


	/// <summary>
	/// Builds every action of the project flagged as current. All seven detail relations of each
	/// activity are loaded eagerly, so the activity builders find them filled in.
	/// </summary>
	public async Task<ICollection<RoutineAction>> LoadActions()
	{
		using var context = new YouviLogicDbContext();

		var currentProject = await context.Projects.FirstOrDefaultAsync(p => p.IsCurrent);

		var dalActions = await context.Actions
			.Where(a => a.ProjectId == currentProject.Id)
			.Include(a => a.Activities).ThenInclude(a => a.HttpCallCommand)
			.Include(a => a.Activities).ThenInclude(a => a.StateCommand)
			.Include(a => a.Activities).ThenInclude(a => a.SmartHomeCommand)
			.Include(a => a.Activities).ThenInclude(a => a.EmailNotification)
			.Include(a => a.Activities).ThenInclude(a => a.ToastNotification)
			.Include(a => a.Activities).ThenInclude(a => a.KNXTelegramCommand)
			.Include(a => a.Activities).ThenInclude(a => a.VisuActionCommand).ThenInclude(a => a.VisuChangeWidgetSizeCommand)
			.ToListAsync();

		ICollection<RoutineAction> actions = new List<RoutineAction>();

		foreach (var dalAction in dalActions)
		{
			// An action may already be in the list because an earlier action referenced it. For
			// example, if action 1 references action 5, building 1 adds 5, and the loop skips 5
			// when it reaches it.
			if (actions.Any(a => a.Id == dalAction.Id))
				continue;
			try
			{
				actions.Add(await InitializeActionFromDB(dalAction, actions));
			}
			catch (Exception ex)
			{
				// A failing action is logged and left out, so one bad row does not stop the rest
				// from loading.
				_logger.Warn($"Error loading action with id {dalAction.Id} and name {dalAction.Name}", ex);
			}
		}

		return actions;
	}

	/// <summary>
	/// Loads one action by id, throwing EntityNotFoundException if it is absent, and builds it
	/// without a shared list.
	/// </summary>
	public async Task<RoutineAction> LoadAction(int id)
	{
		using var context = new YouviLogicDbContext();

		var dalAction = await LoadActionEntity(id, context);

		return await InitializeActionFromDB(dalAction);
	}

	public async Task<RoutineAction> SaveAction(RoutineAction newAction)
	{
		using var context = new YouviLogicDbContext();

		var dalAction = _mapper.Map<Action>(newAction);
		var currentProject = await context.Projects.FirstOrDefaultAsync(p => p.IsCurrent);

		dalAction.ProjectId = currentProject.Id;
		context.Actions.Add(dalAction);
		// The database assigns the key during SaveChangesAsync. It is then copied back onto the
		// caller's instance, which is the object returned.
		await context.SaveChangesAsync();

		newAction.Id = dalAction.Id;
		return newAction;
	}

	public async Task<RoutineAction> UpdateAction(RoutineAction updatedAction)
	{
		using var context = new YouviLogicDbContext();

		// The entity is tracked together with its activities. Only Name and Activities are
		// replaced from a fresh mapping of the domain action, so other columns such as ProjectId
		// stay as stored.
		var action = await LoadActionEntity(updatedAction.Id, context);
		await LoadActions();
		var newEntity = _mapper.Map<Action>(updatedAction);
		action.Name = newEntity.Name;
		action.Activities = newEntity.Activities;
		context.Actions.Update(action);
		await context.SaveChangesAsync();

		return updatedAction;
	}

	public async Task<RoutineAction> DeleteAction(int id)
	{
		using var context = new YouviLogicDbContext();

		var dalAction = await context.Actions.FindAsync(id);

		if (dalAction is null)
			throw new EntityNotFoundException("Action with specified id could not been found", id);

		// CHECK IF ACTION IS USED BY A ROUTINE
		IEnumerable<Model.Routine> routines = context.Routines.Where(r => r.ActionId == id);

		// The routines query is deferred: Any runs it once, and Select with ToList runs it again
		// to collect the ids of the blocking routines for the exception.
		if (routines.Any())
			throw new EntityInUseException("Action with specified id could not been found", id, routines.Select(r => r.Id).ToList(), typeof(Domain.Model.Routine));

		// CHECK IF ACTION IS REFERENCED IN AN ACTIVITY
		var found = await context.Actions
			.Include(a => a.Activities)
			.Where(a => a.Activities.Any(a => a.ActionReferenceId == id))
			.ToListAsync();

		// Actions whose activities reference this one also block deletion. Their ids go into the
		// exception, tagged with the DAL Action type.
		if (found.Count > 0)
			throw new EntityInUseException("Action with specified id could not been found", id, found.Select(t => t.Id).ToList(), typeof(Action));

		// Removal happens only after both checks pass. The removed entity is then built into a
		// domain action to return.
		context.Actions.Remove(dalAction);
		await context.SaveChangesAsync();

		return await InitializeActionFromDB(dalAction);
	}


	/// <summary>
	/// Uses the same eager loading as LoadActions, for a single id. LoadAction and UpdateAction
	/// share it, so the entity they get carries its activities.
	/// </summary>
	private async Task<Action> LoadActionEntity(int id, YouviLogicDbContext context)
	{
		var action = await context.Actions
			.Include(a => a.Activities).ThenInclude(a => a.HttpCallCommand)
			.Include(a => a.Activities).ThenInclude(a => a.StateCommand)
			.Include(a => a.Activities).ThenInclude(a => a.SmartHomeCommand)
			.Include(a => a.Activities).ThenInclude(a => a.EmailNotification)
			.Include(a => a.Activities).ThenInclude(a => a.ToastNotification)
			.Include(a => a.Activities).ThenInclude(a => a.KNXTelegramCommand)
			.Include(a => a.Activities).ThenInclude(a => a.VisuActionCommand).ThenInclude(a => a.VisuChangeWidgetSizeCommand)
			.FirstOrDefaultAsync(a => a.Id == id);

		if (action == null)
			throw new EntityNotFoundException("Action with specified id could not been found", id);

		return action;
	}

	private async Task<RoutineAction> InitializeActionFromDB(Action action, ICollection<RoutineAction> loadedActions = null)
	{
		// Adding to an immutable set creates a new set and leaves the previous one unchanged. The
		// id is marked before any activity is built, so references made while building can see it.
		_actionsInProgress.Value = (_actionsInProgress.Value ?? ImmutableHashSet<int>.Empty).Add(action.Id);
		// All activities start at once. Task.WhenAll keeps the results in the order of the tasks,
		// so the domain action lists its activities in the same order as the entity.
		Task<DomainModel.Activity>[] activityTasks = action.Activities.Select(a => InitializeActivityFromDB(a, loadedActions)).ToArray();
		DomainModel.Activity[] loadedActivities = await Task.WhenAll(activityTasks);

		return new RoutineAction(action.Id, action.Name, loadedActivities.ToList());
	}

	private async Task<DomainModel.Activity> InitializeActivityFromDB(DALActivity activity, ICollection<RoutineAction> loadedActions)
	{
		if (activity is null)
			throw new ArgumentNullException("Can not initialize activity from database");

		// Each case reads only the navigation that matches activity.Type. Every built activity
		// receives the stored Delay and the executor for its type.
		switch (activity.Type)
		{
			case EActivityType.HttpCall:
				return new HttpCallActivity(_mapper.Map<HttpCallCommand>(activity.HttpCallCommand), activity.Delay, _httpExecutor);
			case EActivityType.ActionReference:
				// The shared list is passed down here, so a reference that was already built is
				// reused rather than loaded again.
				var referenceAction = await GetReferenceAction(activity.ActionReferenceId, loadedActions);
				return new ActionReferenceActivity(referenceAction, activity.Delay);
			case EActivityType.State:
				// A state activity carries the full state object, loaded through the states
				// provider, rather than just its id.
				var stateDO = await _statesProvider.LoadState(activity.StateCommand.StateId);
				return new StateActivity(stateDO, activity.StateCommand.IsOn, activity.Delay, _stateExecutor);
			case EActivityType.SmartHome:
				return new DeviceActivity(_mapper.Map<SmartHomeCommand>(activity.SmartHomeCommand), activity.Delay, _deviceActivityExecutor);
			case EActivityType.EmailNotification:
				var emailNotification = _mapper.Map<EmailNotification>(activity.EmailNotification);
				return new EmailNotificationActivity(emailNotification.Subject, emailNotification.TextBody, emailNotification.To, activity.Delay, _emailExecutor);
			case EActivityType.ToastNotification:
				var toasterNotification = _mapper.Map<ToastNotification>(activity.ToastNotification);
				 return new ToastNotificationActivity(toasterNotification.Title, toasterNotification.Content, toasterNotification.IsImportant, toasterNotification.ClientId, activity.Delay, _toastNotificationExecutor);
			case EActivityType.KNXTelegram:
				var knxTelegramCommand = _mapper.Map<KNXTelegramCommand>(activity.KNXTelegramCommand);
				return new KNXTelegramCommandActivity(knxTelegramCommand.DestinationAddress, knxTelegramCommand.Value, knxTelegramCommand.DatapointTypeNumber, activity.Delay, _knxTelegramCommmandExecutor);
			case EActivityType.Visu:
				var visuActionCommand = _mapper.Map<VisuActionCommand>(activity.VisuActionCommand);

				// Both visu cases map the same VisuActionCommand entity, to a widget-size or a
				// theme command depending on its Action value. Any other value throws.
				return visuActionCommand.Action switch
				{
					EVisuAction.ChangeWidgetSize => new VisuActionActivity(_mapper.Map<VisuChangeWidgetSizeCommand>(activity.VisuActionCommand), activity.VisuActionCommand.ClientId, activity.Delay, _visuActionExecutor),
					EVisuAction.ChangeTheme => new VisuActionActivity(_mapper.Map<VisuChangeThemeCommand>(activity.VisuActionCommand), activity.VisuActionCommand.ClientId, activity.Delay, _visuActionExecutor),
					_ => throw new InvalidCastException($"Given {nameof(EVisuAction)}:({visuActionCommand.Action}) could not be mapped")
				};
			default:
				// The message names the runtime class of the activity, not the Type value that
				// failed to match.
				throw new InvalidCastException($"Given {nameof(DALActivity)}:({activity.GetType()}) could not be mapped");
		}
	}

	private async Task<RoutineAction> GetReferenceAction(int id, ICollection<RoutineAction> loadedActions)
	{
		// Without a shared list, as from LoadAction or DeleteAction, every reference is loaded
		// again from the database. A reference chain that loops back on itself throws here,
		// because the actions being built are marked as in progress.
		var found = loadedActions?.FirstOrDefault(a => a.Id == id);
		// The shared list is checked before the in-progress set, so a reference that has already
		// been built is returned even if its id is marked.
		if (found is not null)
			return found;

		if (_actionsInProgress.Value is not null && _actionsInProgress.Value.Contains(id))
			throw new InvalidOperationException($"Action with id {id} references itself through its activities");

		// LoadAction opens its own context and passes no list, so references nested below this one
		// are not cached.
		var action = await LoadAction(id);
		// The referenced action is cached in the shared list, so LoadActions skips it in its own
		// turn of the loop.
		loadedActions?.Add(action);

		return action;
	}
}
