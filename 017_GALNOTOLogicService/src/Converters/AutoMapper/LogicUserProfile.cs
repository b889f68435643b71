using AutoMapper;
using GALNOTO.Logic.DAL.Model.Crypto;
using GALNOTO.Logic.DAL.Model.YouviUser;

namespace GALNOTO.Logic.Service.Converters.AutoMapper
{
    /// <summary>
    /// Lets AutoMapper copy a SecureLogicUser into a YouviUserDTO by matching property names.
    /// </summary>
    public class LogicUserProfile : Profile
    {
        public LogicUserProfile()
        {
            CreateMap<SecureLogicUser, YouviUserDTO>();
        }
    }
}
