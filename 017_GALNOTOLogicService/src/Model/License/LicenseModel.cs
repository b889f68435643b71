using Newtonsoft.Json;

namespace GALNOTO.Logic.Service.Model.License;

/// <summary>
/// Licence types the logic service distinguishes; only the develop and unlimited licences allow the gated jobs.
/// </summary>
public enum LicenseTypes
{
    NONE,
    YOUVI_DEVELOP,
    YOUVI_UNLIMITED
}

/// <summary>
/// The licence as the REST service's api/v4/license returns it.
/// </summary>
public class LicenseModel
{
    public string Name { get; set; }
    public string ProductKey { get; set; }
    /// <summary>
    /// The REST service answers with its own type names (Trial, Standard, Full, Expired…): a name not listed in
    /// LicenseTypes reads as NONE.
    /// </summary>
    [JsonConverter(typeof(LicenseTypeConverter))]
    public LicenseTypes LicenseType { get; set; }
    public DateTime ExpirationDate { get; set; }
}

internal sealed class LicenseTypeConverter : JsonConverter<LicenseTypes>
{
    public override LicenseTypes ReadJson(JsonReader reader, Type objectType, LicenseTypes existingValue, bool hasExistingValue, JsonSerializer serializer) =>
        Enum.TryParse(reader.Value?.ToString(), out LicenseTypes type) && Enum.IsDefined(type) ? type : LicenseTypes.NONE;

    public override void WriteJson(JsonWriter writer, LicenseTypes value, JsonSerializer serializer) => writer.WriteValue(value.ToString());
}
