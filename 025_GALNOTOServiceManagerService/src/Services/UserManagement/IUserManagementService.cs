/*
 * Declares the login contract: return the user with a token, or null.
 */
using GALNOTO.MessageBus.Common.Models.GalnotoUsers;

namespace GALNOTO.ServiceManager.Service.Services.UserManagement
{
    public interface IUserManagementService
    {
        GalnotoUserDTO Login(GalnotoUserDTO user);
    }

}
