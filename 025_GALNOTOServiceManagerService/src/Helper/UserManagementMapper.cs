/*
 * Copies an SManagerUser's username, stored hash and salt into a GalnotoUserDTO. Id is left out,
 * and Token stays unset until login fills it.
 */
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Models.GalnotoUsers;
using GALNOTO.ServiceManager.Service.Models;

namespace GALNOTO.ServiceManager.Service.Helper
{


    public static class UserManagementMapper
    {

        public static GalnotoUserDTO Map(SManagerUser sManagerUser)
        {
            return new GalnotoUserDTO
            {
                Password = sManagerUser.Password,
                Salt = sManagerUser.Salt,
                Username = sManagerUser.Username
            };
        }

    }
}
