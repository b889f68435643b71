/*
 * Abstract base for command models; it holds only the command type that subclasses share.
 */
namespace GALNOTO.MessageBus.Common.Models
{
    public abstract class CommandModel
    {
        #region <Properties>
        public ECommandType CommandType { get; set; }
        #endregion

    }
}
