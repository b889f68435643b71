/*
 * Login contract that takes a user DTO and returns a user DTO.
 */
namespace GALNOTO.ServiceManager.Service.Services.UserManagement
{
    public interface IUserManagementService
    {
        MessageBus.Common.Models.GalnotoUsers.GalnotoUserDTO Login(MessageBus.Common.Models.GalnotoUsers.GalnotoUserDTO user);
    }
}
