/*
 * Configures AutoMapper conversions between the domain objects for routine actions and activities
 * and their data-access counterparts. Command and notification types map in both directions, while
 * routine actions and activities map only from domain to data access here. The base Activity map
 * includes every activity subtype, so mapping through an Activity reference picks the subtype's
 * map by runtime type. Each subtype map explicitly sets one command or notification member on the
 * flat data-access Activity. Several domain visu command shapes all collapse into one data-access
 * VisuActionCommand, with widget-size data held in a nested object.
 */
using AutoMapper;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.Activities;
using GALNOTO.Logic.Domain.Model.Activities.Http;
using GALNOTO.Logic.Domain.Model.Activities.ToastNotification;
using GALNOTO.Logic.Domain.Model.Activities.KNXTelegram;
using GALNOTO.Logic.Domain.Model.Activities.VisuAction;
using GALNOTO.Logic.Domain.Model.SmartHome;

namespace GALNOTO.Logic.Service.Converters.AutoMapper;

public class ActionProfile : Profile
{
    public ActionProfile()
    {
        CreateMap<Domain.Model.SmartHome.SmartHomeCommand, DAL.Model.Activities.SmartHomeCommand>();
        CreateMap<KNXTelegramCommand, DAL.Model.Activities.KNXTelegramCommand>();
        CreateMap<ToastNotification, DAL.Model.Activities.ToastNotification>();
        CreateMap<DAL.Model.Activities.ToastNotification, ToastNotification>();
        CreateMap<HttpCallCommand, DAL.Model.Activities.HttpCallCommand>();
        CreateMap<VisuChangeWidgetSizeCommand, DAL.Model.Activities.VisuActionCommand>();
        // Relies only on matching member names; nothing theme-specific is configured.
        CreateMap<DAL.Model.Activities.VisuActionCommand, Domain.Model.Activities.VisuAction.VisuChangeThemeCommand>();
        CreateMap<DAL.Model.Activities.KNXTelegramCommand, KNXTelegramCommand>();
        CreateMap<DAL.Model.Activities.VisuActionCommand, VisuActionCommand>();
        CreateMap<DAL.Model.Activities.HttpCallCommand, Domain.Model.Activities.Http.HttpCallCommand>();
        CreateMap<DAL.Model.Activities.SmartHomeCommand, Domain.Model.SmartHome.SmartHomeCommand>();
        CreateMap<VisuActionCommand, DAL.Model.Activities.VisuActionCommand>();
        CreateMap<VisuChangeThemeCommand, DAL.Model.Activities.VisuActionCommand>();
        CreateMap<DAL.Model.Activities.EmailNotification, Domain.Model.Communication.EmailNotification>();
        CreateMap<Domain.Model.Communication.EmailNotification, DAL.Model.Activities.EmailNotification>();
        // WidgetId comes from the nested widget-size object. Because this is an expression
        // mapping, AutoMapper leaves WidgetId at its default when that object is null instead of
        // throwing.
        CreateMap<DAL.Model.Activities.VisuActionCommand, VisuChangeWidgetSizeCommand>()
            .ForMember(x => x.WidgetId, opt => opt.MapFrom(x => x.VisuChangeWidgetSizeCommand.WidgetId));

        // Each element of Activities goes through the Activity map below, so the polymorphic
        // dispatch applies per element.
        CreateMap<RoutineAction, DAL.Model.Action>()
            .ForMember(x => x.Activities, opt => opt.MapFrom(x => x.Activities));
        // Without an Include line, a subtype passed as an Activity would use only the base map and
        // lose its command member.
        CreateMap<Activity, DAL.Model.Activities.Activity>()
            .Include<HttpCallActivity, DAL.Model.Activities.Activity>()
            .Include<DeviceActivity, DAL.Model.Activities.Activity>()
            .Include<StateActivity, DAL.Model.Activities.Activity>()
            .Include<ActionReferenceActivity, DAL.Model.Activities.Activity>()
            .Include<EmailNotificationActivity, DAL.Model.Activities.Activity>()
            .Include<ToastNotificationActivity, DAL.Model.Activities.Activity>()
            .Include<KNXTelegramCommandActivity, DAL.Model.Activities.Activity>()
            .Include<VisuActionActivity, DAL.Model.Activities.Activity>();

        CreateMap<HttpCallActivity, DAL.Model.Activities.Activity>()
            .ForMember(x => x.HttpCallCommand, opt => opt.MapFrom(x => x.Command));
        
        CreateMap<DeviceActivity, DAL.Model.Activities.Activity>()
            .ForMember(x => x.SmartHomeCommand, opt => opt.MapFrom(x => x.Command));
        
        // Only the referenced action's Id is stored, not the action object itself.
        CreateMap<ActionReferenceActivity, DAL.Model.Activities.Activity>()
            .ForMember(x => x.ActionReferenceId, opt => opt.MapFrom(x => x.Action.Id));
        
        // Builds a new StateCommand from the referenced state's Id and the flag. For example, a
        // state with Id 5 and IsOn true gives StateId 5 and IsOn true.
        CreateMap<StateActivity, DAL.Model.Activities.Activity>()
            .ForMember(x => x.StateCommand, opt => opt.MapFrom(x => new DAL.Model.Activities.StateCommand()
            {
                StateId = x.State.Id,
                IsOn = x.IsOn
            }));
        
        // A new object is built from the listed fields only. Any other member of the data-access
        // notification stays at its default.
        CreateMap<EmailNotificationActivity, DAL.Model.Activities.Activity>()
            .ForMember(x => x.EmailNotification, opt => opt.MapFrom(x => new DAL.Model.Activities.EmailNotification()
            {
                Subject = x.Subject,
                TextBody = x.TextBody,
                To = x.To
            }));
        
        // As with email, only Title, Content, IsImportant and ClientId are copied.
        CreateMap<ToastNotificationActivity, DAL.Model.Activities.Activity>()
            .ForMember(x => x.ToastNotification, opt => opt.MapFrom(x => new DAL.Model.Activities.ToastNotification()
            {
                Title = x.Title,
                Content = x.Content,
                IsImportant = x.IsImportant,
                ClientId = x.ClientId
            }));
        
        // The telegram fields are copied from the activity itself, not from a nested command.
        CreateMap<KNXTelegramCommandActivity, DAL.Model.Activities.Activity>()
            .ForMember(x => x.KNXTelegramCommand, opt => opt.MapFrom(x => new DAL.Model.Activities.KNXTelegramCommand()
            {
                DestinationAddress = x.DestinationAddress,
                Value = x.Value,
                DatapointTypeNumber = x.DatapointTypeNumber
            }));
        
        // Action and Parameter are copied whatever the command's subtype, and ClientId comes from
        // the activity. The nested widget-size object is created only when the command's runtime
        // type is VisuChangeWidgetSizeCommand. A theme command, for example, leaves it null, which
        // the reverse map above reads back as a default WidgetId.
        CreateMap<VisuActionActivity, DAL.Model.Activities.Activity>()
            .ForMember(x => x.VisuActionCommand, opt => opt.MapFrom(x => new DAL.Model.Activities.VisuActionCommand
            {
                Action = x.ActionCommand.Action,
                Parameter = x.ActionCommand.Parameter,
                ClientId = x.ClientId,
                VisuChangeWidgetSizeCommand = x.ActionCommand is VisuChangeWidgetSizeCommand
                    ? new DAL.Model.Activities.VisuChangeWidgetSizeCommand
                    {
                        WidgetId = ((VisuChangeWidgetSizeCommand)x.ActionCommand).WidgetId
                    }
                    : null

            }));
    }
}
