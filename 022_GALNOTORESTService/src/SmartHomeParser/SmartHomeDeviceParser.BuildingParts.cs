using System;
using System.Collections.Generic;
using System.Linq;
using TaldaLor.ETS.Project.Import;
using GALNOTO.Database.DAL.Interfaces;
using static GALNOTO.MessageBus.Common.Constants;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.REST.Service.Models.ShlDefinitions;


namespace GALNOTO.REST.Service.SmartHomeParser
{
    public partial class SmartHomeDeviceParser
	{
        private static void SetIndices(List<EpdBuildingPart> building, ref int counter)
		{
			int lfoIndex = 1;

			foreach (var floor in building)
			{
				floor.Index = lfoIndex++;

				if (floor.SubBuildingParts.Count > 0)
				{
					// Each nesting level is numbered from 1 in name order, while the top level
					// keeps the order it was passed in. The sorted copy holds the same part
					// objects, so the indices still land on the tree.
					SetIndices(floor.SubBuildingParts.OrderBy(bp => bp.Name).ToList(), ref counter);
				}
			}
		}
		private static EpdBuildingPart GetUnassignedDevices(IEnumerable<SmartHomeDevice> devices, HashSet<Guid> assignedDeviceIds)
		{
			var lo_NonEtsDevices = new EpdBuildingPart
			{
				Name = "Unassigned Devices",
				Id = BuildingPartParser.UNASSIGNED_KEY,
				BuildingPartType = EBuildingPartType.Room,
				SmartHomeDeviceIds = new HashSet<Guid>(),
				IconId = 83,
			};

			// Only devices that no building part claimed end up here. Running this before the tree
			// is processed would list every device.
			foreach (var device in devices.Where(d => !assignedDeviceIds.Contains(d.Id)))
			{
				lo_NonEtsDevices.SmartHomeDeviceIds.Add(device.Id);
			}

			return lo_NonEtsDevices;
		}

		private static EpdBuildingPart ProcessBuildingPart(BuildingPartDTO part, IEnumerable<SmartHomeDevice> smartHomeDevices,
			HashSet<Guid> assignedDeviceIds, List<FunctionBuildingPartModel> lfo_functions, List<DeviceBuildingPartModel> lfo_devices,
			IIconProvider iconProvider)
		{
			var newPart = new EpdBuildingPart();

			newPart.Id = part.Id;
			newPart.Name = part.Name;
			newPart.IconId = GetIconId(part);
			newPart.BuildingPartType = IsFloor(part.Type) ? EBuildingPartType.Floor : EBuildingPartType.Room;

#if OBFUSCATED // hidden name (the icon table abw), left undecoded
			if (iconProvider != null)
				newPart.ImageId = SetBuildingPartImageId(part, iconProvider);
#endif

			newPart.SubBuildingParts = new List<EpdBuildingPart>();

			// Skipped devices are added first, and the room's matched devices are then merged into
			// the same set. Duplicate ids collapse in the HashSet.
			AddSkippedDevices(newPart.SmartHomeDeviceIds, part, assignedDeviceIds, lfo_devices);

			newPart.SmartHomeDeviceIds.UnionWith(
				GetDevicesInRoom(part, smartHomeDevices, assignedDeviceIds, lfo_functions, lfo_devices));

			// Children typed exactly Typen.Room are not recursed into. Neither are parts that
			// count as a floor without also counting as a room.
			foreach (var partBuildingPart in part.BuildingParts.Where(bp => bp.Type != Typen.Room && !(IsFloor(bp.Type) && !IsRoom(bp.Type))))
				newPart.SubBuildingParts.Add(ProcessBuildingPart(partBuildingPart, smartHomeDevices, assignedDeviceIds, lfo_functions, lfo_devices, iconProvider));

			return newPart;
		}

