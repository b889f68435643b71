using AutoMapper;
using GALNOTO.Logic.DAL.Model.Crypto;
using GALNOTO.Logic.DAL.Model.GalnotoUser;

namespace GALNOTO.Logic.Service.Converters.AutoMapper
{
    /// <summary>
    /// Lets AutoMapper copy a SecureLogicUser into a GalnotoUserDTO by matching property names.
    /// </summary>
    public class LogicUserProfile : Profile
    {
        public LogicUserProfile()
        {
            CreateMap<SecureLogicUser, GalnotoUserDTO>();
        }
    }
}
