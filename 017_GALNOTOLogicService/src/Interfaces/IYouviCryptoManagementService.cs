/*
 * Checks posted credentials and returns the stored user carrying a token.
 */
using GALNOTO.Logic.DAL.Model.GalnotoUser;

namespace GALNOTO.Logic.Service.Interfaces
{
    public interface IYouviCryptoManagementService
    {
        GalnotoUserDTO Login(GalnotoUserDTO user);
    }
}
