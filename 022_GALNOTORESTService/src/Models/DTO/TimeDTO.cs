/*
 * Holds a time of day as separate hour, minute and second integers, unvalidated.
 */
namespace GALNOTO.REST.Service.Models.DTO;

public class TimeDTO
{
    #region Hour

    public int Hour { get; set; }

    #endregion

    #region Minutes

    public int Minutes { get; set; }

    #endregion

    #region Seconds

    public int Seconds { get; set; }

    #endregion
}
