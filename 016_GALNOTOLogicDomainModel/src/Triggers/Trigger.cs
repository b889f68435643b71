using System;

namespace GALNOTO.Logic.Domain.Model.Triggers
{
    /// <summary>
    /// Base of every trigger: identity, type and the Fired event that a routine listens to.
    /// </summary>
    public abstract class Trigger
    {
        protected Trigger(int id, string name, ETriggerType type)
        {
            Id = id;
            Name = name;
            Type = type;
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public ETriggerType Type { get; set; }

        public event EventHandler Fired;

        public void Fire()
        {
            Fired?.Invoke(this, EventArgs.Empty);
        }

        public override string ToString()
        {
            return $"Trigger {Id} - Name: {Name} - Type: {Type}";
        }
    }
}
