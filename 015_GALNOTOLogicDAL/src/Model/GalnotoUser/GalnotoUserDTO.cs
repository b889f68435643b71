/*
 * Carries a user's username, password value, salt and token; the attributes mark username and
 * password as required for data-annotation validation.
 */
using System.ComponentModel.DataAnnotations;

namespace GALNOTO.Logic.DAL.Model.GalnotoUser
{
    public class GalnotoUserDTO
    {
        [Required(ErrorMessage = "Password must be provided.")]
        public string Password { get; set; }

        [Required(ErrorMessage = "Username must be provided.")]
        public string Username { get; set; }

        public byte[] Salt { get; set; }

        public string Token { get; set; }
    }
}
