/*
 * Maps labels between the domain and DAL models in both directions.
 */
using System.Linq;
using AutoMapper;
using GALNOTO.Logic.Domain.Model;

namespace GALNOTO.Logic.Service.Converters.AutoMapper;

public class LabelsProfile : Profile
{
	public LabelsProfile()
	{
		CreateMap<Label, DAL.Model.Label>();
		// Flattens the LabelRoutines join entries into their RoutineId values.
		CreateMap<DAL.Model.Label, Label>()
			.ForMember(dest => dest.RoutineIds, opt => opt.MapFrom(src => src.LabelRoutines.Select(lr => lr.RoutineId)));
	}
}
