/*
 * Holds the recipient, subject and text body of one email as unchecked strings.
 */
namespace GALNOTO.REST.Service.Models.DTO;

public class YouviEmailConfigurationDTO
{
    #region EmailTo

    public string EmailTo { get; set; }

    #endregion

    #region Subject

    public string Subject { get; set; }

    #endregion

    #region TextBody

    public string TextBody { get; set; }

    #endregion
}
