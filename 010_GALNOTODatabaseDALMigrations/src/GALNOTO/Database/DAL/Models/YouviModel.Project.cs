// Entity classes of the YOUVI database that no file of the first commit declares. Tables follow the
// "prefix$snake_name" names the code's SQL uses; columns are the property names the code reads and writes.
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("youvi$project")]
public partial class GalnoTo
{
    public int Id { get; set; }
    /// <summary>
    /// 36 characters is the length of a GUID in its hyphenated text form: 32 hex digits plus 4
    /// hyphens.
    /// </summary>
    [StringLength(36)] public string Guid { get; set; }
    [StringLength(255)] public string Name { get; set; }
    public bool IsCurrent { get; set; }
    public bool IsETSParsingEnabled { get; set; }
    public int VersionNumber { get; set; }
    /// <summary>
    /// Nullable, so a project may have no address style. KnxAddressStyle.GalnoTos is the other end
    /// of this link.
    /// </summary>
    public int? KnxAddressStyleId { get; set; }
    public KnxAddressStyle KnxAddressStyle { get; set; }
    /// <summary>
    /// Nullable self-reference to another project row, bound to OriginalGalnoTo by the [ForeignKey]
    /// on the next line. A project with no original leaves it null. There is no inverse collection,
    /// so the link can only be followed from the copy to the original.
    /// </summary>
    public int? OriginalGalnoToId { get; set; }
    [ForeignKey(nameof(OriginalGalnoToId))] public GalnoTo OriginalGalnoTo { get; set; }
    public ICollection<KnxArea> KnxAreas { get; set; } = new List<KnxArea>();
    public ICollection<KnxGroupRange> KnxGroupRanges { get; set; } = new List<KnxGroupRange>();
    public ICollection<KnxGroupAddress> KnxGroupAddresses { get; set; } = new List<KnxGroupAddress>();
    public ICollection<KnxBuildingPart> BuildingParts { get; set; } = new List<KnxBuildingPart>();
    public ICollection<KnxDevice> KnxDevices { get; set; } = new List<KnxDevice>();
    /// <summary>
    /// Other end of ShlDevice.GalnoToId/GalnoTo. That key is a non-nullable int, so each device row
    /// belongs to exactly one project.
    /// </summary>
    public ICollection<ShlDevice> ShlDevices { get; set; } = new List<ShlDevice>();
    /// <summary>
    /// Other end of ShlBuildingPart.GalnoToId/GalnoTo, which is also a required int key.
    /// </summary>
    public ICollection<ShlBuildingPart> ShlBuildingParts { get; set; } = new List<ShlBuildingPart>();
    /// <summary>
    /// Other end of YouviIpFilterRule.GalnoToId/GalnoTo.
    /// </summary>
    public ICollection<YouviIpFilterRule> YouviIpFilterRules { get; set; } = new List<YouviIpFilterRule>();
}

[Table("knx$address_style")]
public partial class KnxAddressStyle
{
    /// <summary>
    /// Not generated by the database: each inserted style row must set its own Id.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    public string Name { get; set; }
    public ICollection<GalnoTo> GalnoTos { get; set; } = new List<GalnoTo>();
}

[Table("knx_adapter$connection_type")]
public partial class KnxAdapterConnectionType
{
    /// <summary>
    /// Set by the code on insert, like the other lookup ids in this file.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    public string Name { get; set; }
    public ICollection<KnxAdapterSettings> KnxAdapterSettings { get; set; } = new List<KnxAdapterSettings>();
}

