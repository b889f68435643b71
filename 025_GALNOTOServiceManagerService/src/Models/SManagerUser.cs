using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.ServiceManager.Service.Models
{

    /// <summary>
    /// Maps to smanager_user. Username is also unique through the u_username alternate key.
    /// </summary>
    [Table("smanager_user")]
    public class SManagerUser
    {
  
        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Username { get; set; }
        [Required]
        [StringLength(200)]
        public string Password { get; set; }
        /// <summary>
        /// Salt is stored as raw bytes (the 27 that Utility.GenerateRandomSalt makes), and the login hash depends on it.
        /// </summary>
        [MaxLength(27)]
        [Required]
        public byte[] Salt { get; set; }
    }
}
