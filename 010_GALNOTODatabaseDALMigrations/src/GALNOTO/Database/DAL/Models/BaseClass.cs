using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// Base class for all Derived Entities into this Project
    /// </summary>
    public abstract class BaseClass {
        /// <summary>
        /// Identity Key
        /// </summary>

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
    }
}
