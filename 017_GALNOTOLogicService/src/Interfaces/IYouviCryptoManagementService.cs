using GALNOTO.Logic.DAL.Model.YouviUser;

namespace GALNOTO.Logic.Service.Interfaces
{
    public interface IYouviCryptoManagementService
    {
        /// <summary>
        /// Throws EntityNotFoundException when the name or password does not match.
        /// </summary>
        YouviUserDTO Login(YouviUserDTO user);
    }
}
