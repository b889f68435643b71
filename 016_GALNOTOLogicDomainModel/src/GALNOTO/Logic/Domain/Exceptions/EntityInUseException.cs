/*
 * Exception that reports an entity which is still referenced elsewhere, carrying its id, the ids
 * of the entities that refer to it and the type of those entities.
 */
using System;
using System.Collections.Generic;

namespace GALNOTO.Logic.Domain.Exceptions
{
    public class EntityInUseException : Exception
    {
        public Type UsedByType;
        public ICollection<int> UsedByEntityIds { get; set; }

        public EntityInUseException(string message, object entityId, List<int> usedByEntityIds, Type usedByType) : base(message)
        {
            EntityId = entityId;
            UsedByEntityIds = usedByEntityIds;
            UsedByType = usedByType;
        }

        /// <summary>
        /// Typed as object so that an id of any key type can be reported.
        /// </summary>
        public object EntityId { get; set; }

    }
}
