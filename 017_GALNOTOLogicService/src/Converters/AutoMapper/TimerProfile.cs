/*
 * Registers maps from each domain timer trigger kind to the single DAL Timer entity and to the
 * base Trigger.
 */
using AutoMapper;
using GALNOTO.Logic.DAL.Model.Triggers;
using GALNOTO.Logic.Domain.Model.Triggers.Timers;
using Timer = GALNOTO.Logic.DAL.Model.Triggers.Timer;

namespace GALNOTO.Logic.Service.Converters.AutoMapper;

public class TimerProfile : Profile
{
	public TimerProfile()
	{
		// Include sends a map from the TimerTrigger base to the matching derived map by runtime
		// type.
		CreateMap<TimerTrigger, Timer>()
			.Include<DateTimeTrigger, Timer>().Include<TimeIntervalTrigger, Timer>().Include<DailyTrigger, Timer>()
			.Include<MonthlyTrigger, Timer>().Include<YearlyTrigger, Timer>();
		CreateMap<DateTimeTrigger, Timer>();
		// Interval triggers store their StartTime in the Timer's Time member.
		CreateMap<TimeIntervalTrigger, Timer>()
			.ForMember(dest => dest.Time, opt => opt.MapFrom(src => src.StartTime));
		CreateMap<DailyTrigger, Timer>();
		CreateMap<MonthlyTrigger, Timer>();
		CreateMap<YearlyTrigger, Timer>();
		CreateMap<TimerTrigger, Trigger>();
	}
}
