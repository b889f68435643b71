namespace GALNOTO.Configuration.Service.Model;

/// <summary>
/// Reply of GET api/v4/settings/email-test: "True" when the test mail was sent, else "False".
/// </summary>
public class TestMailResponse
{
    public string Status { get; set; }
}
