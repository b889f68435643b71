/*
 * Declares an abstract trigger that subclasses switch on and off through Activate and Deactivate,
 * passing the id, name and type on to Trigger.
 */
using GALNOTO.Logic.Domain.Model.Triggers;

namespace GALNOTO.Logic.Domain.Interfaces
{
    public abstract class CacheTrigger : Trigger
    {
        public abstract void Activate();

        public abstract void Deactivate();

        protected CacheTrigger(int id, string name, ETriggerType type) : base(id, name, type)
        {

        }
    }
}
