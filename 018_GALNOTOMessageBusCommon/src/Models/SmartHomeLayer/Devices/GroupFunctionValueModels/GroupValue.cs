/*
 * Abstract base that every group value class extends; it has no members and serves only as their
 * common type.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunctionValueModels
{
    public abstract class GroupValue
    {
        protected GroupValue()
        {
        }
    }
}
