/*
 * The action a LicenseException refuses: create, update, or the action builder.
 */
namespace GALNOTO.Logic.Domain.Exceptions
{
    public enum ERequestedAction
    {
        Create,
        Update,
        ActionBuilder
    }
}
