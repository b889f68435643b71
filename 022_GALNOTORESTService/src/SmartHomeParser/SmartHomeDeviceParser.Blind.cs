/*
 * Turns one blind function's datapoints into a single KNX blind device, or a slat blind device
 * when the function has slat datapoints, and returns it in a set. Movement, step, position and
 * occupancy datapoints are picked out by their flags, and a main group address is chosen for each
 * through the shared use-count map. Those datapoints are wrapped as typed DeviceDatapoints and
 * handed to the device factory. Any exception along the way is logged, and the set comes back
 * empty.
 */
namespace GALNOTO.REST.Service.SmartHomeParser;

using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

using static GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.KnxSlateBlind;

using TaldaLor.API;
using TaldaLor.API.Model.DatapointTypes;

public partial class SmartHomeDeviceParser
{

  /// <summary>
  /// The returned set holds at most one blind, because each path adds exactly one device and then
  /// returns.
  /// </summary>
  private static HashSet<KnxBlind> GetDevicesFromBlind(
    EpdFunction epdFunction,
    IDictionary<EpdGroupAddress, int> groupAddressUseCount,
    DeviceFactory deviceFactory)
  {
    // Index zero, so each of the position lists below supplies only its first element.
    const int index_activateMovement = 0;
    DeviceDatapoint? dp_activateMovement = null;
    DeviceDatapoint? dp_stepMovement = null;
    DeviceDatapoint? dp_dimming = null;
    DeviceDatapoint? dp_absoluteMovement = null;
    var blinds = new HashSet<KnxBlind>();

    try
    {
      // The step datapoint is chosen with the up/down datapoint as a second input, so these two
      // helper calls must stay in this order.
      var epdMovementDps = epdFunction.Datapoints.Where(e => e.IsMovementDatapoint).ToList();
      var writeUpDownWriteDatapoint = GetWriteUpDownWriteDatapoint(epdMovementDps);
      var writeStepWriteDatapoint = GetWriteStepWriteDatapoint(epdMovementDps, writeUpDownWriteDatapoint);
      //position datapoints
      var epdPositionDps = epdFunction.Datapoints.Where(e => e.IsTargetPositionDatapoint).ToList();
      var epdReadPositionDps = epdFunction.Datapoints.Where(e => e.IsReadPositionDatapoint).ToList();

      // Occupancy falls back in three steps: up/down window occupancy first, then window
      // occupancy, then object occupancy; it stays null when none exist.
      var readUpDownWindowOccupancyDatapoint = epdFunction.Datapoints.FirstOrDefault(e => e.IsUpDownWindowOccupancyDatapoint);
      if (readUpDownWindowOccupancyDatapoint == null)
        readUpDownWindowOccupancyDatapoint = epdFunction.Datapoints.FirstOrDefault(e => e.IsWindowOccupancyDatapoint);
      if (readUpDownWindowOccupancyDatapoint == null)
        readUpDownWindowOccupancyDatapoint = epdFunction.Datapoints.FirstOrDefault(e => e.IsObjectOccupancyDatapoint);
      var writeUpDownWindowOccupancyMainAddress = GetMainAddress(writeUpDownWriteDatapoint, groupAddressUseCount);
      EpdDatapoint? epdWriteUpDown = null;
      EpdDatapoint? epdWriteStep = null;
      EpdGroupAddress? epdWriteUpDownGa = null;
      EpdGroupAddress? epdWriteStepGa = null;
      // Without a target position datapoint, the absolute movement and dimming datapoints stay
      // null and the blind has only up/down and step control.
      if (epdPositionDps.Any())
      {
        epdWriteUpDown = epdPositionDps[index_activateMovement];
        // With no read position datapoint, the step side reuses the target position datapoint, so
        // both roles then share one group address.
        epdWriteStep = epdReadPositionDps.Count > index_activateMovement ? epdReadPositionDps[index_activateMovement] : epdWriteUpDown;
        // Single throws when zero or several group addresses match the main address; the catch
        // below then logs it and no device is created.
        epdWriteUpDownGa = epdWriteUpDown.GroupAddresses.Single(e => e.Address == GetMainAddress(epdWriteUpDown, groupAddressUseCount));
        epdWriteStepGa = epdWriteStep.GroupAddresses.Single(e => e.Address == GetMainAddress(epdWriteStep, groupAddressUseCount));
      }

      dp_activateMovement = new DeviceDatapoint(writeUpDownWindowOccupancyMainAddress,
        TaldaLorAPI.CreateDPTInstance(typeof(DPTUpDown)), writeUpDownWriteDatapoint.ReadFlag, false,
        EDatapointRole.MovementActivate);

      dp_stepMovement = new DeviceDatapoint(GetMainAddress(writeStepWriteDatapoint, groupAddressUseCount),
        TaldaLorAPI.CreateDPTInstance(typeof(DPTStep)), writeStepWriteDatapoint.ReadFlag, false,
        EDatapointRole.MovementStep);
      // Both group addresses are always set together with the datapoints above, so this nested
      // check passes whenever the outer one does.
      if (epdWriteUpDown != null && epdWriteStep != null)
      {
        if (epdWriteUpDownGa != null && epdWriteStepGa != null)
        {
          dp_absoluteMovement = new DeviceDatapoint(epdWriteUpDownGa.Address,
            TaldaLorAPI.CreateDPTInstance(typeof(DPTScaling)), epdWriteUpDown.ReadFlag, false,
            EDatapointRole.MovementScaling);
          dp_dimming = new DeviceDatapoint(epdWriteStepGa.Address,
            TaldaLorAPI.CreateDPTInstance(typeof(DPTScaling)), epdWriteStep.ReadFlag, true,
            EDatapointRole.Dimming);
        }
      }

      // Occupancy uses the first group address listed, not a main address from the use counts.
      var readWindowOccupancyDatapointUpDownObject = (readUpDownWindowOccupancyDatapoint != null
        ? new DeviceDatapoint(readUpDownWindowOccupancyDatapoint.GroupAddresses.First().Address,
          TaldaLorAPI.CreateDPTInstance(typeof(DPTStart)), readUpDownWindowOccupancyDatapoint.ReadFlag, true,
          EDatapointRole.UpDownWindowOccupancy)
        : null);

      // If this is a slat blind but no slat datapoint matches, control falls through and a plain
      // blind is built.
      if (KnxSlateBlind.IsSlateBlind(epdFunction))
      {

        var epdSlatMovementDps = epdFunction.Datapoints.Where(e => e.IsSlatMovementDatapoint).ToList();
        var epdSlatPositionDps = epdFunction.Datapoints.Where(e => e.IsSlatPositionDatapoint).ToList();
        // A slat source must differ from the chosen up/down datapoint and match either the type ID
        // "232.600" or one of the SlateNameIdentifiers in its lowercased object function.
        EpdDatapoint? epdWriteSlatPositionSource = epdSlatMovementDps.FirstOrDefault(e => (!e.Equals(epdWriteUpDown))
          && ((e.DatapointType.ID?.Equals("232.600") ?? false) || SlateNameIdentifiers.Any(x => e.ObjectFunction.ToLower().Contains(x))));
        EpdDatapoint? epdWriteSlatPosition = epdSlatPositionDps.FirstOrDefault(e => (!e.Equals(epdWriteStep))
          && ((e.DatapointType.ID?.Equals("232.600") ?? false) || SlateNameIdentifiers.Any(x => e.ObjectFunction.ToLower().Contains(x))));
        // With no separate slat position datapoint, the slat movement datapoint serves as both set
        // and read address.
        if (epdWriteSlatPosition == null)
          epdWriteSlatPosition = epdWriteSlatPositionSource;
        if (epdWriteSlatPositionSource != null && epdWriteSlatPosition != null)
        {
          // When the chosen target position is really a slat position, the two are exchanged and
          // the absolute movement datapoint is rebuilt on the new up/down group address.
          if (epdWriteUpDown != null && IsSlatPositionDatapoint(epdWriteUpDown))
          {//swap movements
            var temp = epdWriteSlatPositionSource;
            epdWriteSlatPositionSource = epdWriteUpDown;
            epdWriteUpDown = temp;
            epdWriteUpDownGa = epdWriteUpDown.GroupAddresses.Single(e => e.Address == GetMainAddress(epdWriteUpDown, groupAddressUseCount));
            dp_absoluteMovement = new DeviceDatapoint(epdWriteUpDownGa.Address,
              TaldaLorAPI.CreateDPTInstance(typeof(DPTScaling)), epdWriteUpDown.ReadFlag, false,
              EDatapointRole.MovementScaling);
          }
          // This compares against the slat source after any swap above, so even when the slat
          // position was the fallback it can now differ and allow the step swap.
          if (epdWriteSlatPositionSource != epdWriteSlatPosition)
          {
            if (epdWriteStep != null && IsSlatPositionDatapoint(epdWriteStep))
            {//swap steps
              var temp = epdWriteSlatPosition;
              epdWriteSlatPosition = epdWriteStep;
              epdWriteStep = temp;
              epdWriteStepGa = epdWriteStep.GroupAddresses.Single(e => e.Address == GetMainAddress(epdWriteStep, groupAddressUseCount));
              dp_dimming = new DeviceDatapoint(epdWriteStepGa.Address,
                TaldaLorAPI.CreateDPTInstance(typeof(DPTScaling)), epdWriteStep.ReadFlag, true,
                EDatapointRole.Dimming);
            }
          }

          // Slat angle set datapoint, built with both flags false.
          var dp_slateAbsoluteMovement = new DeviceDatapoint(GetMainAddress(epdWriteSlatPositionSource, groupAddressUseCount), TaldaLorAPI.CreateDPTInstance(typeof(DPTAngle)),
            false, false, EDatapointRole.SetSlateAbsolute);

          var readSlatPositionDatapointGroupAddress = epdWriteSlatPosition != null ? epdWriteSlatPosition.GroupAddresses.First().Address : dp_slateAbsoluteMovement.GroupAddress;
          var readSlatPositionObjectOccupancyDatapointReadFlag =
            epdWriteSlatPosition != null ? epdWriteSlatPosition.ReadFlag : epdWriteSlatPositionSource.ReadFlag;
          // The status datapoint reads the slat position's first group address, using that
          // datapoint's read flag.
          var dp_absoluteMovement_Status = new DeviceDatapoint(readSlatPositionDatapointGroupAddress,
            TaldaLorAPI.CreateDPTInstance(typeof(DPTAngle)), readSlatPositionObjectOccupancyDatapointReadFlag,
            true, EDatapointRole.ReadSlateStatus);
          // The device name is derived from the set-side datapoints and every group address of the
          // function; dimming, occupancy and slat status are left out of the naming input.
          blinds.Add(deviceFactory.CreateSlateBlind(ParserShared.GetDeviceName(new DeviceDatapoint?[]
            {
              dp_activateMovement,
              dp_stepMovement,
              dp_absoluteMovement,
              dp_slateAbsoluteMovement
            }, epdFunction.Datapoints.SelectMany(e => e.GroupAddresses)), dp_activateMovement, dp_stepMovement, dp_absoluteMovement,
            dp_dimming, readWindowOccupancyDatapointUpDownObject, dp_slateAbsoluteMovement, dp_absoluteMovement_Status));
          return blinds;
        }
      }

      // Plain blind, named from activate, step and absolute movement; dp_absoluteMovement and
      // dp_dimming may still be null here.
      blinds.Add(deviceFactory.CreateBlind(ParserShared.GetDeviceName(new DeviceDatapoint?[]
        {
          dp_activateMovement,
          dp_stepMovement,
          dp_absoluteMovement
        }, epdFunction.Datapoints.SelectMany(e => e.GroupAddresses)), dp_activateMovement, dp_stepMovement, dp_absoluteMovement, dp_dimming, readWindowOccupancyDatapointUpDownObject));
    }
    catch (Exception ex)
    {
      // Failures are swallowed after logging, so callers get an empty set rather than an
      // exception.
      Logger.Warn("Failed to parse blind device", ex);
    }
    return blinds;
  }
}
