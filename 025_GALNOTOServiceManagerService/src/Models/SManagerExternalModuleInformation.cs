/*
 * Entity row for the external_module table: one external module with its DLL name, process name
 * and folder, each required and length-limited when the database schema is built.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.ServiceManager.Service.Models
{
    [Table("external_module")]
    public class SManagerExternalModuleInformation
    {
        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(100)]
        public string ApplicationDllName { get; set; }
        [Required]
        [StringLength(100)]
        public string ProcessName { get; set; }
        [Required]
        [StringLength(200)]
        public string FolderName { get; set; }
    }
}
