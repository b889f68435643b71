/*
 * Aggregates the light state of a group's member devices into lists held on a GroupLightsValue,
 * one list per attribute. When a member reports a property change, the handler matches the
 * property name and rebuilds only the matching list from switches, dimmers, RGB lights and nested
 * light groups. It then stores that list on Value and raises a change under the group-level
 * property name. Nested groups contribute their already flattened lists, so a hierarchy of groups
 * yields one flat list per attribute at the top.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunctionValueModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction
{
    /// <summary>
    /// Both constructors create Value once per instance; after that only its lists are replaced,
    /// and the Value object itself is never reassigned.
    /// </summary>
    public class GroupLights : GroupFunction
    {
        public GroupLights(String name, EDeviceType type, List<SmartHomeDevice> devices, string buildingPartId = null) : base(name, type, devices, buildingPartId)
        {
            this.Value = new GroupLightsValue();
        }

        public GroupLights(GroupFunctionDTO group, List<SmartHomeDevice> subDevices) : base(group, subDevices)
        {
            this.Value = new GroupLightsValue();
        }

        public GroupLightsValue Value { get; }

        /// <summary>
        /// Reports this group as a lights group whatever EDeviceType is passed to the first
        /// constructor.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Lights;

        /// <summary>
        /// Each branch accepts both the member-level name and the group-level list name, so a
        /// change raised by a nested GroupLights under a name such as IsOnValues is handled like a
        /// leaf IsOn change. Names matching no branch are ignored.
        /// </summary>
        protected override void OnSubDeviceValueChanged(object sender, string propertyName)
        {
            if (propertyName == nameof(SwitchValue.IsOn)
                || propertyName == nameof(GroupLightsValue.IsOnValues))
            {
                // Order is switches, then dimmers, then RGB lights, then nested groups. For
                // example, two switches that are on and off plus a nested group holding [true,
                // true] give [true, false, true, true].
                var deviceStates = SmartHomeDevices.OfType<AbstractSwitch>()
                    .Select(sw => sw.Value.IsOn)
                    .Concat(SmartHomeDevices.OfType<KnxLightDimming>()
                        .Select(sw => sw.Value.IsOn))
                    .Concat(SmartHomeDevices.OfType<KnxRGBLight>()
                        .Select(sw => sw.Value.IsOn))
                    .Concat(SmartHomeDevices.OfType<GroupLights>()
                        .SelectMany(gf => gf.Value.IsOnValues))
                    .ToList();

                if (deviceStates == Value.IsOnValues)
                    return;

                // Replaces the list wholesale and then notifies under the group-level name, which
                // is also a name this handler accepts in a parent group.
                Value.IsOnValues = deviceStates;
                OnValueChanged(nameof(GroupLightsValue.IsOnValues));
            }
            else if (propertyName == nameof(DimmingValue.Brightness) 
                || propertyName == nameof(GroupLightsValue.BrightnessValues))
            {
                // Plain switches carry no brightness, so only dimmers, RGB lights and nested
                // groups contribute; this list can therefore be shorter than IsOnValues.
                var deviceBrightness = SmartHomeDevices.OfType<KnxLightDimming>()
                   .Select(sw => sw.Value.Brightness)
                   .Concat(SmartHomeDevices.OfType<KnxRGBLight>()
                       .Select(sw => sw.Value.Brightness))
                   .Concat(SmartHomeDevices.OfType<GroupLights>()
                       .SelectMany(gf => gf.Value.BrightnessValues))
                   .ToList();
                
                if (deviceBrightness == Value.BrightnessValues)
                    return;

                Value.BrightnessValues = deviceBrightness;
                OnValueChanged(nameof(GroupLightsValue.BrightnessValues));
            }
            else if (propertyName == nameof(RGBLightValue.Color)
                || propertyName == nameof(GroupLightsValue.RGBValues))
            {
                // Colors come only from RGB lights and nested groups.
                var deviceBrightness = SmartHomeDevices.OfType<KnxRGBLight>()
                   .Select(sw => sw.Value.Color)
                   .Concat(SmartHomeDevices.OfType<GroupLights>()
                       .SelectMany(gf => gf.Value.RGBValues))
                   .ToList();

                if (deviceBrightness == Value.RGBValues)
                    return;

                Value.RGBValues = deviceBrightness;
                OnValueChanged(nameof(GroupLightsValue.RGBValues));
            }
            else if (propertyName == nameof(DimmingValue.ColourTemperature)
                || propertyName == nameof(GroupLightsValue.ColourTemperatureValues))
            {
                // Colour temperature comes only from dimmers and nested groups, not from RGB
                // lights.
                var devicetemperature = SmartHomeDevices.OfType<KnxLightDimming>()
                   .Select(sw => sw.Value.ColourTemperature)
                   .Concat(SmartHomeDevices.OfType<GroupLights>()
                       .SelectMany(gf => gf.Value.ColourTemperatureValues))
                   .ToList();

                if (devicetemperature == Value.ColourTemperatureValues)
                    return;

                Value.ColourTemperatureValues = devicetemperature;
                OnValueChanged(nameof(GroupLightsValue.ColourTemperatureValues));
            }
            else if (propertyName == nameof(RGBLightValue.WhiteBrightness)
                || propertyName == nameof(GroupLightsValue.WhiteBrightnessValues))
            {
                // White brightness comes only from RGB lights and nested groups; this branch
                // notifies inside the if rather than returning early, with the same effect.
                var groupFuncBrightness = SmartHomeDevices.OfType<KnxRGBLight>()
                   .Select(sw => sw.Value.WhiteBrightness)
                   .Concat(SmartHomeDevices.OfType<GroupLights>()
                       .SelectMany(gf => gf.Value.WhiteBrightnessValues))
                   .ToList();

                if (groupFuncBrightness != Value.WhiteBrightnessValues)
                {
                    Value.WhiteBrightnessValues = groupFuncBrightness;
                    OnValueChanged(nameof(GroupLightsValue.WhiteBrightnessValues));
                }
            }
        }
    }
}
