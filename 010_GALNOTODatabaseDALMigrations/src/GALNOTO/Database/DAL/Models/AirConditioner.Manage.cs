using Microsoft.EntityFrameworkCore.Diagnostics;

namespace GALNOTO.Database.DAL.Models
{
    public partial class AirConditioner
    {
    }
}
