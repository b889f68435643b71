/*
 * Exception for an entity that was not found; EntityId keeps the looked-up key, whatever its type,
 * for the catcher.
 */
using System;

namespace GALNOTO.Logic.Domain.Exceptions
{
    public class EntityNotFoundException : Exception
    {
        public EntityNotFoundException(string message, object entityId) : base(message)
        {
            EntityId = entityId;
        }

        public object EntityId { get; set; }
    }
}
