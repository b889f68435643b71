/*
 * Loads SHL device definitions from the JSON files under the ShlDefinitions folder beside the
 * application, walking subfolders recursively, and groups them by ProductRefId. Each file holds a
 * JSON array, and the ClassName field of each entry picks its concrete definition type. A file
 * that fails to read or parse is logged, and its remaining entries are skipped.
 * CreateDeviceDatapoint builds a datapoint for one device channel, taking as its main group
 * address the least used one according to a caller-supplied use-count map.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaldaLor.API;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.REST.Service.Models.ShlDefinitions;

namespace GALNOTO.REST.Service.SmartHomeParser;

/// <summary>
/// Parser für SHL-Definitionsdateien
/// </summary>
public class SmartHomeDeviceDefinitionParser {
    private const string DefinitionsDirectoryName = "ShlDefinitions";
    private static readonly LogManagerFactory logger = LogManager.GetLogger<SmartHomeDeviceDefinitionParser>();

    /// <summary>
    /// Returns an empty dictionary when the folder is missing; each key maps to every definition
    /// found with that ProductRefId.
    /// </summary>
    public static Dictionary<string, List<AbstractShlDefinition>> LoadDefinitions() {
        var allDefinitions = new Dictionary<string, List<AbstractShlDefinition>>();

        var explicitPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DefinitionsDirectoryName);
        if (!Directory.Exists(explicitPath)) {
            logger.Warn("LoadDefinitions: Directory {Directory} does not exist", explicitPath);
            return allDefinitions;
        }

        LoadDefinitionsFromDirectory(explicitPath, allDefinitions);
        return allDefinitions;
    }

    private static void LoadDefinitionsFromDirectory(string folder, Dictionary<string, List<AbstractShlDefinition>> definitions) {
        // Files in a folder are loaded before its subfolders, so their definitions come first in
        // each ProductRefId list.
        foreach (var file in Directory.GetFiles(folder)) {
            LoadDefinitionsFromFile(file, definitions);
        }

        // Unterverzeichnisse rekursiv verarbeiten
        var subDirs = Directory.GetDirectories(folder);
        foreach (var subDir in subDirs) {
            LoadDefinitionsFromDirectory(subDir, definitions);
        }
    }

    private static void LoadDefinitionsFromFile(string file, Dictionary<string, List<AbstractShlDefinition>> definitions) {
        try {
            List<JObject> parsedJsonFile = null;

            using (StreamReader reader = new(file, System.Text.Encoding.UTF8)) {
                string json = reader.ReadToEnd();
                // Entries are read as raw JObjects so that TryParse can choose the type by
                // ClassName. Empty content deserializes to null, and a non-array top level throws;
                // both end in the catch below.
                parsedJsonFile = JsonConvert.DeserializeObject<List<JObject>>(json, new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Objects });
            }

            // An exception partway through leaves the entries already added from this file in the
            // dictionary.
            foreach (var item in parsedJsonFile) {
                var def = TryParse(item);
                // Repeated ProductRefIds accumulate in one list rather than replacing each other.
                if (!definitions.ContainsKey(def.ProductRefId))
                    definitions.Add(def.ProductRefId, []);
                definitions[def.ProductRefId].Add(def);
            }
        } catch (Exception ex) {
            logger.Error("LoadDefinitionsFromFile: Error for {file}", ex, file);
        }
    }

    private static AbstractShlDefinition TryParse(JObject json) {
        // A missing or unlisted ClassName reaches the ArgumentException below, which the caller's
        // catch turns into skipping the rest of that file.
        string className = json["ClassName"]?.ToString();
        if (className != null) {
            switch (className) {
                case "ShlDimm":
                    return json.ToObject<LightDimmingShlDefinition>();

                case "ShlLght":
                    return json.ToObject<AirConditionShlDefinition>();

                case "ShlPlug":
                    return json.ToObject<IgnoreDeviceDefinition>();

                case "ShlBlnd":
                    return json.ToObject<BlindShlDefinition>();

                case "ShlISE":
                    return json.ToObject<ISEDeviceShlDefinition>();

                case "ShlSbl":
                    return json.ToObject<SlateBlindShlDefinition>();

                case "ShlTmpC":
                    return json.ToObject<TemperatureControlShlDefinition>();

                case "Vnt":
                    return json.ToObject<VentilationDeviceShlDefinition>();
            }
        }
        throw new ArgumentException("Invalid or unsupported SHL Definition object.", nameof(json));
    }

    /// <summary>
    /// Returns the first address with no use count. Otherwise it returns the one with the lowest
    /// count, and ties keep the earlier address. Example: counts A=5, B=2, C=3 give B, because
    /// 2&lt;5 replaces A and 3 is not below 2. If A has no count, A is returned at once. First
    /// throws when the datapoint has no group addresses.
    /// </summary>
    private static string GetMainAddress(GALNOTO.MessageBus.Common.Models.Project.DatapointDTO aSourceDatapoint, IDictionary<GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building.EpdGroupAddress, int> groupAddressUseCount) {
        var refAddress = aSourceDatapoint.GroupAddresses.First();
        GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building.EpdGroupAddress epdGroupAddress = new(
            refAddress.Address,
            refAddress.Description,
            refAddress.AdditionalAddressInfo);

        if (!groupAddressUseCount.ContainsKey(epdGroupAddress))
            return epdGroupAddress.Address;

        var mostUsedAddressUsage = groupAddressUseCount[epdGroupAddress];
        var gaCollect = aSourceDatapoint.GroupAddresses.Select(x => new GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building.EpdGroupAddress(x.Address, x.Description, x.AdditionalAddressInfo));

        foreach (var currentGA in gaCollect) {
            if (!groupAddressUseCount.ContainsKey(currentGA))
                return currentGA.Address;

            if (groupAddressUseCount[currentGA] < mostUsedAddressUsage) {
                epdGroupAddress = currentGA;
                mostUsedAddressUsage = groupAddressUseCount[currentGA];
            }
        }
        return epdGroupAddress.Address;
    }

    /// <summary>
    /// Erstellt eine DeviceDatapoint basierend auf den übergebenen Parametern
    /// </summary>
    /// <param name="device">Das Geraet aus dem die Funktion aufgerufen wird</param>
    /// <param name="channelNumber">Kanalnummer</param>
    /// <param name="role">Rolle des Datapoints</param>
    /// <param name="feedbackFlag">True WENN die GA mit dem C bzw R gekennzeichnet wird</param>
    public static GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.DeviceDatapoint? CreateDeviceDatapoint(GALNOTO.MessageBus.Common.Models.Project.DeviceDTO device, int channelNumber, Type dptType, GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.EDatapointRole role, bool feedbackFlag, IDictionary<GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building.EpdGroupAddress, int> groupAddressUseCount) {
        GALNOTO.MessageBus.Common.Models.Project.DatapointDTO sourceDatapoint = null;
        GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.DeviceDatapoint deviceDatapoint = null;
        int channel = channelNumber;

        // Channels are matched as strings. SingleOrDefault throws when two datapoints share the
        // channel and yields null when none does.
        sourceDatapoint = device.Datapoints.SingleOrDefault(x => x.ChannelNumber == channel.ToString());

        // The use-count map is only read here, so the caller keeps the counts current.
        if (sourceDatapoint != null)
            deviceDatapoint = new(GetMainAddress(sourceDatapoint, groupAddressUseCount), TaldaLorAPI.CreateDPTInstance(dptType), sourceDatapoint.ReadFlag, feedbackFlag, role);
        return deviceDatapoint;
    }
}
