/*
 * Turns parsed project data into KNX device objects in two ways. Devices whose product reference
 * has loaded definitions are matched against several datapoint patterns and passed to those
 * definitions. Group-address functions are sorted by kind and built by helper builders. Both
 * methods collect results in a HashSet, so an equal device produced twice is kept once. After the
 * loop, both also remove each input they marked as handled from the caller's list, so what stays
 * in the list was not marked as handled here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaLor.API.Model.DatapointTypes;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight;
using GALNOTO.REST.Service.Models.ShlDefinitions;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.REST.Service.SmartHomeParser
{
    public partial class SmartHomeDeviceParser
    {
        /// <summary>
        /// Used below to log a function whose device creation threw.
        /// </summary>
        private static readonly LogManagerFactory Logger = LogManager.CreateFactory<SmartHomeDeviceParser>();

        /// <summary>
        /// Only devices whose ProductRefId has a loaded definition are considered; the rest are
        /// skipped and left in the list. The checks below are independent ifs, so one device can
        /// match several branches, be parsed more than once and be added to parsedDevices more than
        /// once.
        /// </summary>
        private static HashSet<KnxDevice> GetDevicesWithDefinitions(
            List<DeviceDTO> devices,
            IDictionary<EpdGroupAddress, int> groupAddressUseCount,
            IEnumerable<EpdGroupAddress> allGroupAddresses,
            DeviceFactory deviceFactory)
        {
            var definitionLookup = SmartHomeDeviceDefinitionParser.LoadDefinitions();

            //the actual return object
            var knxDevices = new HashSet<KnxDevice>();
            //helper variable to remember which devices already got an entry in the export
            var parsedDevices = new List<DeviceDTO>();

            // Handled devices are only recorded inside this loop and removed after it, because
            // changing a List during foreach throws InvalidOperationException. List.Remove on a
            // device that is already gone just returns false, so a device recorded twice is
            // harmless.
            foreach (var deviceDto in devices)
            {
                if (!definitionLookup.TryGetValue(deviceDto.ProductRefId, out var definitions))
                    continue;

                // This branch and the RGBW one below pass the result set by ref and do not record
                // the device in parsedDevices.
                if (deviceDto.Contains<DPTAbsoluteColourTemperature>())
                    FindAndParseDeviceFromDefinitions(deviceDto, definitions, ref knxDevices, groupAddressUseCount, allGroupAddresses, deviceFactory);

                // Needs exactly four write-only scaling datapoints plus RGBW but no RGB. For
                // example, three writable scaling points give a count of 3 and the branch is
                // skipped.
                if (deviceDto.Count<DPTScaling>(DatapointFlags.WritableOnly) == 4)
                {
                    if (!deviceDto.Contains<DPTColourRGB>())
                    {
                        if (deviceDto.Contains<DPTColourRGBW>()) 
                            FindAndParseDeviceFromDefinitions(deviceDto, definitions, ref knxDevices, groupAddressUseCount, allGroupAddresses, deviceFactory);
                    }
                }
                    
                if (KnxISERemoteDevice.IsISERemoteDevice(deviceDto.Datapoints))
                {
                    // Single throws InvalidOperationException when the product has zero or several
                    // definitions, and nothing here catches it, so an ISE remote product must map
                    // to exactly one definition.
                    var def = definitions.Single();
                    knxDevices.UnionWith(def.TryParse(deviceDto, groupAddressUseCount, allGroupAddresses, deviceFactory));

                    parsedDevices.Add(deviceDto);
                }

                var iseRCu02Def = definitions.FirstOrDefault(x => x.DeviceType == DeviceType.ISERCU02);

                if (iseRCu02Def != null)
                {
                    knxDevices.UnionWith(iseRCu02Def.TryParse(deviceDto, groupAddressUseCount, allGroupAddresses, deviceFactory));

                    parsedDevices.Add(deviceDto);
                }

                // The blind pattern needs a long-time and a short-time operation datapoint plus at
                // least two write-only datapoints; every definition of the product is then tried,
                // not just one.
                if (deviceDto.Datapoints.Any(x => KnxBlind.LongTimeOperationDptIdentifiers.Contains(x.DatapointType.Id)))
                {
                    if (deviceDto.Datapoints.Any(x => KnxBlind.ShortTimeOperationDptIdentifiers.Contains(x.DatapointType.Id)))
                    {
                        if (deviceDto.Datapoints.Count(x => x.Flags == DatapointFlags.WritableOnly) > 1)
                        {
                            // The key was already found by TryGetValue above.
                            foreach (var definition in definitionLookup[deviceDto.ProductRefId])
                                knxDevices.UnionWith(definition.TryParse(deviceDto, groupAddressUseCount, allGroupAddresses, deviceFactory));

                            parsedDevices.Add(deviceDto);
                        }
                    }
                }

                var demandControlledVentilation = definitionLookup[deviceDto.ProductRefId].FirstOrDefault(x => x.DeviceType == DeviceType.DemandControlledVentilation);

                if (demandControlledVentilation != null)
                {
                    knxDevices.UnionWith(demandControlledVentilation.TryParse(deviceDto, groupAddressUseCount, allGroupAddresses, deviceFactory));

                    parsedDevices.Add(deviceDto);
                }

            }

            //remove already parsed devices
            foreach (var parsedDevice in parsedDevices)
                devices.Remove(parsedDevice);

            return knxDevices;
        }


        /// <summary>
        /// Each function goes to the first matching check only, in the order weather station,
        /// temperature control, colour light, dimming, blind or slate blind. A function that passes
        /// both the colour-light and the dimming check becomes colour-light devices only.
        /// </summary>
        private static HashSet<KnxDevice> GetComplexDevices(List<EpdFunction> functions, IDictionary<EpdGroupAddress, int> groupAddressUseCount, DeviceFactory deviceFactory)
        {
            var knxDevices = new HashSet<KnxDevice>();

            var parsedFunctions = new List<EpdFunction>();

            foreach (var function in functions)
            {
                // An exception from one function is logged and the loop moves on. Since the
                // parsedFunctions.Add comes after the builder call, a failing function is not
                // added to the results and stays in the caller's list.
                try
                {
                    if (KnxWeatherStation.IsWeatherStation(function))
                    {
                        knxDevices.Add(GetWeatherStation(function, deviceFactory));
                        parsedFunctions.Add(function);
                    }
                    else if (KnxTemperatureControl.IsTemperatureControl(function))
                    {
                        knxDevices.Add(GetTemperatureControl(function, deviceFactory));
                        parsedFunctions.Add(function);
                    }
                    else if (KnxRGBLight.IsColorLight(function))
                    {
                        knxDevices.UnionWith(GetDevicesFromColorLight(function, groupAddressUseCount, deviceFactory));
                        parsedFunctions.Add(function);
                    }
                    else if (KnxLightDimming.IsLightDimming(function))
                    {
                        var devices = GetDevicesFromDimming(function, groupAddressUseCount, deviceFactory);

                        knxDevices.UnionWith(devices);
                        parsedFunctions.Add(function);
                    }
                    else if (KnxBlind.IsBlind(function) || KnxSlateBlind.IsSlateBlind(function))
                    {
                        var devices = GetDevicesFromBlind(function, groupAddressUseCount, deviceFactory);
                        knxDevices.UnionWith(devices);
                        parsedFunctions.Add(function);
                    }
                }
                catch (Exception e)
                {
                    // e.ToString() puts the exception type, message and stack trace into the log,
                    // not just the message.
                    Logger.Warn("error while creating device of function " + function.Name + ". Error message: " + e.ToString());
                }
            }

            //remove already parsed functions
            foreach (var parsedFunction in parsedFunctions)
                functions.Remove(parsedFunction);

            return knxDevices;
        }
    }
}
