/*
 * Registers maps from the domain device-value-changed triggers to the DAL DeviceTrigger entity and
 * to the base Trigger.
 */
using AutoMapper;
using GALNOTO.Logic.DAL.Model.Triggers;
using GALNOTO.Logic.Domain.Helpers;
using GALNOTO.Logic.Domain.Model.Triggers.DeviceValueChanged;

namespace GALNOTO.Logic.Service.Converters.AutoMapper;

public class DeviceValueTriggerProfile : Profile
{
	public DeviceValueTriggerProfile()
	{
		// Include sends a map from the base type to the matching derived map by runtime type.
		CreateMap<DeviceValueChangedTrigger, DeviceTrigger>()
			.Include<DeviceAnyValueChangedTrigger, DeviceTrigger>()
			.Include<DevicePropertyValueChangedToTrigger, DeviceTrigger>()
			.Include<DevicePropertyValueChangedTrigger, DeviceTrigger>();
		CreateMap<DeviceAnyValueChangedTrigger, DeviceTrigger>();

		// Stores the value as bytes via ByteConverter and keeps its runtime type, so PropertyValue
		// must be non-null.
		CreateMap<DevicePropertyValueChangedToTrigger, DeviceTrigger>()
			.ForMember(dest => dest.PropertyType, opt => opt.MapFrom(src => src.PropertyValue.GetType()))
			.ForMember(dest => dest.PropertyValue, opt => opt.MapFrom(src => ByteConverter.ToByteArray(src.PropertyValue)));
		CreateMap<DevicePropertyValueChangedTrigger, DeviceTrigger>();
		CreateMap<DeviceValueChangedTrigger, Trigger>();
	}
}
