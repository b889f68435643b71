namespace GALNOTO.MessageBus.Common.Models.GalnotoUsers
{
    /// <summary>
    /// A user's login data: the name, the password (or its stored hash and salt) and the token given on login.
    /// </summary>
    public class GalnotoUserDTO
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public byte[] Salt { get; set; }

        public string Token { get; set; }
    }
}
