/*
 * Contract for preparing user data and fetching one user DTO by username.
 */
namespace GALNOTO.ServiceManager.Service.Providers
{
    public interface IUsersDataProvider
    {
        void InitializeUser();

        MessageBus.Common.Models.GalnotoUsers.GalnotoUserDTO GetUser(string username);
    }
}
