/*
 * Maps domain check models onto DAL check models with AutoMapper, mostly by matching member names.
 * A device value check stores its value as a byte array along with the value's runtime type.
 * Restriction reference and state value checks store only the referenced entity's Id and leave the
 * navigation property unmapped.
 */
using AutoMapper;
using GALNOTO.Logic.Domain.Helpers;

namespace GALNOTO.Logic.Service.Converters.AutoMapper;

public class ChecksProfile : Profile
{
    public ChecksProfile()
    {
        //Generiere von Domain Objekt auf DAL Objekt
        CreateMap<Domain.Model.Checks.TimeRangeCheck, DAL.Model.Checks.TimeRangeCheck>();
        CreateMap<Domain.Model.Checks.DeviceValueCheck, DAL.Model.Checks.DeviceValueCheck>()
            .ForMember(dest => dest.PropertyType, opt =>
            {
                // Stores the value's runtime type so the byte array from the next member can later
                // be read back as that type.
                opt.MapFrom(src => src.PropertyValue.GetType());
            })
            .ForMember(dest => dest.PropertyValue, opt =>
            {
                opt.MapFrom(src => ByteConverter.ToByteArray(src.PropertyValue));
            });
        
        CreateMap<Domain.Model.Checks.RestrictionReferenceCheck, DAL.Model.Checks.RestrictionReferenceCheck>()
            .ForMember(dest=> dest.Restriction, opt =>
            {
                // Left unset so the mapped DAL object carries only the Id key.
                opt.Ignore();
            })
            .ForMember(dest => dest.RestrictionReferenceId, opt =>
            {
                opt.MapFrom(src => src.Restriction.Id);
            });
        
        CreateMap<Domain.Model.Checks.StateValueCheck, DAL.Model.Checks.StateValueCheck>()
            .ForMember(dest => dest.StateId, opt =>
            {
                opt.MapFrom(src => src.State.Id);
            })
            .ForMember(dest => dest.State, opt =>
            {
                opt.Ignore();
            });
        //Domain Check auf DayNight Check
        CreateMap<Domain.Model.Checks.DayCheck, DAL.Model.Checks.DayNightCheck>();
        // Day and night checks both become the same DAL type.
        CreateMap<Domain.Model.Checks.NightCheck, DAL.Model.Checks.DayNightCheck>();
    }
}
