using System;

namespace GALNOTO.MessageBus.Common.Models.YouviUsers
{
    /// <summary>A user of the YOUVI clients as 010 stores it in youvi$user.</summary>
    public class YouviUserDTO
    {
        public int Id { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public byte[] Salt { get; set; }
        public string RefreshToken { get; set; }
        public DateTime? RefreshTokenExpiryTime { get; set; }
        public EYouviUserType YouviUserType { get; set; }
    }
}
