using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// Key-Value-Table for other Json loadings
    /// </summary>
    public partial class Items {
    }
}