[Table("knx$telegram")]
public partial class KnxTelegram
{
    /// <summary>
    /// A long key allows more rows than an int could number, which tops out at 2,147,483,647.
    /// </summary>
    public long Id { get; set; }
    public DateTime KNXTelegramTimeStamp { get; set; }
    public int TelegramSource { get; set; }
    public int FrameType { get; set; }
    /// <summary>Individual address as its 16-bit value: area &lt;&lt; 12 | line &lt;&lt; 8 | device.</summary>
    public int SourceAddress { get; set; }
    /// <summary>
    /// MaxLength caps this at two bytes, which is one 16-bit address.
    /// </summary>
    [MaxLength(2)] public byte[] DestinationAddress { get; set; }
    public int DestinationAddressType { get; set; }
    public int RepeatResend { get; set; }
    public int Priority { get; set; }
    public int RoutingCounter { get; set; }
    public int SequenceCounter { get; set; }
    public int TelegramCommunicationType { get; set; }
    public int TelegramCommandType { get; set; }
    /// <summary>
    /// The Payload text below holds two hex digits per byte and is capped at 512 characters. At
    /// most 256 payload bytes therefore fit; for example, a 3-byte payload takes 6 characters.
    /// </summary>
    public int PayloadLength { get; set; }
    /// <summary>Payload as lower-case hex digits, two per byte.</summary>
    [StringLength(512)] public string Payload { get; set; }
    /// <summary>
    /// MaxLength caps the raw cEMI bytes at 64.
    /// </summary>
    [MaxLength(64)] public byte[] CEmiEncodedTelegram { get; set; }
}

[Table("youvi$ip_filter_rule")]
public partial class YouviIpFilterRule
{
    public int Id { get; set; }
    [StringLength(36)] public string Guid { get; set; }
    public int GalnoToId { get; set; }
    public GalnoTo GalnoTo { get; set; }
    public bool InboundOutboundRule { get; set; }
    public bool IsGroupAddressFilter { get; set; }
    public string Description { get; set; }
    public bool? IsChecked { get; set; }
    public string Address { get; set; }
    /// <summary>
    /// Enum-typed column. Unless a value converter is configured, EF Core stores it as the enum's
    /// underlying integer.
    /// </summary>
    public EShlIpMaskTypeRefId Type { get; set; }
    /// <summary>
    /// Nullable self-reference: a rule with no parent leaves this null.
    /// </summary>
    public int? ParentFilterRuleId { get; set; }
    public YouviIpFilterRule ParentFilterRule { get; set; }
    public ICollection<YouviIpFilterRule> YouviIpFilterRules { get; set; } = new List<YouviIpFilterRule>();
}

[Table("youvi$periodic_telegrams_settings")]
public partial class YouviPeriodicTelegramsSettings
{
    public int Id { get; set; }
    public bool ShouldSendDate { get; set; }
    public bool ShouldSendTime { get; set; }
    public string DateAddress { get; set; }
    public string TimeAddress { get; set; }
    /// <summary>
    /// Non-nullable, so every row has an interval; a new object starts at TimeSpan.Zero until one
    /// is set.
    /// </summary>
    public TimeSpan Interval { get; set; }
}

[Table("youvi$settings")]
public partial class YouviSettings
{
    public int Id { get; set; }
    public Guid YouviId { get; set; }
    public Guid ClientConfigurationId { get; set; }
    public Guid ReleaseKey { get; set; }
    [StringLength(200)] public string YouviName { get; set; }
    [StringLength(20)] public string Language { get; set; }
    [StringLength(50)] public string IPAddress { get; set; }
    [StringLength(200)] public string CityName { get; set; }
    /// <summary>
    /// Latitude and Longitude are both nullable, so a row can have no location.
    /// </summary>
    public double? Latitude { get; set; }
    public double? Longitude { get; set; }
    public double MinimalTemperature { get; set; }
    public double MaximalTemperature { get; set; }
    public bool IsUserManagementEnabled { get; set; }
    /// <summary>
    /// Optional link to one email settings row. YouviEmailSettings has no navigation back to the
    /// settings.
    /// </summary>
    public int? YouviEmailSettingsId { get; set; }
    public YouviEmailSettings YouviEmailSettings { get; set; }
}

[Table("youvi$email_settings")]
public partial class YouviEmailSettings
{
    public int Id { get; set; }
    [StringLength(200)] public string EmailFrom { get; set; }
    [StringLength(200)] public string EmailTo { get; set; }
    [StringLength(500)] public string SecurePassword { get; set; }
    [StringLength(200)] public string SMTPServer { get; set; }
    public int Port { get; set; }
    public bool UseSSL { get; set; }
    /// <summary>
    /// An int count named as milliseconds. The int range caps it at 2,147,483,647 ms, which is
    /// about 24.8 days.
    /// </summary>
    public int EmailSendingTimeoutInMiliseconds { get; set; }
}
