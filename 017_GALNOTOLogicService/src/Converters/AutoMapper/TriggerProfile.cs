using AutoMapper;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Domain.Model.Triggers.Astro;
using GALNOTO.Logic.DAL.Model;

namespace GALNOTO.Logic.Service.Converters.AutoMapper;

/// <summary>
///     The class TriggerProfile maps trigger model instances of namespace YOUVI.Logic.Domain.Model.Triggers
///     to entity instances of namespace YOUVI.Logic.DAL.Model.Triggers.
/// </summary>
public class TriggerProfile : Profile
{
    #region Constructors

    /// <summary>
    ///     Initializes a new instance of the <see cref="TriggerProfile"/> class.
    /// </summary>
    public TriggerProfile()
    {
        // Only the linked state's Id is copied into StateId, and the State navigation is ignored,
        // so the stored trigger points at an existing state instead of carrying a copy of it.
        CreateMap<StateValueChangedTrigger, GALNOTO.Logic.DAL.Model.Triggers.StateTrigger>()
            .ForMember(x => x.StateId, opt => opt.MapFrom(src => src.State.Id))
            .ForMember(x => x.State, opt => opt.Ignore());

        // This is a second map from the same source to the base Trigger entity, used when the
        // destination is the base type.
        CreateMap<StateValueChangedTrigger, GALNOTO.Logic.DAL.Model.Triggers.Trigger>();

        CreateMap<KNXTelegramTrigger, GALNOTO.Logic.DAL.Model.Triggers.KNXTelegramTrigger>();

        // Sunrise and sunset triggers both map to the same AstroTrigger entity.
        CreateMap<SunriseTrigger, GALNOTO.Logic.DAL.Model.Triggers.AstroTrigger>();

        CreateMap<SunsetTrigger, GALNOTO.Logic.DAL.Model.Triggers.AstroTrigger>();
    }

    #endregion Constructors
}
