namespace GALNOTO.Logic.Service.Model.Activities;

/// <summary>
/// An e-mail activity that carries the recipient, subject and text body as plain strings.
/// </summary>
public class EmailNotificationActivityDTO : ActivityDTO
{
    public string Subject { get; set; }

    public string TextBody { get; set; }

    public string To { get; set; }
}
