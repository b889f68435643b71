namespace GALNOTO.MessageBus.Common.Models.YouviUsers
{
    /// <summary>
    /// Kind of a user; the number is the user type id of the database (youvi$user_type, Guest added as 16).
    /// Administrator, Maintenance and Facilityadministrator have privileges; YouviDefaultWebUser is the user the
    /// clients are given while user management is switched on.
    /// </summary>
    public enum EYouviUserType
    {
        YouviDefaultWebUser = 0,
        Administrator = 1,
        Maintenance = 2,
        Facilityadministrator = 3,
        User = 4,
        Guest = 16
    }
}
