/*
 * The abstract base of every trigger subtype, holding the shared name and trigger type.
 */
using GALNOTO.Logic.Domain.Model.Triggers;

namespace GALNOTO.Logic.Service.Model.Triggers
{
    public abstract class TriggerDTO
    {
        public string Name { get; set; }
        public ETriggerType Type { get; set; }
    }
}
