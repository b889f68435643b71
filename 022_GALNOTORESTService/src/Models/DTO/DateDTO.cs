/*
 * Holds a date as separate day, month and year integers, with no range checks.
 */
namespace GALNOTO.REST.Service.Models.DTO;

public class DateDTO
{
    #region Day

    public int Day { get; set; }

    #endregion

    #region Month

    public int Month { get; set; }

    #endregion

    #region Year

    public int Year { get; set; }

    #endregion
}
