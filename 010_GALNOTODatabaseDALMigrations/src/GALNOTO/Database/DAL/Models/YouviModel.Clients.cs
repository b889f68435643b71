// Entity classes of the YOUVI database that no file of the first commit declares. Tables follow the
// "prefix$snake_name" names the code's SQL uses; columns are the property names the code reads and writes.
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("youvi$client_device_type")]
public partial class YouviClientDeviceType
{
    /// <summary>
    /// DatabaseGeneratedOption.None means EF sends the Id on insert, so lookup rows keep the fixed
    /// ids their seed gives them.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
    /// <summary>
    /// The collection starts empty rather than null, so adding to it on a new instance needs no
    /// null check.
    /// </summary>
    public ICollection<YouviClientDevice> YouviClientDevices { get; set; } = new List<YouviClientDevice>();
}

[Table("youvi$client_device_status")]
public partial class YouviClientDeviceStatus
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Status { get; set; }
    public ICollection<YouviClientDevice> YouviClientDevices { get; set; } = new List<YouviClientDevice>();
}

[Table("youvi$client_device")]
public partial class YouviClientDevice
{
    public int Id { get; set; }
    /// <summary>
    /// StringLength maps to a varchar of that length on MySQL and is also checked by
    /// data-annotation validation.
    /// </summary>
    [StringLength(100)] public string DeviceId { get; set; }
    [StringLength(200)] public string Name { get; set; }
    [StringLength(100)] public string SessionId { get; set; }
    /// <summary>
    /// StatusId and YouviClientDeviceTypeId are non-nullable ints, so every client device needs a
    /// status and a type row.
    /// </summary>
    public int StatusId { get; set; }
    public YouviClientDeviceStatus Status { get; set; }
    public int YouviClientDeviceTypeId { get; set; }
    public YouviClientDeviceType YouviClientDeviceType { get; set; }
    /// <summary>
    /// YouviUserId is nullable, so a client device can exist with no user attached.
    /// </summary>
    public int? YouviUserId { get; set; }
    public YouviUser YouviUser { get; set; }
    /// <summary>
    /// Each of these two optional one-to-one dependents holds the key YouviClientDeviceId, and a
    /// device has at most one of each.
    /// </summary>
    public YouviClientPanelDevice YouviClientPanelDevice { get; set; }
    public YouviClientMobileDevice YouviClientMobileDevice { get; set; }
    public ICollection<ShlDoorIntercomYouviClientDevice> ShlDeviceDoorIntercoms { get; set; } = new List<ShlDoorIntercomYouviClientDevice>();
}

[Table("youvi$client_panel_device_type")]
public partial class YouviClientPanelDeviceType
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
    public ICollection<YouviClientPanelDevice> YouviClientPanelDevices { get; set; } = new List<YouviClientPanelDevice>();
}

[Table("youvi$client_panel_device")]
public partial class YouviClientPanelDevice
{
    public int Id { get; set; }
    public int YouviClientDeviceId { get; set; }
    public YouviClientDevice YouviClientDevice { get; set; }
    /// <summary>
    /// At 50 characters, the address column fits IPv4 and IPv6 text forms.
    /// </summary>
    [StringLength(50)] public string IpAddress { get; set; }
    public int HttpPort { get; set; }
    public int PanelTypeId { get; set; }
    public YouviClientPanelDeviceType PanelType { get; set; }
    [StringLength(100)] public string ClientWindowsVersion { get; set; }
    /// <summary>
    /// The disk space and score columns are non-nullable doubles, so a panel row always stores a
    /// number for each, defaulting to 0 when unset.
    /// </summary>
    public double FreeDiskSpace { get; set; }
    public double CPUScore { get; set; }
    public double MemoryScore { get; set; }
    public double GraphicsScore { get; set; }
    public double DiskScore { get; set; }
    public double AverageHardwareScore { get; set; }
    [StringLength(200)] public string MotherboardManufacturer { get; set; }
    [StringLength(200)] public string MotherboardModel { get; set; }
}

[Table("youvi$client_mobile_device")]
public partial class YouviClientMobileDevice
{
    public int Id { get; set; }
    public int YouviClientDeviceId { get; set; }
    public YouviClientDevice YouviClientDevice { get; set; }
    [StringLength(200)] public string InstallationId { get; set; }
}

[Table("youvi$user_type")]
public partial class YouviUserType
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Type { get; set; }
    public ICollection<YouviUser> YouviUsers { get; set; } = new List<YouviUser>();
}

[Table("youvi$user")]
public partial class YouviUser
{
    public int Id { get; set; }
    /// <summary>
    /// Required together with StringLength makes Username a NOT NULL varchar(200). The other string
    /// columns here stay nullable.
    /// </summary>
    [Required, StringLength(200)] public string Username { get; set; }
    [StringLength(500)] public string Password { get; set; }
    /// <summary>
    /// Salt is stored as raw bytes beside Password and may be null.
    /// </summary>
    public byte[] Salt { get; set; }
    [StringLength(500)] public string RefreshToken { get; set; }
    /// <summary>
    /// Nullable, so a user without a refresh token stores no expiry.
    /// </summary>
    public DateTime? RefreshTokenExpiryTime { get; set; }
    public int YouviUserTypeId { get; set; }
    public YouviUserType YouviUserType { get; set; }
    public ICollection<YouviClientDevice> YouviClientDevices { get; set; } = new List<YouviClientDevice>();
    public ICollection<YouviUserDevicePermission> YouviUserDevicePermissions { get; set; } = new List<YouviUserDevicePermission>();
}

[Table("youvi$user_device_permission")]
public partial class YouviUserDevicePermission
{
    public int Id { get; set; }
    public int YouviUserId { get; set; }
    public YouviUser YouviUser { get; set; }
    /// <summary>
    /// ShlDeviceGuid is a plain 36-character string with no navigation, so EF adds no foreign key
    /// to the device table.
    /// </summary>
    [StringLength(36)] public string ShlDeviceGuid { get; set; }
    /// <summary>
    /// The read and use flags are independent, so a permission may allow one without the other.
    /// </summary>
    public bool IsDeviceReadEnabled { get; set; }
    public bool IsDeviceUseEnabled { get; set; }
}