		private static int GetIconId(BuildingPartDTO part)
		{
			if (part.IconId == null)
			{
				return (int)EEpdIcon.Unknown;
			}

			// The switch on length is only a prefilter. Each branch still compares the full
			// string, so an id whose length matches but whose text differs falls through to the
			// warning.
			switch (part.IconId.Length)
			{
				case 8:
					switch (part.IconId[0])
					{
						case 'I': //IconLight
							if (part.IconId == EtsIcons.IconLight)
								return (int)EEpdIcon.Lightbulb;
							break;
						case 'A': //IconActors
							if (part.IconId == EtsIcons.IconActors)
								return (int)EEpdIcon.Fan;
							break;
						default:
							break;
					}
					break;

				case 15:
					if (part.IconId == EtsIcons.IconTemperatureSensor || part.IconId == EtsIcons.IconSensoren)
						return (int)EEpdIcon.Temperature;

					break;
				case 14:
					if (part.IconId == EtsIcons.IconFloorHeating)
						return (int)EEpdIcon.Floor_heating;
					if (part.IconId == EtsIcons.IconSensorHeating)
						return (int)EEpdIcon.Radiator;
					if (part.IconId == EtsIcons.IconThermostate)
						return (int)EEpdIcon.Temperature;

					break;
				case 12:
					if (part.IconId == EtsIcons.IconAlarm)
						return (int)EEpdIcon.Alarm;
					break;
				case 11:
					if (part.IconId == EtsIcons.IconBlinds)
						return (int)EEpdIcon.Shutter;
					if (part.IconId == EtsIcons.IconClima)
						return (int)EEpdIcon.Airconditioning;
					break;
				case 10:
					if (part.IconId == EtsIcons.IconSecurity)
						return (int)EEpdIcon.Video_surveillance;
					break;
				case 9:
					if (part.IconId == EtsIcons.IconFloor)
						return (int)EEpdIcon.Darkness;
					if (part.IconId == EtsIcons.IconDoor)
						return (int)EEpdIcon.Door;
					if (part.IconId == EtsIcons.IconTime)
						return (int)EEpdIcon.Clock;
					break;
				case 7:
					if (part.IconId == EtsIcons.IconBattery)
						return (int)EEpdIcon.Socket;
					if (part.IconId == EtsIcons.IconWindow)
						return (int)EEpdIcon.Window;
					break;
				case 6:
					if (part.IconId == EtsIcons.IconSmartDevice)
						return (int)EEpdIcon.Relais_pilot_cord;
					break;
				default:
					break;
			}

#if OBFUSCATED // hidden name, left undecoded
			abt.Warn("Could not find correnct icon for iconId {0}!", part.IconId);
#endif
			// Both an unmatched id and an id missing from every branch end here with the lightbulb
			// icon. Only a null id gets Unknown.
			return (int)EEpdIcon.Lightbulb;
		}

#if OBFUSCATED // hidden name (the icon table abw), left undecoded: without it no image is known for a building part
		private static int SetBuildingPartImageId(BuildingPartDTO part, IIconProvider iconResource)
		{
			string res;

			// An empty or unknown icon id falls back to the image registered for
			// EtsIcons.IconInformation.
			if (!string.IsNullOrEmpty(part.IconId) && abw.ContainsKey(part.IconId))
			{
				abw.TryGetValue(part.IconId, out res);
			}
			else
			{
				abt.Warn("Icon for {0} was not found, and has been replaced with the standard icon.", part.IconId);
				res = abw[EtsIcons.IconInformation];
			}

			var icon = iconResource.FindIconByResourceName(res);

			return icon.Id;
		}

#endif

		private static HashSet<Guid> GetDevicesInRoom(BuildingPartDTO room, IEnumerable<SmartHomeDevice> smartHomeDevices,
			HashSet<Guid> assignedDeviceIds, List<FunctionBuildingPartModel> functions, List<DeviceBuildingPartModel> devices)
		{
			var devicesInRoom = new HashSet<Guid>();

			foreach (var knxDevice in smartHomeDevices.OfType<KnxDevice>().Where(device => device != null))
				foreach (var dataPoint in knxDevice.Datapoints)
				{
					var linkedFunctions = functions.FirstOrDefault(f => f.Function.DeviceInstanceRef == knxDevice.DeviceInstanceRef
							   && dataPoint.Id == f.Function.ConnectorRef);

					// A device is renamed after its linked function only when every one of its
					// datapoints carries the RoomAssignment object type. Otherwise it falls
					// through to the normal room matching below.
					if (linkedFunctions != null && knxDevice.Datapoints.All(d => d.ObjectTypes.Contains(ELogicalDeviceObjectTypes.RoomAssignment)))
					{
						//es wurde bereits gecheckt ob bei diesem gerät vorher der name in der xml datei bereits verändert wurd , falls ja wird es übersprungen
						if (devices.Any(fromXml => fromXml.Device.Id == knxDevice.Id))
							continue;

						knxDevice.Name = linkedFunctions.Function.Name;

						// Fügen Sie das Gerät der Liste der gefilterten Geräte hinzu
						// gerade gesetzte  Namen weden übergeben falls die Geräte mehrmals auf der obersten Ebene abgerufen werden
						devices.Add(new DeviceBuildingPartModel(knxDevice, linkedFunctions.BuildingPart));
						continue;
					}

					if (room.Functions.Any(rf => rf.Id == dataPoint.Id)
						|| room.DeviceInstances.Any(ri => ri.Id == knxDevice.DeviceInstanceRef))
					{
						devicesInRoom.Add(knxDevice.Id);
						// Fügen Sie die ID die bei diesem gerät gefiltert wurde der bereits zugewiesenen liste der ids hinzuzufügen
						// bei dieser liste wird geguckt ob ein Gerät irgendwo im Projekt bereits zugewiesen wurde
						assignedDeviceIds.Add(knxDevice.Id);
					}
				}

			return devicesInRoom;
		}

		private static bool IsFloor(string type)
		{
			// This accepts the Typen constants as well as the spelled-out "Typen.X" text, which is
			// compared trimmed and case-insensitively.
			return type is Typen.Floor or Typen.Teilnutzung or Typen.Story || type.Trim().ToLower() is ("typen.floor")
				   or ("typen.teilnutzung") or ("typen.story");
		}

		private static bool IsRoom(string type)
		{
			return type is Typen.Room || type.Trim().ToLower() is ("typen.room") || type is ("Typen.Nutzung");
		}

		/// <summary>
		/// This is post-order, so the functions of nested parts are added before the part's own.
		/// The list collects functions from the whole subtree.
		/// </summary>
		private static void FillFunctions(BuildingPartDTO part, List<FunctionBuildingPartModel> functions)
		{
			foreach (var buildingPartDTO in part.BuildingParts)
				FillFunctions(buildingPartDTO, functions);

			foreach (var function in part.Functions)
				functions.Add(new FunctionBuildingPartModel(part, function));
		}
	}
}
