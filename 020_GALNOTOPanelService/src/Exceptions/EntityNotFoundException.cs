namespace GALNOTO.PanelService.Exceptions
{
    /// <summary>
    /// A requested entity does not exist on the server.
    /// </summary>
    public class EntityNotFoundException : Exception
    {
        public Guid EntityId { get; }

        public EntityNotFoundException(string message, Guid entityId) : base($"{message} ({entityId})")
        {
            EntityId = entityId;
        }
    }
}
