/*
 * Keeps an HVAC group's combined state up to date by gathering per-device readings from its
 * sub-devices into one GroupAirConditionValue. When a sub-device reports a property change, the
 * matching list is rebuilt from the switches and KNX air conditioners, and from nested groups of
 * the same type, whose lists are merged in flat. The group then raises its own change under the
 * same property name, so a parent group can repeat the process one level up.
 */
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunctionValueModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction
{
    public class GroupAirConditions : GroupFunction
    {
        #region Fields

        /// <summary>
        /// Each list in this value is filled only by the handler below, so it stays at its initial
        /// state until the first matching sub-device change arrives.
        /// </summary>
        private readonly GroupAirConditionValue _value;

        #endregion

        public GroupAirConditions(string name, EDeviceType type, List<SmartHomeDevice> devices, string buildingPartId)
            : base(name, type, devices, buildingPartId)
        {
            _value = new GroupAirConditionValue();
        }

        public GroupAirConditions(GroupFunctionDTO group, List<SmartHomeDevice> subDevices) : base(group, subDevices)
        {
            _value = new GroupAirConditionValue();
        }


        #region Publics

        /// <summary>
        /// Only a change to a property that has a case here updates a list. Each rebuild reads
        /// current values from every sub-device, not only from the sender, so the list's order is
        /// direct devices first and then nested groups.
        /// </summary>
        protected override void OnSubDeviceValueChanged(object sender, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(AirConditioningValue.IsOn):
                {
                    // This is the only case that also counts AbstractSwitch devices. Nested groups
                    // add their whole IsOnValues list, so a group with two devices contributes two
                    // entries.
                    var isOnValues = SmartHomeDevices.OfType<AbstractSwitch>().Select(sw => sw.Value.IsOn)
                        .Concat(SmartHomeDevices.OfType<KnxAirConditioning>().Select(sw => sw.Value.IsOn))
                        .Concat(SmartHomeDevices.OfType<GroupAirConditions>().SelectMany(gf => gf.Value.IsOnValues))
                        .ToList();

                    if (isOnValues != Value.IsOnValues)
                    {
                        Value.IsOnValues = isOnValues;
                        OnValueChanged(nameof(AirConditioningValue.IsOn));
                    }

                    break;
                }
                case nameof(AirConditioningValue.ActualTemperature):
                    // For example, two KNX units at 21 and 23 plus a nested group holding [20]
                    // give [21, 23, 20].
                    _value.ActualTemperatureValues = SmartHomeDevices.OfType<KnxAirConditioning>().Select(tc => ((IAirConditioning)tc).Value.ActualTemperature)
                        .Concat(SmartHomeDevices.OfType<GroupAirConditions>().SelectMany(gf => gf.Value.ActualTemperatureValues)).ToList();

                    OnValueChanged(nameof(AirConditioningValue.ActualTemperature));
                    break;
                case nameof(AirConditioningValue.Temperature):
                    _value.SetPointTemperatureValues = SmartHomeDevices.OfType<KnxAirConditioning>().Select(tc => ((IAirConditioning)tc).Value.Temperature)
                        .Concat(SmartHomeDevices.OfType<GroupAirConditions>().SelectMany(gf => gf.Value.SetPointTemperatureValues)).ToList();

                    OnValueChanged(nameof(AirConditioningValue.Temperature));
                    break;
                case nameof(AirConditioningValue.HvacContrMode):
                    // Null or empty modes are dropped from the direct devices, so this list can be
                    // shorter than the number of devices.
                    _value.HvacContrModeValues = SmartHomeDevices.OfType<KnxAirConditioning>().Select(tc => ((IAirConditioning)tc).Value.HvacContrMode)
                        .Where(hvacContrMode => !string.IsNullOrEmpty(hvacContrMode))
                        .Concat(SmartHomeDevices.OfType<GroupAirConditions>().SelectMany(gf => gf.Value.HvacContrModeValues)).ToList();

                    OnValueChanged(nameof(AirConditioningValue.HvacContrMode));
                    break;
                case nameof(AirConditioningValue.IsCooling):
                    // Devices that have no cooling state (null) are left out, and only the known
                    // true or false values are kept.
                    _value.IsCoolingValues = SmartHomeDevices.OfType<KnxAirConditioning>().Select(tc => ((IAirConditioning)tc).Value.IsCooling)
                        .Where(isCooling => isCooling.HasValue)
                        .Select(isCooling => isCooling.Value)
                        .Concat(SmartHomeDevices.OfType<GroupAirConditions>().SelectMany(gf => gf.Value.IsCoolingValues)).ToList();

                    OnValueChanged(nameof(AirConditioningValue.IsCooling));
                    break;
                case nameof(AirConditioningValue.IsHeating):
                    // This uses the same filtering as the cooling case.
                    _value.IsHeatingValues = SmartHomeDevices.OfType<KnxAirConditioning>().Select(tc => ((IAirConditioning)tc).Value.IsHeating)
                        .Where(isHeating => isHeating.HasValue)
                        .Select(isHeating => isHeating.Value)
                        .Concat(SmartHomeDevices.OfType<GroupAirConditions>().SelectMany(gf => gf.Value.IsHeatingValues)).ToList();

                    OnValueChanged(nameof(AirConditioningValue.IsHeating));
                    break;
            }
        }

        #endregion


        #region Properties

        /// <summary>
        /// It returns the same instance on every read, so callers see later list replacements
        /// through it.
        /// </summary>
        public GroupAirConditionValue Value => _value;

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.HVAC;

        #endregion
    }
}
