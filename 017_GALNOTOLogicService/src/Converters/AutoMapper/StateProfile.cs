/*
 * Registers a one-way map from the DAL State to the domain State.
 */
using AutoMapper;
using GALNOTO.Logic.Domain.Model;

namespace GALNOTO.Logic.Service.Converters.AutoMapper;

public class StateProfile : Profile
{
	public StateProfile() => CreateMap<DAL.Model.State, State>();
}
