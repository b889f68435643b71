/*
 * Declares asynchronous trigger operations and a TriggerFired event that carries the Trigger; HTTP
 * triggers can also be activated by id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Service.Model.Triggers;

namespace GALNOTO.Logic.Service.Interfaces;
public interface ITriggersService
{
    event EventHandler<Trigger>? TriggerFired;

    Task<ICollection<Trigger>> GetAll();
    Task<Trigger> GetById(int id);
    Task<Trigger> CreateTrigger(CreateTriggerRequest request);
    Task<Trigger> DeleteTrigger(int id);
    Task<Trigger> UpdateTrigger(UpdateTriggerRequest request);
    /// <summary>
    /// Returns the narrower HttpTrigger type rather than the base Trigger.
    /// </summary>
    Task<HttpTrigger> ActivateHttpTrigger(int id);
}
