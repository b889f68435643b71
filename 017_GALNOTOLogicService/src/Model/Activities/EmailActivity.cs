/*
 * Email activity data: subject, body, recipient list and an optional attachment, on top of
 * AddressableActivity.
 */
using GALNOTO.Logic.Domain.Model.Activities;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices;

namespace GALNOTO.Logic.Service.Model.Activities;
public class EmailActivity : AddressableActivity
{
    public string Subject { get; set; } = null!;
    public string Body { get; set; } = null!;
    public string[] Recipients { get; set; } = null!;
    /// <summary>
    /// Declared nullable, so consumers must treat the attachment as optional.
    /// </summary>
    public string? Attachment { get; set; } = null!;
}
