/*
 * Holds the status string returned for a test mail request.
 */
namespace GALNOTO.REST.Service.Models;

public class TestMailResponse
{
    public string Status { get; set; }

    public TestMailResponse(string status)
    {
        Status = status;
    }
}
