using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Door;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.WebWidget;
using Microsoft.Extensions.Options;
using GALNOTO.REST.Service.Services.Telegrams;

namespace GALNOTO.REST.Service.Controllers
{
    public partial class SmartHomeController : ControllerBase
    {
        #region "Methods"
#if OTHER_VERSION // other version: zone sources of another product (registry, SourceTrack, ExceptionTelemetryAndReturnProblem are declared nowhere)
        /// <summary>
        /// Gets all tracks of a bus device
        /// </summary>
        /// <param name="zoneDeviceId">Ist die ZoneDevice ID für welche als Eingangsquelle verwendet werden kann eine ZoneDevice ID ohne ein lokales Medienspeicher</param>
        [HttpGet]
        [Route("~/api/v4/smart-home/{zoneDeviceId}/tracks")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        public async Task<IActionResult> AvailableZoneSources(Guid zoneDeviceId)
        {
            // The method is marked async yet awaits nothing, so the repository call runs
            // synchronously on the request thread.
            try
            {
                // This empty list is replaced by the repository result on the next assignment, so
                // the response is whatever the repository returns, including null if it returns
                // null.
                var result = new List<SourceTrack>();

                // The zone device id is only a lookup key; an unknown id is not rejected here, and
                // the outcome depends on the repository.
                result = registry.Repositories.ZoneSources.AvailableZoneSources(zoneDeviceId);
                return Ok(result);
            }
            catch (Exception ex)
            {
                // Any failure, including a lookup for an unknown zone, is turned into a problem
                // response instead of propagating, so the declared 200 is not the only status
                // callers can receive.
                return ExceptionTelemetryAndReturnProblem(ex);
            }
        }
#endif
        #endregion

        #region "Private Methods"
        /// <summary>
        /// Method to convert device DTOs into dynamically created smart home devices
        /// </summary>
        /// <param name="receivedDTO"></param>
        /// <returns></returns>
        private SmartHomeDevice ConvertDTOToDevice(JObject receivedDTO)
        {
            SmartHomeDevice result;
            // Dispatch is on the exact lowercase "type" value: string matching is case-sensitive,
            // so "Switch" or "LIGHTSWITCH" falls to the default branch and throws. A missing
            // "type" property makes the indexer return null and ToString then throws
            // NullReferenceException, not ArgumentException.
            switch (receivedDTO["type"]!.ToString())
            {
                case "switch":
                    // The null-forgiving operator only silences the compiler: ToObject on a
                    // JObject yields an instance, but fields absent from the JSON keep their
                    // defaults, so constructors see unset values rather than an error.
                    result = new KnxSwitch(receivedDTO.ToObject<SwitchDTO>()!, _telegramsService);
                    break;
                case "lightswitch":
                    result = new KnxLightSwitch(receivedDTO.ToObject<SwitchDTO>()!, _telegramsService);
                    break;
                case "lightdimming":
                    // Dimming lights built from JSON are always created with the Default type, as the
                    // ETS import creates them; the DTO does not choose the dimming type on this path.
                    result = new KnxLightDimming(receivedDTO.ToObject<LightDimmingDTO>()!, ELightDimmingType.Default, _telegramsService);
                    break;
                case "blind":
                    result = new KnxBlind(receivedDTO.ToObject<BlindDTO>()!, _telegramsService);
                    break;
                case "slateblind":
                    result = new KnxSlateBlind(receivedDTO.ToObject<SlateBlindDTO>()!, _telegramsService);
                    break;
                case "updownblind":
                    result = new KnxUpDownBlind(receivedDTO.ToObject<UpDownBlindDTO>()!, _telegramsService);
                    break;
                case "weatherstation":
                    result = new KnxWeatherStation(receivedDTO.ToObject<WeatherStationDTO>()!, _telegramsService);
                    break;
                case "temperaturesensor":
                    result = new KnxTemperatureSensor(receivedDTO.ToObject<TemperatureSensorDTO>()!, _telegramsService);
                    break;
                case "colorlight":
                    result = ConvertDTOToColorLight(receivedDTO);
                    break;
                case "temperaturecontrol":
                    result = ConvertDTOToTemperatureControl(receivedDTO);
                    break;
                case "text":
                    result = new KnxText(receivedDTO.ToObject<TextDTO>()!, _telegramsService);
                    break;
                case "numericsensor":
                    result = new KnxNumericSensor(receivedDTO.ToObject<NumericSensorDTO>()!, _telegramsService);
                    break;
                case "energysensor":
                    result = new KnxEnergySensor(receivedDTO.ToObject<EnergySensorDTO>()!, _telegramsService);
                    break;
                case "windsensor":
                    result = new KnxWindSensor(receivedDTO.ToObject<WindSensorDTO>()!, _telegramsService);
                    break;
                case "brightnesssensor":
                    // Several sensor kinds share ViewSingleDTO, so the concrete class comes only
                    // from the "type" string, never from the DTO's shape.
                    result = new KnxBrightnessSensor(receivedDTO.ToObject<ViewSingleDTO>()!, _telegramsService);
                    break;
                case "binarysensor":
                    result = new KnxBinarySensor(receivedDTO.ToObject<BinarySensorDTO>()!, _telegramsService);
                    break;
                case "humiditysensor":
                    result = new KnxHumiditySensor(receivedDTO.ToObject<ViewSingleDTO>()!, _telegramsService);
                    break;
                case "percentagesensor":
                    result = new KnxPercentageSensor(receivedDTO.ToObject<ViewSingleDTO>()!, _telegramsService);
                    break;
                case "timesensor":
                    result = new KnxTimeSensor(receivedDTO.ToObject<TimeSensorDTO>()!, _telegramsService);
                    break;
                case "camera":
                    // Cameras and web widgets are built without _telegramsService, unlike the bus devices around
                    // them.
                    result = new CameraDevice(receivedDTO.ToObject<CameraDeviceDTO>()!);
                    break;
                case "dooropener":
                    // The door intercom is the only device here that takes _webSocketSender in addition to _telegramsService.
                    result = new DoorIntercomDevice(receivedDTO.ToObject<DoorIntercomDeviceDTO>()!, _telegramsService, _webSocketSender);
                    break;
                case "noisesensor":
                    result = new KnxNoiseSensor(receivedDTO.ToObject<NoiseSensorDTO>()!, _telegramsService);
                    break;
                case "winddirectionsensor":
                    result = new KnxWindDirectionSensor(receivedDTO.ToObject<ViewSingleDTO>()!,
                        _telegramsService);
                    break;
                case "pressuresensor":
                    result = new KnxPressureSensor(receivedDTO.ToObject<PressureSensorDTO>()!, _telegramsService);
                    break;
                case "co2sensor":
                    result = new KnxCO2Sensor(receivedDTO.ToObject<ViewSingleDTO>()!, _telegramsService);
                    break;
                case "runningstate":
                    // These group-style types ("runningstate", "generalswitch", "group",
                    // "boolsensor", "remoteheating") all go through one converter, which must tell
                    // them apart itself from the JSON.
                    result = ConvertDTOToGroupFunction(receivedDTO);
                    break;
                case "generalswitch":
                    result = ConvertDTOToGroupFunction(receivedDTO);
                    break;
                case "group":
                    result = ConvertDTOToGroupFunction(receivedDTO);
                    break;
                case "boolsensor":
                    result = ConvertDTOToGroupFunction(receivedDTO);
                    break;
                case "rainsensor":
                    result = new KnxRainSensor(receivedDTO.ToObject<ViewSingleDTO>()!, _telegramsService);
                    break;
                case "hvac":
                    result = ConvertDTOToVentilation(receivedDTO);
                    break;
                case "energymonitoring":
                    result = new KnxEnergyMonitoring(receivedDTO.ToObject<EnergyMonitoringDTO>()!, _telegramsService);
                    break;
                case "custombutton":
                    result = ConvertDTOToCustomButton(receivedDTO);
                    break;
                case "iseremote":
                    result = new KnxISERemoteDevice(receivedDTO.ToObject<ISERemoteDeviceDTO>()!, _telegramsService);
                    break;
                case "airconditioning":
                    result = new KnxAirConditioning(receivedDTO.ToObject<AirConditioningDTO>()!, _telegramsService);
                    break;
                case "windowsensor":
                    result = new KnxWindowSensor(receivedDTO.ToObject<WindowSensorDTO>()!, _telegramsService);
                    break;
                case "remoteheating":
                    result = ConvertDTOToGroupFunction(receivedDTO);
                    break;
                case "webwidget":
                    result = new WebWidgetDevice(receivedDTO.ToObject<WebWidgetDTO>()!);
                    break;
                default:
                    // The type value is passed as the paramName argument, so it appears in the
                    // exception's parameter name rather than in its message text; callers reading
                    // only Message will not see which type was rejected.
                    throw new ArgumentException("Provided module type not supported yet", receivedDTO["type"]!.ToString());
            }

            return result;
        }

        /// <summary>
        /// Method to convert temperature control DTO into a dynamically created temperature control
        /// </summary>
        /// <param name="receivedDTO"></param>
        /// <returns></returns>
        private KnxTemperatureControl ConvertDTOToTemperatureControl(JObject receivedDTO)
        {
            KnxTemperatureControl result;
            // Temperature controls need a second discriminator: "servicetype" selects the concrete
            // subclass, so a DTO with type "temperaturecontrol" must also carry it or the indexer
            // yields null and ToString throws.
            switch (receivedDTO["servicetype"]!.ToString())
            {
                case "absolutesetpoint":
                    result = new AbsoluteSetpointTempControl(receivedDTO.ToObject<AbsoluteSetpointTempControlDTO>()!,
                        _telegramsService);
                    break;
                case "absoluteoffset":
                    result = new AbsoluteOffsetTempControl(receivedDTO.ToObject<AbsoluteOffsetTempControlDTO>()!, _telegramsService);
                    break;
                case "percentageoffset":
                    result = new PercentageOffsetTempControl(receivedDTO.ToObject<PercentageOffsetTempControlDTO>()!,
                        _telegramsService);
                    break;
                case "bitoffset":
                    result = new BitOffsetTempControl(receivedDTO.ToObject<BitOffsetTempControlDTO>()!, _telegramsService);
                    break;
                case "multiservicesetpoint":
                    result = new MultiAbsoluteSetpointTempControl(receivedDTO.ToObject<MultiAbsoluteSetpointTempControlDTO>()!,
                        _telegramsService);
                    break;
                default:
                    // Unlike the device switch, the offending value is not reported here; the
                    // literal "servicetype" names the property that failed.
                    throw new ArgumentException("Provided temperature control service type not supported yet",
                        "servicetype");
            }

            return result;
        }
        #endregion
    }
}
