/*
 * Contract for looking up a single user record by username.
 */
using GALNOTO.Logic.DAL.Model.GalnotoUser;

namespace GALNOTO.Logic.DAL.Interfaces
{
    public interface IGalnotoUserDataProvider
    {
        public GalnotoUserDTO GetUser(string username);
    }
}
