/*
 * Deletes stored triggers and turns persisted trigger rows into domain trigger objects, including
 * loading every KNX telegram command trigger. Each public method creates its own database context,
 * which is disposed when the method returns. The private CreateTriggerInstance overloads build a
 * domain object from a device, astro or KNX row, choosing the class by the stored trigger type and
 * throwing on null or an unsupported type.
 */
using Microsoft.EntityFrameworkCore;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.DAL.Model.Triggers;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.Domain.Helpers;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Domain.Model.Triggers.Astro;
using GALNOTO.Logic.Domain.Model.Triggers.DeviceValueChanged;
using ETriggerType = GALNOTO.Logic.Domain.Model.Triggers.ETriggerType;
using AstroTrigger = GALNOTO.Logic.Domain.Model.Triggers.Astro.AstroTrigger;
using KNXTelegramTrigger = GALNOTO.Logic.Domain.Model.Triggers.KNXTelegramTrigger;

namespace GALNOTO.Logic.DAL.Providers;

public partial class TriggersProvider : ITriggersProvider
{
	private static readonly LogManagerFactory Log = LogManager.GetLogger<TriggersProvider>();

	#region Trigger CRUD and get lists

	public async Task DeleteTrigger(int id)
	{
		using var ctx = new YouviLogicDbContext();        
        // FindAsync yields null when no trigger has this id, which is reported as
        // EntityNotFoundException rather than ignored.
        var trigger = await ctx.Triggers.FindAsync(id);
        if (trigger == null)
            throw new EntityNotFoundException("Destination trigger does not exist.",id);
        Log.Info($"Try delete destination trigger with id '{trigger.Id}' and name '{trigger.Name}'.");
		// Deletion is refused while any routine references the trigger; the exception carries
		// those routine ids and the Routine type, and nothing is removed or saved.
		var interactionsWhichUseTrigger = await ctx.Routines.Where(t => t.TriggerId == id).ToListAsync();
		if (interactionsWhichUseTrigger.Count > 0)
        {
			throw new EntityInUseException("Destination trigger can not be deleted. Trigger is in use.",
				id, interactionsWhichUseTrigger.Select(t => t.Id).ToList(), typeof(Domain.Model.Routine));
		}
		ctx.Triggers.Remove(trigger);
        await ctx.SaveChangesAsync();        
	}

	private static DeviceValueChangedTrigger CreateTriggerInstance(DeviceTrigger t, Guid projectId)
	{
		if (t == null)
		{
			throw new ArgumentNullException(nameof(t));
		}

		// The trigger's Trigger navigation must be loaded here. For the "ChangedTo" case the
		// stored PropertyValue bytes are decoded by ByteConverter using PropertyType. A device row
		// whose type is, for example, Sunset falls to the default arm and throws
		// ArgumentException.
		return t.Trigger.Type switch
		{
			ETriggerType.DeviceAnyValueChanged => new DeviceAnyValueChangedTrigger(t.Trigger.Id, t.Trigger.Name,
				projectId),
			ETriggerType.DevicePropertyValueChanged => new DevicePropertyValueChangedTrigger(t.Trigger.Id, t.Trigger.Name, projectId, t.PropertyName),
			ETriggerType.DevicePropertyValueChangedTo => new DevicePropertyValueChangedToTrigger(t.Trigger.Id,
				t.Trigger.Name, projectId, t.PropertyName, ByteConverter.FromByteArray(t.PropertyValue, t.PropertyType), t.ComparisonOperator),
			_ => throw new ArgumentException($"TriggerType {t.Trigger.Type} is invalid.", nameof(t))
		};
	}

	private static AstroTrigger CreateTriggerInstance(GALNOTO.Logic.DAL.Model.Triggers.AstroTrigger t)
	{
		if (t == null)
		{
			throw new ArgumentNullException(nameof(t));
		}
		// Only Sunset and Sunrise are mapped; both receive the stored longitude and latitude
		// unchanged.
		return t.Trigger.Type switch
        {
			ETriggerType.Sunset => new SunsetTrigger(t.Trigger.Id, t.Trigger.Name, t.Longitude, t.Latitude),
			ETriggerType.Sunrise => new SunriseTrigger(t.Trigger.Id, t.Trigger.Name, t.Longitude, t.Latitude),
			_ => throw new ArgumentException($"TriggerType {t.Trigger.Type} is invalid.", nameof(t)),
		};

	}

	private static KNXTelegramTrigger CreateTriggerInstance(GALNOTO.Logic.DAL.Model.Triggers.KNXTelegramTrigger t)
	{
		if (t == null)
		{
			throw new ArgumentNullException(nameof(t));
		}
		// The id comes from the row's TriggerId, while the name needs the Trigger navigation
		// loaded.
		return new KNXTelegramTrigger(t.TriggerId, t.Trigger.Name, t.DestinationAddress, t.Value, t.DatapointTypeNumber);
    }

	public async Task<ICollection<KNXTelegramTrigger>> LoadKnxTriggers()
	{
        using var ctx = new YouviLogicDbContext();

        // Include loads the Trigger row, which the filter and the factory's name lookup rely on;
        // an empty table yields an empty list.
        var triggers = await ctx.KNXTelegramTriggers.Where(t=>t.Trigger.Type == ETriggerType.KNXTelegramCommand).Include(t=>t.Trigger).ToArrayAsync();
        var result = new List<KNXTelegramTrigger>();
        foreach (var knxTrigger in triggers)
        {
            result.Add(CreateTriggerInstance(knxTrigger));
        }

        return result;
	}

	#endregion

}
