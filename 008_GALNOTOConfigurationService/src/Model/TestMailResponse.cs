namespace GALNOTO.Configuration.Service.Model;

/// <summary>
/// Reply of GET api/v4/settings/email-test: "OK" or the error text.
/// </summary>
public class TestMailResponse
{
    public string Status { get; set; }
}
